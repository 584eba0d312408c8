/*
 * Defines a linq2db data connection that exposes one read-only ITable<T> property per entity type,
 * so callers can write LINQ such as db.ItItems.Where(...) against a single connection. Every
 * property forwards to GetTable<T>(), an extension method from the LinqToDB namespace imported
 * here, so reading a property issues no SQL; a query runs only when it is enumerated or ended with
 * a call such as ToList, First or Count. The two constructors choose which configured connection
 * the instance uses, and every table reached through one instance shares it. The instance owns
 * that connection and is disposable through its base class, so callers create it, run their
 * queries and then dispose it.
 */
using LinqToDB;

namespace Talrafen.Core.Database.Models
{
    /// <summary>
    /// Deriving from DataConnection supplies command execution, transactions and disposal; this
    /// class adds only typed entry points and constructors and holds no state of its own. Because
    /// each property is computed on every read, adding or removing one changes nothing stored in
    /// the object.
    /// </summary>
    public class NowaDB : LinqToDB.Data.DataConnection
    {
        /// <summary>
        /// The getter calls GetTable&lt;AdrAddress&gt;() anew on every read instead of caching the
        /// result, so nothing is kept between reads and two reads behave the same. The database
        /// table and columns used come from linq2db's mapping of the entity type, not from the
        /// property name, so renaming a property here changes no SQL. For example,
        /// db.AdrAddresses.Count() runs one SELECT COUNT at once, while db.AdrAddresses.Where(...)
        /// only builds a query.
        /// </summary>
        public LinqToDB.ITable<AdrAddress> AdrAddresses => this.GetTable<AdrAddress>();
        public LinqToDB.ITable<AuAllegro> AuAllegroes => this.GetTable<AuAllegro>();
        public LinqToDB.ITable<AuAuction> AuAuctions => this.GetTable<AuAuction>();
        public LinqToDB.ITable<AuCategorySpecific> AuCategorySpecifics => this.GetTable<AuCategorySpecific>();
        public LinqToDB.ITable<AuDescriptionImage> AuDescriptionImages => this.GetTable<AuDescriptionImage>();
        public LinqToDB.ITable<AuEbay> AuEbays => this.GetTable<AuEbay>();
        public LinqToDB.ITable<AuEbayReturnPolicy> AuEbayReturnPolicies => this.GetTable<AuEbayReturnPolicy>();
        public LinqToDB.ITable<AuEnhancement> AuEnhancements => this.GetTable<AuEnhancement>();
        public LinqToDB.ITable<AuError> AuErrors => this.GetTable<AuError>();
        public LinqToDB.ITable<AuFeature> AuFeatures => this.GetTable<AuFeature>();
        public LinqToDB.ITable<AuNote> AuNotes => this.GetTable<AuNote>();
        public LinqToDB.ITable<AuPayment> AuPayments => this.GetTable<AuPayment>();
        public LinqToDB.ITable<AuPendingChange> AuPendingChanges => this.GetTable<AuPendingChange>();
        public LinqToDB.ITable<AuPicture> AuPictures => this.GetTable<AuPicture>();
        public LinqToDB.ITable<AuShipping> AuShippings => this.GetTable<AuShipping>();
        public LinqToDB.ITable<AuTransactionProperty> AuTransactionProperties => this.GetTable<AuTransactionProperty>();
        public LinqToDB.ITable<BeforeDropOldTable> BeforeDropOldTables => this.GetTable<BeforeDropOldTable>();
        public LinqToDB.ITable<CsCustEmail> CsCustEmails => this.GetTable<CsCustEmail>();
        public LinqToDB.ITable<CsCustIM> CsCustIms => this.GetTable<CsCustIM>();
        public LinqToDB.ITable<CsCustomer> CsCustomers => this.GetTable<CsCustomer>();
        public LinqToDB.ITable<CsCustomerProp> CsCustomerProps => this.GetTable<CsCustomerProp>();
        public LinqToDB.ITable<CsCustPhone> CsCustPhones => this.GetTable<CsCustPhone>();
        public LinqToDB.ITable<CsError> CsErrors => this.GetTable<CsError>();
        public LinqToDB.ITable<CtxUserSite> CtxUserSites => this.GetTable<CtxUserSite>();
        public LinqToDB.ITable<DsDeliveryToShippingMap> DsDeliveryToShippingMaps => this.GetTable<DsDeliveryToShippingMap>();
        public LinqToDB.ITable<EmAccount> EmAccounts => this.GetTable<EmAccount>();
        public LinqToDB.ITable<EmArchive> EmArchives => this.GetTable<EmArchive>();
        public LinqToDB.ITable<EmAttachment> EmAttachments => this.GetTable<EmAttachment>();
        public LinqToDB.ITable<EmEmail> EmEmails => this.GetTable<EmEmail>();
        public LinqToDB.ITable<EmRule> EmRules => this.GetTable<EmRule>();
        public LinqToDB.ITable<EmRuleWord> EmRuleWords => this.GetTable<EmRuleWord>();
        public LinqToDB.ITable<EmSignature> EmSignatures => this.GetTable<EmSignature>();
        public LinqToDB.ITable<EmSource> EmSources => this.GetTable<EmSource>();
        public LinqToDB.ITable<EmTemplate> EmTemplates => this.GetTable<EmTemplate>();
        public LinqToDB.ITable<EpExternalProgram> EpExternalPrograms => this.GetTable<EpExternalProgram>();
        /// <summary>
        /// The property has the same name as its entity type. In the type argument on this line the
        /// name still binds to the EpRegData type, because C# looks up only types there. In an
        /// expression inside this class, though, a plain EpRegData, as in
        /// EpRegData.SomeStaticMember, binds to this property rather than the type, so code added
        /// here must qualify the type name.
        /// </summary>
        public LinqToDB.ITable<EpRegData> EpRegData => this.GetTable<EpRegData>();
        public LinqToDB.ITable<EpRegistration> EpRegistrations => this.GetTable<EpRegistration>();
        public LinqToDB.ITable<EpUserMapping> EpUserMappings => this.GetTable<EpUserMapping>();
        public LinqToDB.ITable<FpParamsFTP> FpParamsFtps => this.GetTable<FpParamsFTP>();
        public LinqToDB.ITable<GrKonfiguracja> GrKonfiguracjas => this.GetTable<GrKonfiguracja>();
        public LinqToDB.ITable<GrKonfiguracjaEx> GrKonfiguracjaExes => this.GetTable<GrKonfiguracjaEx>();
        public LinqToDB.ITable<GtAtrybut> GtAtrybuts => this.GetTable<GtAtrybut>();
        public LinqToDB.ITable<GtDefinicja> GtDefinicjas => this.GetTable<GtDefinicja>();
        public LinqToDB.ITable<GtObiekt> GtObiekts => this.GetTable<GtObiekt>();
        public LinqToDB.ITable<GtTransformacja> GtTransformacjas => this.GetTable<GtTransformacja>();
        public LinqToDB.ITable<GtTransObiekt> GtTransObiekts => this.GetTable<GtTransObiekt>();
        public LinqToDB.ITable<GtTransRodzaj> GtTransRodzajs => this.GetTable<GtTransRodzaj>();
        public LinqToDB.ITable<ImImage> ImImages => this.GetTable<ImImage>();
        public LinqToDB.ITable<InsBlokada> InsBlokadas => this.GetTable<InsBlokada>();
        public LinqToDB.ITable<InsCounter> InsCounters => this.GetTable<InsCounter>();
        public LinqToDB.ITable<InsIdent> InsIdents => this.GetTable<InsIdent>();
        public LinqToDB.ITable<InsxParametr> InsxParametrs => this.GetTable<InsxParametr>();
        public LinqToDB.ITable<ItAuctionTemplate> ItAuctionTemplates => this.GetTable<ItAuctionTemplate>();
        public LinqToDB.ITable<ItCustomAttribute> ItCustomAttributes => this.GetTable<ItCustomAttribute>();
        public LinqToDB.ITable<ItError> ItErrors => this.GetTable<ItError>();
        public LinqToDB.ITable<ItExternalCustomAttribute> ItExternalCustomAttributes => this.GetTable<ItExternalCustomAttribute>();
        public LinqToDB.ITable<ItExternalCustomAttributesDict> ItExternalCustomAttributesDicts => this.GetTable<ItExternalCustomAttributesDict>();
        /// <summary>
        /// Queries from several properties of one instance can be combined, for example a join of
        /// ItItems with ItItemProps. linq2db translates the whole expression and runs it on this
        /// instance's connection.
        /// </summary>
        public LinqToDB.ITable<ItItem> ItItems => this.GetTable<ItItem>();
        public LinqToDB.ITable<ItItemPicture> ItItemPictures => this.GetTable<ItItemPicture>();
        public LinqToDB.ITable<ItItemProp> ItItemProps => this.GetTable<ItItemProp>();
        public LinqToDB.ITable<ItItemSite> ItItemSites => this.GetTable<ItItemSite>();
        public LinqToDB.ITable<JbJob> JbJobs => this.GetTable<JbJob>();
        public LinqToDB.ITable<JbMessage> JbMessages => this.GetTable<JbMessage>();
        /// <summary>
        /// Writes use LinqToDB extension methods on the instance or the table, such as
        /// db.Insert(entity) or db.LogMessages.Insert(() =&gt; new LogMessage { ... }). Unlike
        /// queries, these run immediately rather than waiting for enumeration.
        /// </summary>
        public LinqToDB.ITable<LogMessage> LogMessages => this.GetTable<LogMessage>();
        public LinqToDB.ITable<LogSync> LogSyncs => this.GetTable<LogSync>();
        /// <summary>
        /// Follows the same naming pattern as EpRegData. MdMetaData here, and PbPostBuyFormData,
        /// PlPricingListData, RegData and StSiteData below, each share their entity type's name,
        /// and the same lookup rule applies to code added inside this class.
        /// </summary>
        public LinqToDB.ITable<MdMetaData> MdMetaData => this.GetTable<MdMetaData>();
        public LinqToDB.ITable<Modyfikacja> Modyfikacjas => this.GetTable<Modyfikacja>();
        public LinqToDB.ITable<NmIgnoredMessage> NmIgnoredMessages => this.GetTable<NmIgnoredMessage>();
        public LinqToDB.ITable<NmNotifierMessage> NmNotifierMessages => this.GetTable<NmNotifierMessage>();
        public LinqToDB.ITable<NmParam> NmParams => this.GetTable<NmParam>();
        public LinqToDB.ITable<NtNote> NtNotes => this.GetTable<NtNote>();
        public LinqToDB.ITable<PbPostBuyFormData> PbPostBuyFormData => this.GetTable<PbPostBuyFormData>();
        public LinqToDB.ITable<PbPostBuyFormTransaction> PbPostBuyFormTransactions => this.GetTable<PbPostBuyFormTransaction>();
        public LinqToDB.ITable<PcError> PcErrors => this.GetTable<PcError>();
        public LinqToDB.ITable<PcHistory> PcHistories => this.GetTable<PcHistory>();
        public LinqToDB.ITable<PcItem> PcItems => this.GetTable<PcItem>();
        public LinqToDB.ITable<PcPackage> PcPackages => this.GetTable<PcPackage>();
        public LinqToDB.ITable<PcSendingList> PcSendingLists => this.GetTable<PcSendingList>();
        public LinqToDB.ITable<PcSendingListPackage> PcSendingListPackages => this.GetTable<PcSendingListPackage>();
        public LinqToDB.ITable<PdAutoSyncParam> PdAutoSyncParams => this.GetTable<PdAutoSyncParam>();
        public LinqToDB.ITable<PdAutoSyncTime> PdAutoSyncTimes => this.GetTable<PdAutoSyncTime>();
        public LinqToDB.ITable<PdBankAccount> PdBankAccounts => this.GetTable<PdBankAccount>();
        public LinqToDB.ITable<PdInternetParam> PdInternetParams => this.GetTable<PdInternetParam>();
        public LinqToDB.ITable<PdParametr> PdParametrs => this.GetTable<PdParametr>();
        public LinqToDB.ITable<PdPermission> PdPermissions => this.GetTable<PdPermission>();
        public LinqToDB.ITable<PdPodmiot> PdPodmiots => this.GetTable<PdPodmiot>();
        public LinqToDB.ITable<PdSesja> PdSesjas => this.GetTable<PdSesja>();
        public LinqToDB.ITable<PdUserPermission> PdUserPermissions => this.GetTable<PdUserPermission>();
        public LinqToDB.ITable<PfDelivery> PfDeliveries => this.GetTable<PfDelivery>();
        public LinqToDB.ITable<PfPrintForm> PfPrintForms => this.GetTable<PfPrintForm>();
        public LinqToDB.ITable<PlPricingListData> PlPricingListData => this.GetTable<PlPricingListData>();
        public LinqToDB.ITable<PostUpdate> PostUpdates => this.GetTable<PostUpdate>();
        public LinqToDB.ITable<RegAfterSalesServiceCondition> RegAfterSalesServiceConditions => this.GetTable<RegAfterSalesServiceCondition>();
        public LinqToDB.ITable<RegData> RegData => this.GetTable<RegData>();
        public LinqToDB.ITable<RegOrderEventTrackerFail> RegOrderEventTrackerFails => this.GetTable<RegOrderEventTrackerFail>();
        public LinqToDB.ITable<RegRegistration> RegRegistrations => this.GetTable<RegRegistration>();
        public LinqToDB.ITable<RegSite> RegSites => this.GetTable<RegSite>();
        public LinqToDB.ITable<RnReturnedNumber> RnReturnedNumbers => this.GetTable<RnReturnedNumber>();
        public LinqToDB.ITable<SlAuctionGroup> SlAuctionGroups => this.GetTable<SlAuctionGroup>();
        public LinqToDB.ITable<SlAuctionTemplateGroup> SlAuctionTemplateGroups => this.GetTable<SlAuctionTemplateGroup>();
        public LinqToDB.ITable<SlCommentTemplate> SlCommentTemplates => this.GetTable<SlCommentTemplate>();
        public LinqToDB.ITable<SlCurrency> SlCurrencies => this.GetTable<SlCurrency>();
        public LinqToDB.ITable<SlCurrencyBank> SlCurrencyBanks => this.GetTable<SlCurrencyBank>();
        public LinqToDB.ITable<SlCurrencyExchangeRate> SlCurrencyExchangeRates => this.GetTable<SlCurrencyExchangeRate>();
        public LinqToDB.ITable<SlCurrencyExchangeRatesEntry> SlCurrencyExchangeRatesEntries => this.GetTable<SlCurrencyExchangeRatesEntry>();
        public LinqToDB.ITable<SlCustomAttribute> SlCustomAttributes => this.GetTable<SlCustomAttribute>();
        public LinqToDB.ITable<SlCustomCounter> SlCustomCounters => this.GetTable<SlCustomCounter>();
        public LinqToDB.ITable<SlCustomerGroup> SlCustomerGroups => this.GetTable<SlCustomerGroup>();
        public LinqToDB.ITable<SlCustomGlobalAttribute> SlCustomGlobalAttributes => this.GetTable<SlCustomGlobalAttribute>();
        public LinqToDB.ITable<SlCustProperty> SlCustProperties => this.GetTable<SlCustProperty>();
        public LinqToDB.ITable<SlDeliverer> SlDeliverers => this.GetTable<SlDeliverer>();
        public LinqToDB.ITable<SlDelivery> SlDeliveries => this.GetTable<SlDelivery>();
        public LinqToDB.ITable<SlEmailGroup> SlEmailGroups => this.GetTable<SlEmailGroup>();
        public LinqToDB.ITable<SlExportType> SlExportTypes => this.GetTable<SlExportType>();
        public LinqToDB.ITable<SlInstantMessenger> SlInstantMessengers => this.GetTable<SlInstantMessenger>();
        public LinqToDB.ITable<SlItemGroup> SlItemGroups => this.GetTable<SlItemGroup>();
        public LinqToDB.ITable<SlItemProperty> SlItemProperties => this.GetTable<SlItemProperty>();
        public LinqToDB.ITable<SlLanguage> SlLanguages => this.GetTable<SlLanguage>();
        public LinqToDB.ITable<SlMsgTemplate> SlMsgTemplates => this.GetTable<SlMsgTemplate>();
        public LinqToDB.ITable<Slowniki> Slownikis => this.GetTable<Slowniki>();
        public LinqToDB.ITable<SlPackageSynchronizationParam> SlPackageSynchronizationParams => this.GetTable<SlPackageSynchronizationParam>();
        public LinqToDB.ITable<SlPricingList> SlPricingLists => this.GetTable<SlPricingList>();
        public LinqToDB.ITable<SlSendingNumbersPool> SlSendingNumbersPools => this.GetTable<SlSendingNumbersPool>();
        public LinqToDB.ITable<SlSendingNumbersPoolType> SlSendingNumbersPoolTypes => this.GetTable<SlSendingNumbersPoolType>();
        public LinqToDB.ITable<SlServiceProvider> SlServiceProviders => this.GetTable<SlServiceProvider>();
        public LinqToDB.ITable<SlTransProperty> SlTransProperties => this.GetTable<SlTransProperty>();
        public LinqToDB.ITable<SlUser> SlUsers => this.GetTable<SlUser>();
        public LinqToDB.ITable<StAuctionType> StAuctionTypes => this.GetTable<StAuctionType>();
        public LinqToDB.ITable<StCategory> StCategories => this.GetTable<StCategory>();
        public LinqToDB.ITable<StCategorySpecific> StCategorySpecifics => this.GetTable<StCategorySpecific>();
        public LinqToDB.ITable<StCategorySpecificDict> StCategorySpecificDicts => this.GetTable<StCategorySpecificDict>();
        public LinqToDB.ITable<StCountry> StCountries => this.GetTable<StCountry>();
        public LinqToDB.ITable<StDuration> StDurations => this.GetTable<StDuration>();
        public LinqToDB.ITable<StEnhancement> StEnhancements => this.GetTable<StEnhancement>();
        public LinqToDB.ITable<StInsurance> StInsurances => this.GetTable<StInsurance>();
        public LinqToDB.ITable<StPayment> StPayments => this.GetTable<StPayment>();
        public LinqToDB.ITable<StRegion> StRegions => this.GetTable<StRegion>();
        public LinqToDB.ITable<StShipping> StShippings => this.GetTable<StShipping>();
        public LinqToDB.ITable<StShippingLocation> StShippingLocations => this.GetTable<StShippingLocation>();
        public LinqToDB.ITable<StSite> StSites => this.GetTable<StSite>();
        public LinqToDB.ITable<StSiteData> StSiteData => this.GetTable<StSiteData>();
        public LinqToDB.ITable<Tabele> Tabeles => this.GetTable<Tabele>();
        public LinqToDB.ITable<TpHtmlTemplate> TpHtmlTemplates => this.GetTable<TpHtmlTemplate>();
        public LinqToDB.ITable<TpImage> TpImages => this.GetTable<TpImage>();
        public LinqToDB.ITable<TrAutoMsgParam> TrAutoMsgParams => this.GetTable<TrAutoMsgParam>();
        public LinqToDB.ITable<TrComment> TrComments => this.GetTable<TrComment>();
        public LinqToDB.ITable<TrDefault> TrDefaults => this.GetTable<TrDefault>();
        public LinqToDB.ITable<TrError> TrErrors => this.GetTable<TrError>();
        public LinqToDB.ITable<TrGroup> TrGroups => this.GetTable<TrGroup>();
        public LinqToDB.ITable<TrHistory> TrHistories => this.GetTable<TrHistory>();
        public LinqToDB.ITable<TrItem> TrItems => this.GetTable<TrItem>();
        public LinqToDB.ITable<TrProperty> TrProperties => this.GetTable<TrProperty>();
        /// <summary>
        /// Changes made through several properties, for example TrTransactions and TrItems, are
        /// committed together only if they are wrapped in a transaction started on this same
        /// instance with BeginTransaction. Otherwise each statement commits on its own, and a
        /// failure partway through leaves the earlier statements in place.
        /// </summary>
        public LinqToDB.ITable<TrTransaction> TrTransactions => this.GetTable<TrTransaction>();
        public LinqToDB.ITable<Update> Updates => this.GetTable<Update>();
        public LinqToDB.ITable<UpUserParam> UpUserParams => this.GetTable<UpUserParam>();
        /// <summary>
        /// The Vw-prefixed properties are read and written through the same ITable&lt;T&gt;
        /// interface as the rest. Whether an insert or update through them succeeds depends on the
        /// database object their entity type maps to, which this class does not decide.
        /// </summary>
        public LinqToDB.ITable<VwActiveRegistrationList> VwActiveRegistrationLists => this.GetTable<VwActiveRegistrationList>();
        public LinqToDB.ITable<VwActiveSite> VwActiveSites => this.GetTable<VwActiveSite>();
        public LinqToDB.ITable<VwActiveUser> VwActiveUsers => this.GetTable<VwActiveUser>();
        public LinqToDB.ITable<VwAuction> VwAuctions => this.GetTable<VwAuction>();
        public LinqToDB.ITable<VwAuction4Note> VwAuction4Notes => this.GetTable<VwAuction4Note>();
        public LinqToDB.ITable<VwAuctionItemPriceDifference> VwAuctionItemPriceDifferences => this.GetTable<VwAuctionItemPriceDifference>();
        public LinqToDB.ITable<VwAuctionPendingChange> VwAuctionPendingChanges => this.GetTable<VwAuctionPendingChange>();
        public LinqToDB.ITable<VwAuctionProgId> VwAuctionProgIds => this.GetTable<VwAuctionProgId>();
        public LinqToDB.ITable<VwAuctionsCommentReceiveLeft> VwAuctionsCommentReceiveLefts => this.GetTable<VwAuctionsCommentReceiveLeft>();
        public LinqToDB.ITable<VwAuctionsCommentReceiveRecvd> VwAuctionsCommentReceiveRecvds => this.GetTable<VwAuctionsCommentReceiveRecvd>();
        public LinqToDB.ITable<VwAuctionsPendingChange> VwAuctionsPendingChanges => this.GetTable<VwAuctionsPendingChange>();
        public LinqToDB.ITable<VwAuctionsPrepared> VwAuctionsPrepareds => this.GetTable<VwAuctionsPrepared>();
        public LinqToDB.ITable<VwAuctionTemplate> VwAuctionTemplates => this.GetTable<VwAuctionTemplate>();
        public LinqToDB.ITable<VwAuctionTemplateProgId> VwAuctionTemplateProgIds => this.GetTable<VwAuctionTemplateProgId>();
        public LinqToDB.ITable<VwComment> VwComments => this.GetTable<VwComment>();
        public LinqToDB.ITable<VwCommentsPrepared> VwCommentsPrepareds => this.GetTable<VwCommentsPrepared>();
        public LinqToDB.ITable<VwCommentsPreparedAuto> VwCommentsPreparedAutoes => this.GetTable<VwCommentsPreparedAuto>();
        public LinqToDB.ITable<VwCommentTemplate> VwCommentTemplates => this.GetTable<VwCommentTemplate>();
        public LinqToDB.ITable<VwCustomer> VwCustomers => this.GetTable<VwCustomer>();
        public LinqToDB.ITable<VwCustomerItem> VwCustomerItems => this.GetTable<VwCustomerItem>();
        public LinqToDB.ITable<VwCustomerLookup> VwCustomerLookups => this.GetTable<VwCustomerLookup>();
        public LinqToDB.ITable<VwCustomerSimple> VwCustomerSimples => this.GetTable<VwCustomerSimple>();
        public LinqToDB.ITable<VwDeliveryDictionary> VwDeliveryDictionaries => this.GetTable<VwDeliveryDictionary>();
        public LinqToDB.ITable<VwDSIRegistration> VwDSIRegistrations => this.GetTable<VwDSIRegistration>();
        public LinqToDB.ITable<VwEmail> VwEmails => this.GetTable<VwEmail>();
        public LinqToDB.ITable<VwEmailTempl> VwEmailTempls => this.GetTable<VwEmailTempl>();
        public LinqToDB.ITable<VwExchangeRateTable> VwExchangeRateTables => this.GetTable<VwExchangeRateTable>();
        public LinqToDB.ITable<VwHtmlTemplate> VwHtmlTemplates => this.GetTable<VwHtmlTemplate>();
        public LinqToDB.ITable<VwItem> VwItems => this.GetTable<VwItem>();
        public LinqToDB.ITable<VwItemExternalAttribute> VwItemExternalAttributes => this.GetTable<VwItemExternalAttribute>();
        public LinqToDB.ITable<VwItemLookup> VwItemLookups => this.GetTable<VwItemLookup>();
        public LinqToDB.ITable<VwItemTran> VwItemTrans => this.GetTable<VwItemTran>();
        public LinqToDB.ITable<VwKonfiguracja> VwKonfiguracjas => this.GetTable<VwKonfiguracja>();
        public LinqToDB.ITable<VwPackage> VwPackages => this.GetTable<VwPackage>();
        public LinqToDB.ITable<VwPackageItem> VwPackageItems => this.GetTable<VwPackageItem>();
        public LinqToDB.ITable<VwPackageNote> VwPackageNotes => this.GetTable<VwPackageNote>();
        public LinqToDB.ITable<VwPricingList> VwPricingLists => this.GetTable<VwPricingList>();
        public LinqToDB.ITable<VwRegistration> VwRegistrations => this.GetTable<VwRegistration>();
        public LinqToDB.ITable<VwRegistrationSite> VwRegistrationSites => this.GetTable<VwRegistrationSite>();
        public LinqToDB.ITable<VwRegManager> VwRegManagers => this.GetTable<VwRegManager>();
        public LinqToDB.ITable<VwRegSite> VwRegSites => this.GetTable<VwRegSite>();
        public LinqToDB.ITable<VwSendingList> VwSendingLists => this.GetTable<VwSendingList>();
        public LinqToDB.ITable<VwSendingNumbersPool> VwSendingNumbersPools => this.GetTable<VwSendingNumbersPool>();
        public LinqToDB.ITable<VwSiteCategory> VwSiteCategories => this.GetTable<VwSiteCategory>();
        public LinqToDB.ITable<VwTransaction> VwTransactions => this.GetTable<VwTransaction>();
        public LinqToDB.ITable<VwTransactionItem> VwTransactionItems => this.GetTable<VwTransactionItem>();
        public LinqToDB.ITable<VwTransactionItemLeft> VwTransactionItemLefts => this.GetTable<VwTransactionItemLeft>();
        public LinqToDB.ITable<VwTransactionNote> VwTransactionNotes => this.GetTable<VwTransactionNote>();
        public LinqToDB.ITable<VwTransactionNotesCount> VwTransactionNotesCounts => this.GetTable<VwTransactionNotesCount>();
        public LinqToDB.ITable<VwTransWithCommentPrepared> VwTransWithCommentPrepareds => this.GetTable<VwTransWithCommentPrepared>();
        public LinqToDB.ITable<VwUserRegistrationSite> VwUserRegistrationSites => this.GetTable<VwUserRegistrationSite>();
        public LinqToDB.ITable<XcsEwid> XcsEwids => this.GetTable<XcsEwid>();
        public LinqToDB.ITable<XcsSzum> XcsSzums => this.GetTable<XcsSzum>();
        public LinqToDB.ITable<XitEwid> XitEwids => this.GetTable<XitEwid>();
        /// <summary>
        /// A further entity is exposed with the same one-line form. A property is only a
        /// convenience: any caller holding an instance can also call GetTable&lt;T&gt;() for an
        /// entity type that has no property here.
        /// </summary>
        public LinqToDB.ITable<XitSzum> XitSzums => this.GetTable<XitSzum>();

        /// <summary>
        /// Calls DataConnection's parameterless constructor, which uses linq2db's default
        /// configuration. The connection string and provider that this means are set outside this
        /// class, so an instance made this way depends on that global setting being in place before
        /// construction. Callers typically write using var db = new NowaDB(); so the connection is
        /// released when the scope ends.
        /// </summary>
        public NowaDB()
        {
        }

        /// <summary>
        /// Passes the argument to DataConnection as the name of a configuration to look up, not as
        /// a raw connection string. For example, new NowaDB("Main") uses whatever connection and
        /// provider are registered under that name. A name that has no registration makes the base
        /// constructor fail.
        /// </summary>
        public NowaDB(string configuration)
            : base(configuration)
        {
        }
    }
}
