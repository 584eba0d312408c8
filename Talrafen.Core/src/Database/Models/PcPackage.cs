/*
 * Maps one row of the dbo.pc__Package table to a LinqToDB entity. Each property is bound to a
 * column by its Column attribute, and Nullable/NotNull state which columns accept NULL; value
 * columns that accept it use nullable C# types. The Association properties have no columns of
 * their own: LinqToDB joins them from the key pairs given. Single references follow this row's
 * foreign-key ids, and collections gather child rows whose key equals PcId. They are filled only
 * when a query asks for them.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// LinqToDB puts these table and schema strings into the generated SQL, so changing them
	/// retargets every query on this class.
	/// </summary>
	[Table("pc__Package", Schema="dbo")]
	public class PcPackage
	{
		#region column definitions

		/// <summary>
		/// Every collection association below matches on PcId, and PcSendingListPackage.PpPackageId
		/// points back to it.
		/// </summary>
		[Column("pc_Id")]
		[PrimaryKey, NotNull]
		public int PcId { get; set; }


		[Column("pc_SymbolIndex")]
		[NotNull]
		public int PcSymbolIndex { get; set; }


		[Column("pc_SymbolYear")]
		[NotNull]
		public int PcSymbolYear { get; set; }


		[Column("pc_CustomerId")]
		[NotNull]
		public int PcCustomerId { get; set; }


		[Column("pc_Charge")]
		[NotNull]
		public decimal PcCharge { get; set; }


		/// <summary>
		/// Like the other NotNull string columns, this has to be set before an insert, because a
		/// new instance starts it as null while the mapping declares the column non-nullable.
		/// </summary>
		[Column("pc_Currency")]
		[NotNull]
		public string PcCurrency { get; set; }


		[Column("pc_PayOnDelivery")]
		[NotNull]
		public bool PcPayOnDelivery { get; set; }


		[Column("pc_CreationDate")]
		[NotNull]
		public DateTime PcCreationDate { get; set; }


		/// <summary>
		/// Nullable DateTime? columns such as this stay null until a value is stored. The non-null
		/// PcCreationDate has no such empty state: on a new instance it is DateTime.MinValue until
		/// assigned.
		/// </summary>
		[Column("pc_SendingDate")]
		[Nullable]
		public DateTime? PcSendingDate { get; set; }


		[Column("pc_ReturnDate")]
		[Nullable]
		public DateTime? PcReturnDate { get; set; }


		[Column("pc_DelivererId")]
		[Nullable]
		public int? PcDelivererId { get; set; }


		[Column("pc_DeliveryId")]
		[Nullable]
		public int? PcDeliveryId { get; set; }


		[Column("pc_LockDate")]
		[Nullable]
		public DateTime? PcLockDate { get; set; }


		[Column("pc_Document")]
		[NotNull]
		public string PcDocument { get; set; }


		[Column("pc_StatusLink")]
		[NotNull]
		public string PcStatusLink { get; set; }


		[Column("pc_Remarks")]
		[NotNull]
		public string PcRemarks { get; set; }


		[Column("pc_LastModified")]
		[Nullable]
		public DateTime? PcLastModified { get; set; }


		[Column("pc_OwnerId")]
		[Nullable]
		public int? PcOwnerId { get; set; }


		[Column("pc_OnStorageList")]
		[NotNull]
		public bool PcOnStorageList { get; set; }


		[Column("pc_ChangeLock")]
		[NotNull]
		public bool PcChangeLock { get; set; }


		[Column("pc_Value")]
		[Nullable]
		public decimal? PcValue { get; set; }


		[Column("pc_TransId")]
		[Nullable]
		public int? PcTransId { get; set; }


		[Column("pc_RegId")]
		[NotNull]
		public int PcRegId { get; set; }


		[Column("pc_SiteId")]
		[Nullable]
		public int? PcSiteId { get; set; }


		[Column("pc_BaseCurrency")]
		[NotNull]
		public string PcBaseCurrency { get; set; }


		[Column("pc_SendingNumberFromPool")]
		[NotNull]
		public bool PcSendingNumberFromPool { get; set; }


		[Column("pc_SendingNumberPoolId")]
		[Nullable]
		public int? PcSendingNumberPoolId { get; set; }


		[Column("pc_Weight")]
		[Nullable]
		public decimal? PcWeight { get; set; }


		[Column("pc_SendCharge")]
		[Nullable]
		public decimal? PcSendCharge { get; set; }


		[Column("pc_AutoStatusLink")]
		[NotNull]
		public bool PcAutoStatusLink { get; set; }


		[Column("pc_EvaluateWeightFromItems")]
		[NotNull]
		public bool PcEvaluateWeightFromItems { get; set; }


		[Column("pc_NotesId")]
		[Nullable]
		public int? PcNotesId { get; set; }


		[Column("pc_AutoMailDisabled")]
		[NotNull]
		public bool PcAutoMailDisabled { get; set; }


		[Column("pc_SizeType")]
		[Nullable]
		public string PcSizeType { get; set; }


		[Column("pc_Status")]
		[Nullable]
		public int? PcStatus { get; set; }


		[Column("pc_CustomerDeliveringCode")]
		[Nullable]
		public string PcCustomerDeliveringCode { get; set; }


		[Column("pc_ExternalServicePaymentDate")]
		[Nullable]
		public DateTime? PcExternalServicePaymentDate { get; set; }


		[Column("pc_GUID")]
		[Nullable]
		public Guid? PcGuid { get; set; }


		[Column("pc_DeliveryDate")]
		[Nullable]
		public DateTime? PcDeliveryDate { get; set; }


		/// <summary>
		/// SkipOnInsert and SkipOnUpdate leave this column out of every INSERT and UPDATE that
		/// LinqToDB builds. Its value therefore only arrives by reading the row, and assigning it
		/// in code is not saved.
		/// </summary>
		[Column("pc_SentStatus", SkipOnInsert=true, SkipOnUpdate=true)]
		[NotNull]
		public int PcSentStatus { get; set; }


		[Column("pc_ExternalServiceId")]
		[NotNull]
		public string PcExternalServiceId { get; set; }


		[Column("pc_SendingNumberSyncState")]
		[NotNull]
		public int PcSendingNumberSyncState { get; set; }


		/// <summary>
		/// The three size columns are non-nullable ints, so a new instance writes 0 for each unless
		/// they are set.
		/// </summary>
		[Column("pc_SizeHeight")]
		[NotNull]
		public int PcSizeHeight { get; set; }


		[Column("pc_SizeWidth")]
		[NotNull]
		public int PcSizeWidth { get; set; }


		[Column("pc_SizeDepth")]
		[NotNull]
		public int PcSizeDepth { get; set; }

		#endregion

		#region foreign keys

		/// <summary>
		/// CanBeNull=true lets a package have no matching child rows. The property stays null
		/// unless the query loads it, for example with LoadWith.
		/// </summary>
		[Association(ThisKey=nameof(PcId), OtherKey=nameof(AdrAddress.AdrPackageId), CanBeNull=true)]
		public IEnumerable<AdrAddress> AdrAddresspcPackages { get; set; }

		[Association(ThisKey=nameof(PcId), OtherKey=nameof(EmEmail.EmPackageId), CanBeNull=true)]
		public IEnumerable<EmEmail> EmEmailpcPackages { get; set; }

		/// <summary>
		/// CanBeNull=false makes LinqToDB load the customer with an inner join, so a package whose
		/// PcCustomerId has no CsCustomer row drops out of such a query.
		/// </summary>
		[Association(ThisKey=nameof(PcCustomerId), OtherKey=nameof(CsCustomer.CsId), CanBeNull=false)]
		public CsCustomer PcCustomer { get; set; }

		/// <summary>
		/// References keyed on nullable ids use CanBeNull=true, which LinqToDB loads with a left
		/// join, leaving the property null when the id is null.
		/// </summary>
		[Association(ThisKey=nameof(PcDelivererId), OtherKey=nameof(SlDeliverer.DrId), CanBeNull=true)]
		public SlDeliverer PcDeliverer { get; set; }

		[Association(ThisKey=nameof(PcDeliveryId), OtherKey=nameof(SlDelivery.DmId), CanBeNull=true)]
		public SlDelivery PcDelivery { get; set; }

		[Association(ThisKey=nameof(PcId), OtherKey=nameof(PcError.PeParentId), CanBeNull=true)]
		public IEnumerable<PcError> PcErrorpcPackages { get; set; }

		[Association(ThisKey=nameof(PcId), OtherKey=nameof(PcHistory.PhPackageId), CanBeNull=true)]
		public IEnumerable<PcHistory> PcHistorypcPackages { get; set; }

		[Association(ThisKey=nameof(PcOwnerId), OtherKey=nameof(SlUser.UsrId), CanBeNull=true)]
		public SlUser PcOwner { get; set; }

		/// <summary>
		/// Uses the same key pair as PcDelivery, so both properties resolve to the same SlDelivery
		/// row.
		/// </summary>
		[Association(ThisKey=nameof(PcDeliveryId), OtherKey=nameof(SlDelivery.DmId), CanBeNull=true)]
		public SlDelivery PcPackageslPrzekazanieTowaru { get; set; }

		/// <summary>
		/// As with PcCustomer, CanBeNull=false makes loading PcReg an inner join on PcRegId.
		/// </summary>
		[Association(ThisKey=nameof(PcRegId), OtherKey=nameof(RegRegistration.RegId), CanBeNull=false)]
		public RegRegistration PcReg { get; set; }

		[Association(ThisKey=nameof(PcId), OtherKey=nameof(PcSendingListPackage.PpPackageId), CanBeNull=true)]
		public IEnumerable<PcSendingListPackage> PcSendingListPackagepcPackages { get; set; }

		[Association(ThisKey=nameof(PcSendingNumberPoolId), OtherKey=nameof(SlSendingNumbersPool.NpId), CanBeNull=true)]
		public SlSendingNumbersPool PcSendingNumberPool { get; set; }

		[Association(ThisKey=nameof(PcSiteId), OtherKey=nameof(RegSite.RsId), CanBeNull=true)]
		public RegSite PcSite { get; set; }

		[Association(ThisKey=nameof(PcTransId), OtherKey=nameof(TrTransaction.TrId), CanBeNull=true)]
		public TrTransaction PcTran { get; set; }

		[Association(ThisKey=nameof(PcId), OtherKey=nameof(PcItem.PtPackageId), CanBeNull=true)]
		public IEnumerable<PcItem> PcTransPaczkipcPaczkas { get; set; }

		#endregion

	}
}
