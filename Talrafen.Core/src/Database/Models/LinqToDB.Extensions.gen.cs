/*
 * Extension methods for LinqToDB tables that fetch one row of a mapped model by the value of its
 * identifying column or columns. Each method takes an ITable of one model type plus key values and
 * filters on equality. When there is more than one key value the conditions are joined with AND.
 * It then calls FirstOrDefault, so the lookup runs against the database at once. It returns the
 * first matching row, or the type's default (null for a class) when nothing matches. The methods
 * share no state and can be called in any order on any open connection's tables.
 */
using LinqToDB;
using Talrafen.Core.Database.Models;
using System.Linq;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// All lookups share the name Find, and C# picks the overload from the row type of the ITable
	/// it is called on. For example, db.GetTable&lt;SlUser&gt;().Find(7) binds to the SlUser
	/// overload. A second overload for an entity type that already has one, with the same parameter
	/// types, would not compile.
	/// </summary>
	public static class TableExtensions
	{
		/// <summary>
		/// The lambda is an expression tree, not a delegate, so LinqToDB turns it into a SQL WHERE
		/// on the column mapped to AdrId. The argument is captured as a value rather than run in
		/// memory. No check is made on the value: 0 or a negative id is sent as is and simply
		/// matches whatever row holds it.
		/// </summary>
		public static AdrAddress Find(this ITable<AdrAddress> table, int AdrId)
		{
			// FirstOrDefault makes LinqToDB ask for a single row and runs the query immediately,
			// one round trip per call. A null table makes Queryable.FirstOrDefault throw
			// ArgumentNullException before anything is sent.
			return table.FirstOrDefault(t =>
				t.AdrId == AdrId);
		}

		public static AuAllegro Find(this ITable<AuAllegro> table, int AalId)
		{
			return table.FirstOrDefault(t =>
				t.AalId == AalId);
		}

		/// <summary>
		/// No ORDER BY is added. If the filtered column is not unique in the database, which of the
		/// matching rows comes back is up to the database and can change between calls.
		/// </summary>
		public static AuAuction Find(this ITable<AuAuction> table, int AuId)
		{
			return table.FirstOrDefault(t =>
				t.AuId == AuId);
		}

		public static AuCategorySpecific Find(this ITable<AuCategorySpecific> table, int AsId)
		{
			return table.FirstOrDefault(t =>
				t.AsId == AsId);
		}

		public static AuDescriptionImage Find(this ITable<AuDescriptionImage> table, int DiId)
		{
			return table.FirstOrDefault(t =>
				t.DiId == DiId);
		}

		public static AuEbay Find(this ITable<AuEbay> table, int AebId)
		{
			return table.FirstOrDefault(t =>
				t.AebId == AebId);
		}

		public static AuEnhancement Find(this ITable<AuEnhancement> table, int AeId)
		{
			return table.FirstOrDefault(t =>
				t.AeId == AeId);
		}

		/// <summary>
		/// Uses the same parameter name, AeId, as the AuEnhancement overload above. The two do not
		/// clash because the ITable type argument differs, and each filters its own model's AeId
		/// property.
		/// </summary>
		public static AuError Find(this ITable<AuError> table, int AeId)
		{
			return table.FirstOrDefault(t =>
				t.AeId == AeId);
		}

		public static AuFeature Find(this ITable<AuFeature> table, int FeId)
		{
			return table.FirstOrDefault(t =>
				t.FeId == FeId);
		}

		public static AuNote Find(this ITable<AuNote> table, int AnId)
		{
			return table.FirstOrDefault(t =>
				t.AnId == AnId);
		}

		public static AuPayment Find(this ITable<AuPayment> table, int ApId)
		{
			return table.FirstOrDefault(t =>
				t.ApId == ApId);
		}

		public static AuPendingChange Find(this ITable<AuPendingChange> table, int ApcId)
		{
			return table.FirstOrDefault(t =>
				t.ApcId == ApcId);
		}

		public static AuPicture Find(this ITable<AuPicture> table, int ApId)
		{
			return table.FirstOrDefault(t =>
				t.ApId == ApId);
		}

		public static AuShipping Find(this ITable<AuShipping> table, int AsId)
		{
			return table.FirstOrDefault(t =>
				t.AsId == AsId);
		}

		public static AuTransactionProperty Find(this ITable<AuTransactionProperty> table, int AtpId)
		{
			return table.FirstOrDefault(t =>
				t.AtpId == AtpId);
		}

		/// <summary>
		/// Filters on a property named plainly Id rather than the prefixed form the neighbouring
		/// overloads use. The lookup works the same way.
		/// </summary>
		public static BeforeDropOldTable Find(this ITable<BeforeDropOldTable> table, int Id)
		{
			return table.FirstOrDefault(t =>
				t.Id == Id);
		}

		public static CsCustEmail Find(this ITable<CsCustEmail> table, int CeId)
		{
			return table.FirstOrDefault(t =>
				t.CeId == CeId);
		}

		public static CsCustIM Find(this ITable<CsCustIM> table, int CmId)
		{
			return table.FirstOrDefault(t =>
				t.CmId == CmId);
		}

		/// <summary>
		/// LinqToDB does not track entities. A CsCustomer returned here is a plain object, and
		/// editing it changes nothing in the database unless it is later passed to an update call.
		/// </summary>
		public static CsCustomer Find(this ITable<CsCustomer> table, int CsId)
		{
			return table.FirstOrDefault(t =>
				t.CsId == CsId);
		}

		public static CsCustomerProp Find(this ITable<CsCustomerProp> table, int CpId)
		{
			return table.FirstOrDefault(t =>
				t.CpId == CpId);
		}

		/// <summary>
		/// Shares the CpId parameter name with CsCustomerProp and SlCustProperty. Each overload
		/// still reads only its own table.
		/// </summary>
		public static CsCustPhone Find(this ITable<CsCustPhone> table, int CpId)
		{
			return table.FirstOrDefault(t =>
				t.CpId == CpId);
		}

		public static CsError Find(this ITable<CsError> table, int CeId)
		{
			return table.FirstOrDefault(t =>
				t.CeId == CeId);
		}

		public static CtxUserSite Find(this ITable<CtxUserSite> table, int CusId)
		{
			return table.FirstOrDefault(t =>
				t.CusId == CusId);
		}

		public static DsDeliveryToShippingMap Find(this ITable<DsDeliveryToShippingMap> table, int DsId)
		{
			return table.FirstOrDefault(t =>
				t.DsId == DsId);
		}

		public static EmAccount Find(this ITable<EmAccount> table, int EaId)
		{
			return table.FirstOrDefault(t =>
				t.EaId == EaId);
		}

		public static EmArchive Find(this ITable<EmArchive> table, int EarId)
		{
			return table.FirstOrDefault(t =>
				t.EarId == EarId);
		}

		public static EmAttachment Find(this ITable<EmAttachment> table, int EtId)
		{
			return table.FirstOrDefault(t =>
				t.EtId == EtId);
		}

		/// <summary>
		/// Every call queries again and nothing is cached here. Looking up many EmEmail ids in a
		/// loop costs one query per id, and each result reflects the row as it is at that moment.
		/// </summary>
		public static EmEmail Find(this ITable<EmEmail> table, int EmId)
		{
			return table.FirstOrDefault(t =>
				t.EmId == EmId);
		}

		public static EmRule Find(this ITable<EmRule> table, int ErId)
		{
			return table.FirstOrDefault(t =>
				t.ErId == ErId);
		}

		public static EmRuleWord Find(this ITable<EmRuleWord> table, int EwId)
		{
			return table.FirstOrDefault(t =>
				t.EwId == EwId);
		}

		public static EmSignature Find(this ITable<EmSignature> table, int EsId)
		{
			return table.FirstOrDefault(t =>
				t.EsId == EsId);
		}

		public static EmSource Find(this ITable<EmSource> table, int EsId)
		{
			return table.FirstOrDefault(t =>
				t.EsId == EsId);
		}

		public static EmTemplate Find(this ITable<EmTemplate> table, int EtId)
		{
			return table.FirstOrDefault(t =>
				t.EtId == EtId);
		}

		public static EpExternalProgram Find(this ITable<EpExternalProgram> table, int EpId)
		{
			return table.FirstOrDefault(t =>
				t.EpId == EpId);
		}

		public static EpRegistration Find(this ITable<EpRegistration> table, int PrId)
		{
			return table.FirstOrDefault(t =>
				t.PrId == PrId);
		}

		public static EpUserMapping Find(this ITable<EpUserMapping> table, int UmId)
		{
			return table.FirstOrDefault(t =>
				t.UmId == UmId);
		}

		public static FpParamsFTP Find(this ITable<FpParamsFTP> table, int FpId)
		{
			return table.FirstOrDefault(t =>
				t.FpId == FpId);
		}

		public static GtAtrybut Find(this ITable<GtAtrybut> table, int GtaId)
		{
			return table.FirstOrDefault(t =>
				t.GtaId == GtaId);
		}

		public static GtDefinicja Find(this ITable<GtDefinicja> table, int GtdId)
		{
			return table.FirstOrDefault(t =>
				t.GtdId == GtdId);
		}

		public static GtObiekt Find(this ITable<GtObiekt> table, int GtoId)
		{
			return table.FirstOrDefault(t =>
				t.GtoId == GtoId);
		}

		public static GtTransformacja Find(this ITable<GtTransformacja> table, int GttId)
		{
			return table.FirstOrDefault(t =>
				t.GttId == GttId);
		}

		public static GtTransRodzaj Find(this ITable<GtTransRodzaj> table, int GtrId)
		{
			return table.FirstOrDefault(t =>
				t.GtrId == GtrId);
		}

		public static ImImage Find(this ITable<ImImage> table, int ImId)
		{
			return table.FirstOrDefault(t =>
				t.ImId == ImId);
		}

		/// <summary>
		/// One of the two overloads in this class keyed on several values. All three ints are
		/// required, and a row matches only when every one of its three columns equals the given
		/// value.
		/// </summary>
		public static InsBlokada Find(this ITable<InsBlokada> table, int Obid, int Obextra, int Obtype)
		{
			// The three comparisons are joined with &&, which becomes AND in SQL. Find(10, 0, 3)
			// therefore returns a row only if Obid is 10, Obextra is 0 and Obtype is 3. A row with
			// Obid 10 and Obextra 1 is skipped.
			return table.FirstOrDefault(t =>
				t.Obid == Obid &&
				t.Obextra == Obextra &&
				t.Obtype == Obtype);
		}

		public static InsxParametr Find(this ITable<InsxParametr> table, int IxpId)
		{
			return table.FirstOrDefault(t =>
				t.IxpId == IxpId);
		}

		public static ItAuctionTemplate Find(this ITable<ItAuctionTemplate> table, int IaId)
		{
			return table.FirstOrDefault(t =>
				t.IaId == IaId);
		}

		public static ItCustomAttribute Find(this ITable<ItCustomAttribute> table, int IaId)
		{
			return table.FirstOrDefault(t =>
				t.IaId == IaId);
		}

		public static ItError Find(this ITable<ItError> table, int IeId)
		{
			return table.FirstOrDefault(t =>
				t.IeId == IeId);
		}

		public static ItExternalCustomAttribute Find(this ITable<ItExternalCustomAttribute> table, int EcaId)
		{
			return table.FirstOrDefault(t =>
				t.EcaId == EcaId);
		}

		public static ItExternalCustomAttributesDict Find(this ITable<ItExternalCustomAttributesDict> table, int EcdId)
		{
			return table.FirstOrDefault(t =>
				t.EcdId == EcdId);
		}

		/// <summary>
		/// A missing ItItem comes back as the default value rather than an exception. Callers that
		/// need the row must check the result before using it.
		/// </summary>
		public static ItItem Find(this ITable<ItItem> table, int ItId)
		{
			return table.FirstOrDefault(t =>
				t.ItId == ItId);
		}

		public static ItItemPicture Find(this ITable<ItItemPicture> table, int PcId)
		{
			return table.FirstOrDefault(t =>
				t.PcId == PcId);
		}

		public static ItItemProp Find(this ITable<ItItemProp> table, int IpId)
		{
			return table.FirstOrDefault(t =>
				t.IpId == IpId);
		}

		public static ItItemSite Find(this ITable<ItItemSite> table, int IsId)
		{
			return table.FirstOrDefault(t =>
				t.IsId == IsId);
		}

		/// <summary>
		/// JbJob rows are filtered on LgId, the property the JbJob model exposes for this lookup,
		/// not on a Jb-prefixed one.
		/// </summary>
		public static JbJob Find(this ITable<JbJob> table, int LgId)
		{
			return table.FirstOrDefault(t =>
				t.LgId == LgId);
		}

		public static JbMessage Find(this ITable<JbMessage> table, int JmId)
		{
			return table.FirstOrDefault(t =>
				t.JmId == JmId);
		}

		public static LogSync Find(this ITable<LogSync> table, int LogId)
		{
			return table.FirstOrDefault(t =>
				t.LogId == LogId);
		}

		public static MdMetaData Find(this ITable<MdMetaData> table, int MdId)
		{
			return table.FirstOrDefault(t =>
				t.MdId == MdId);
		}

		public static NmIgnoredMessage Find(this ITable<NmIgnoredMessage> table, int NmIgnoredId)
		{
			return table.FirstOrDefault(t =>
				t.NmIgnoredId == NmIgnoredId);
		}

		public static NmNotifierMessage Find(this ITable<NmNotifierMessage> table, int NmId)
		{
			return table.FirstOrDefault(t =>
				t.NmId == NmId);
		}

		public static NtNote Find(this ITable<NtNote> table, int NeId)
		{
			return table.FirstOrDefault(t =>
				t.NeId == NeId);
		}

		public static PbPostBuyFormData Find(this ITable<PbPostBuyFormData> table, int PbId)
		{
			return table.FirstOrDefault(t =>
				t.PbId == PbId);
		}

		public static PbPostBuyFormTransaction Find(this ITable<PbPostBuyFormTransaction> table, int PtId)
		{
			return table.FirstOrDefault(t =>
				t.PtId == PtId);
		}

		public static PcError Find(this ITable<PcError> table, int PeId)
		{
			return table.FirstOrDefault(t =>
				t.PeId == PeId);
		}

		public static PcHistory Find(this ITable<PcHistory> table, int PhId)
		{
			return table.FirstOrDefault(t =>
				t.PhId == PhId);
		}

		/// <summary>
		/// PcItem is filtered on its PtId property. PbPostBuyFormTransaction also has a PtId
		/// parameter, but the two overloads are told apart by table type.
		/// </summary>
		public static PcItem Find(this ITable<PcItem> table, int PtId)
		{
			return table.FirstOrDefault(t =>
				t.PtId == PtId);
		}

		public static PcPackage Find(this ITable<PcPackage> table, int PcId)
		{
			return table.FirstOrDefault(t =>
				t.PcId == PcId);
		}

		public static PcSendingList Find(this ITable<PcSendingList> table, int PlId)
		{
			return table.FirstOrDefault(t =>
				t.PlId == PlId);
		}

		public static PcSendingListPackage Find(this ITable<PcSendingListPackage> table, int PpId)
		{
			return table.FirstOrDefault(t =>
				t.PpId == PpId);
		}

		public static PdAutoSyncParam Find(this ITable<PdAutoSyncParam> table, int PaId)
		{
			return table.FirstOrDefault(t =>
				t.PaId == PaId);
		}

		public static PdInternetParam Find(this ITable<PdInternetParam> table, int PiId)
		{
			return table.FirstOrDefault(t =>
				t.PiId == PiId);
		}

		public static PdPermission Find(this ITable<PdPermission> table, int PpId)
		{
			return table.FirstOrDefault(t =>
				t.PpId == PpId);
		}

		public static PdPodmiot Find(this ITable<PdPodmiot> table, int PdId)
		{
			return table.FirstOrDefault(t =>
				t.PdId == PdId);
		}

		/// <summary>
		/// PdSesja rows are filtered on SsSpid. As with every overload here, the argument is
		/// compared for plain equality and no range is enforced.
		/// </summary>
		public static PdSesja Find(this ITable<PdSesja> table, int SsSpid)
		{
			return table.FirstOrDefault(t =>
				t.SsSpid == SsSpid);
		}

		public static PdUserPermission Find(this ITable<PdUserPermission> table, int UpId)
		{
			return table.FirstOrDefault(t =>
				t.UpId == UpId);
		}

		/// <summary>
		/// Same parameter name, PdId, as PdPodmiot and PlPricingListData. Passing the same number
		/// to each returns rows from three different tables that need not be related.
		/// </summary>
		public static PfDelivery Find(this ITable<PfDelivery> table, int PdId)
		{
			return table.FirstOrDefault(t =>
				t.PdId == PdId);
		}

		public static PfPrintForm Find(this ITable<PfPrintForm> table, int PfId)
		{
			return table.FirstOrDefault(t =>
				t.PfId == PfId);
		}

		public static PlPricingListData Find(this ITable<PlPricingListData> table, int PdId)
		{
			return table.FirstOrDefault(t =>
				t.PdId == PdId);
		}

		public static RegAfterSalesServiceCondition Find(this ITable<RegAfterSalesServiceCondition> table, int AsscId)
		{
			return table.FirstOrDefault(t =>
				t.AsscId == AsscId);
		}

		public static RegData Find(this ITable<RegData> table, int RdId)
		{
			return table.FirstOrDefault(t =>
				t.RdId == RdId);
		}

		public static RegOrderEventTrackerFail Find(this ITable<RegOrderEventTrackerFail> table, int OetfId)
		{
			return table.FirstOrDefault(t =>
				t.OetfId == OetfId);
		}

		public static RegRegistration Find(this ITable<RegRegistration> table, int RegId)
		{
			return table.FirstOrDefault(t =>
				t.RegId == RegId);
		}

		public static RegSite Find(this ITable<RegSite> table, int RsId)
		{
			return table.FirstOrDefault(t =>
				t.RsId == RsId);
		}

		public static RnReturnedNumber Find(this ITable<RnReturnedNumber> table, int RnId)
		{
			return table.FirstOrDefault(t =>
				t.RnId == RnId);
		}

		public static SlAuctionGroup Find(this ITable<SlAuctionGroup> table, int AgId)
		{
			return table.FirstOrDefault(t =>
				t.AgId == AgId);
		}

		public static SlAuctionTemplateGroup Find(this ITable<SlAuctionTemplateGroup> table, int AtgId)
		{
			return table.FirstOrDefault(t =>
				t.AtgId == AtgId);
		}

		public static SlCommentTemplate Find(this ITable<SlCommentTemplate> table, int CtId)
		{
			return table.FirstOrDefault(t =>
				t.CtId == CtId);
		}

		public static SlCurrency Find(this ITable<SlCurrency> table, int CyId)
		{
			return table.FirstOrDefault(t =>
				t.CyId == CyId);
		}

		public static SlCurrencyBank Find(this ITable<SlCurrencyBank> table, int CbId)
		{
			return table.FirstOrDefault(t =>
				t.CbId == CbId);
		}

		/// <summary>
		/// Filters on ErId, like EmRule. The call site decides which table is read, so
		/// db.GetTable&lt;EmRule&gt;().Find(5) and
		/// db.GetTable&lt;SlCurrencyExchangeRate&gt;().Find(5) run separate queries.
		/// </summary>
		public static SlCurrencyExchangeRate Find(this ITable<SlCurrencyExchangeRate> table, int ErId)
		{
			return table.FirstOrDefault(t =>
				t.ErId == ErId);
		}

		public static SlCurrencyExchangeRatesEntry Find(this ITable<SlCurrencyExchangeRatesEntry> table, int EreId)
		{
			return table.FirstOrDefault(t =>
				t.EreId == EreId);
		}

		public static SlCustomAttribute Find(this ITable<SlCustomAttribute> table, int CatId)
		{
			return table.FirstOrDefault(t =>
				t.CatId == CatId);
		}

		public static SlCustomCounter Find(this ITable<SlCustomCounter> table, int CcId)
		{
			return table.FirstOrDefault(t =>
				t.CcId == CcId);
		}

		public static SlCustomerGroup Find(this ITable<SlCustomerGroup> table, int CgId)
		{
			return table.FirstOrDefault(t =>
				t.CgId == CgId);
		}

		public static SlCustomGlobalAttribute Find(this ITable<SlCustomGlobalAttribute> table, int CgaId)
		{
			return table.FirstOrDefault(t =>
				t.CgaId == CgaId);
		}

		public static SlCustProperty Find(this ITable<SlCustProperty> table, int CpId)
		{
			return table.FirstOrDefault(t =>
				t.CpId == CpId);
		}

		public static SlDeliverer Find(this ITable<SlDeliverer> table, int DrId)
		{
			return table.FirstOrDefault(t =>
				t.DrId == DrId);
		}

		public static SlDelivery Find(this ITable<SlDelivery> table, int DmId)
		{
			return table.FirstOrDefault(t =>
				t.DmId == DmId);
		}

		public static SlEmailGroup Find(this ITable<SlEmailGroup> table, int EgId)
		{
			return table.FirstOrDefault(t =>
				t.EgId == EgId);
		}

		public static SlExportType Find(this ITable<SlExportType> table, int ExId)
		{
			return table.FirstOrDefault(t =>
				t.ExId == ExId);
		}

		/// <summary>
		/// Shares ImId with ImImage. Resolution again follows the ITable element type, not the
		/// argument.
		/// </summary>
		public static SlInstantMessenger Find(this ITable<SlInstantMessenger> table, int ImId)
		{
			return table.FirstOrDefault(t =>
				t.ImId == ImId);
		}

		public static SlItemGroup Find(this ITable<SlItemGroup> table, int IgId)
		{
			return table.FirstOrDefault(t =>
				t.IgId == IgId);
		}

		public static SlItemProperty Find(this ITable<SlItemProperty> table, int IpId)
		{
			return table.FirstOrDefault(t =>
				t.IpId == IpId);
		}

		public static SlLanguage Find(this ITable<SlLanguage> table, int LnId)
		{
			return table.FirstOrDefault(t =>
				t.LnId == LnId);
		}

		public static SlMsgTemplate Find(this ITable<SlMsgTemplate> table, int McId)
		{
			return table.FirstOrDefault(t =>
				t.McId == McId);
		}

		public static SlPackageSynchronizationParam Find(this ITable<SlPackageSynchronizationParam> table, int SpId)
		{
			return table.FirstOrDefault(t =>
				t.SpId == SpId);
		}

		public static SlPricingList Find(this ITable<SlPricingList> table, int PlId)
		{
			return table.FirstOrDefault(t =>
				t.PlId == PlId);
		}

		public static SlSendingNumbersPool Find(this ITable<SlSendingNumbersPool> table, int NpId)
		{
			return table.FirstOrDefault(t =>
				t.NpId == NpId);
		}

		public static SlSendingNumbersPoolType Find(this ITable<SlSendingNumbersPoolType> table, int NptId)
		{
			return table.FirstOrDefault(t =>
				t.NptId == NptId);
		}

		public static SlServiceProvider Find(this ITable<SlServiceProvider> table, int SsId)
		{
			return table.FirstOrDefault(t =>
				t.SsId == SsId);
		}

		public static SlTransProperty Find(this ITable<SlTransProperty> table, int TpId)
		{
			return table.FirstOrDefault(t =>
				t.TpId == TpId);
		}

		/// <summary>
		/// Returns the first SlUser whose UsrId equals the argument, or the default when that id is
		/// absent. A deleted or never-created id gives the same result, and the two cases cannot be
		/// told apart from the return value.
		/// </summary>
		public static SlUser Find(this ITable<SlUser> table, int UsrId)
		{
			return table.FirstOrDefault(t =>
				t.UsrId == UsrId);
		}

		public static StAuctionType Find(this ITable<StAuctionType> table, int AtId)
		{
			return table.FirstOrDefault(t =>
				t.AtId == AtId);
		}

		public static StCategory Find(this ITable<StCategory> table, int CatId)
		{
			return table.FirstOrDefault(t =>
				t.CatId == CatId);
		}

		public static StCategorySpecific Find(this ITable<StCategorySpecific> table, int CsId)
		{
			return table.FirstOrDefault(t =>
				t.CsId == CsId);
		}

		public static StCountry Find(this ITable<StCountry> table, int ScId)
		{
			return table.FirstOrDefault(t =>
				t.ScId == ScId);
		}

		public static StDuration Find(this ITable<StDuration> table, int SdId)
		{
			return table.FirstOrDefault(t =>
				t.SdId == SdId);
		}

		public static StEnhancement Find(this ITable<StEnhancement> table, int SeId)
		{
			return table.FirstOrDefault(t =>
				t.SeId == SeId);
		}

		public static StInsurance Find(this ITable<StInsurance> table, int SiId)
		{
			return table.FirstOrDefault(t =>
				t.SiId == SiId);
		}

		public static StPayment Find(this ITable<StPayment> table, int SpId)
		{
			return table.FirstOrDefault(t =>
				t.SpId == SpId);
		}

		public static StRegion Find(this ITable<StRegion> table, int SrId)
		{
			return table.FirstOrDefault(t =>
				t.SrId == SrId);
		}

		public static StShipping Find(this ITable<StShipping> table, int SsId)
		{
			return table.FirstOrDefault(t =>
				t.SsId == SsId);
		}

		/// <summary>
		/// StSite is filtered on StId. Mixing this up with StSiteData, which filters on SdId, gives
		/// a compile-time choice of overload rather than a runtime error.
		/// </summary>
		public static StSite Find(this ITable<StSite> table, int StId)
		{
			return table.FirstOrDefault(t =>
				t.StId == StId);
		}

		public static StSiteData Find(this ITable<StSiteData> table, int SdId)
		{
			return table.FirstOrDefault(t =>
				t.SdId == SdId);
		}

		public static TpHtmlTemplate Find(this ITable<TpHtmlTemplate> table, int TpId)
		{
			return table.FirstOrDefault(t =>
				t.TpId == TpId);
		}

		public static TpImage Find(this ITable<TpImage> table, int TiId)
		{
			return table.FirstOrDefault(t =>
				t.TiId == TiId);
		}

		public static TrAutoMsgParam Find(this ITable<TrAutoMsgParam> table, int TmId)
		{
			return table.FirstOrDefault(t =>
				t.TmId == TmId);
		}

		public static TrComment Find(this ITable<TrComment> table, int TcId)
		{
			return table.FirstOrDefault(t =>
				t.TcId == TcId);
		}

		public static TrDefault Find(this ITable<TrDefault> table, int TdId)
		{
			return table.FirstOrDefault(t =>
				t.TdId == TdId);
		}

		public static TrError Find(this ITable<TrError> table, int TeId)
		{
			return table.FirstOrDefault(t =>
				t.TeId == TeId);
		}

		public static TrGroup Find(this ITable<TrGroup> table, int TgId)
		{
			return table.FirstOrDefault(t =>
				t.TgId == TgId);
		}

		/// <summary>
		/// TrItem is filtered on TtId. The parameter name differs from the Tr-prefixed pattern only
		/// in letters, and the behaviour is the same single-row equality lookup.
		/// </summary>
		public static TrItem Find(this ITable<TrItem> table, int TtId)
		{
			return table.FirstOrDefault(t =>
				t.TtId == TtId);
		}

		public static TrProperty Find(this ITable<TrProperty> table, int TpId)
		{
			return table.FirstOrDefault(t =>
				t.TpId == TpId);
		}

		public static TrTransaction Find(this ITable<TrTransaction> table, int TrId)
		{
			return table.FirstOrDefault(t =>
				t.TrId == TrId);
		}

		public static UpUserParam Find(this ITable<UpUserParam> table, int UpId)
		{
			return table.FirstOrDefault(t =>
				t.UpId == UpId);
		}

		/// <summary>
		/// The other composite key in this class mixes a string with two ints. All three must be
		/// supplied, and a row is returned only if its three columns all equal the given values.
		/// </summary>
		public static VwKonfiguracja Find(this ITable<VwKonfiguracja> table, string VwcgSection, int VwcgUser, int VwcgService)
		{
			// The string equality is evaluated by the database, not by .NET. Case and
			// trailing-space sensitivity for VwcgSection therefore follow the column's collation
			// rather than string.Equals rules. With a case-insensitive collation, "Main" and
			// "MAIN" both match the same row.
			return table.FirstOrDefault(t =>
				t.VwcgSection == VwcgSection &&
				t.VwcgUser == VwcgUser &&
				t.VwcgService == VwcgService);
		}

		/// <summary>
		/// XcsSzum and XitSzum below follow the same single-int pattern. SzcsId and SzitId are
		/// matched exactly against their own tables.
		/// </summary>
		public static XcsSzum Find(this ITable<XcsSzum> table, int SzcsId)
		{
			return table.FirstOrDefault(t =>
				t.SzcsId == SzcsId);
		}

		/// <summary>
		/// Last overload in the class. As with the rest, it yields at most one row and returns the
		/// default instead of throwing when SzitId has no match.
		/// </summary>
		public static XitSzum Find(this ITable<XitSzum> table, int SzitId)
		{
			return table.FirstOrDefault(t =>
				t.SzitId == SzitId);
		}
	}
}
