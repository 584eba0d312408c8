namespace Talrafen.Core.Database.Models
{
	using LinqToDB.Mapping;

	/// <summary>
	/// Schema       : dbo
	/// Table        : tr__Transaction
	/// Column       : tr_Id, tr_Grouped, tr_Group, tr_CreationDate, tr_Source, tr_Paid, tr_CustomerId, tr_DelivererId, tr_DeliveryId, tr_PayOnDelivery, tr_DeliveryCost, tr_Payment, tr_Remittance, tr_RemittanceDate
	///                        tr_PackageCreationMethod, tr_Complete, tr_ExNihilo, tr_AuctionId, tr_RegId, tr_SiteId, tr_OwnerId, tr_LastModified, tr_DiscountType, tr_DiscountPercent, tr_DiscountAmount, tr_BaseCurrency
	///                        tr_PaymentCurrency, tr_ExchangeRate, tr_PackingComplete, tr_DeliveryComplete, tr_InvolveComments, tr_OrigQuantity, tr_InitDocType, tr_InitDocDescr, tr_InitDocId, tr_DoneDocType, tr_DoneDocDescr
	///                        tr_DoneDocId, tr_InitDocRegId, tr_DoneDocRegId, tr_InitDocDirty, tr_DoneDocDirty, tr_DoneDocCreationMethod, tr_AutoPacking, tr_Number, tr_AutoCommentDisabled, tr_AutoMailDisabled, tr_CommentDisabled
	///                        tr_ServiceOrderStatus, tr_AutoPaymentStatus, tr_IgnoreDifferencesWithBuyerForm, tr_DoNotAutoCopyDataFromForms, tr_IsOverdueMailSent, tr_EvaluateWeightFromItems, tr_Weight, tr_ExternalDealId, tr_CheckoutFormId, tr_CheckoutFormPaymentProvider, tr_CheckoutFormPaymentId
	///                        tr_CheckoutFormPaymentStatus, tr_CheckoutFormCalculatedNumberOfPackages, tr_CheckoutFormLineItemId, tr_CheckoutFormSmartEnabled, tr_CheckoutFormUpdatedAt, tr_Surcharge
	/// Foreign Keys : FK_tr__Transaction_cs__Customer, FK_tr__Transaction_reg__Registration, FK_tr__Transaction_reg_Site, FK_tr__Transaction_sl_Delivery
	/// </summary>
	[Table(Schema="dbo", Name="tr__Transaction")]
	public class TrTransaction
	{
		#region <columns>

		/* PK */
		[Column("tr_Id", IsPrimaryKey=true), NotNull]
		public int TrId { get; set; } // tr_Id (PK, int, not null)

		/// <summary>
		/// Not-null bit column, so the database always holds true or false here. Flags left unset
		/// in C# are written as false.
		/// </summary>
		[Column("tr_Grouped"), NotNull     ]
		public bool TrGrouped { get; set; } // tr_Grouped (bit, not null)

		/// <summary>
		/// Inside this class this bool property hides the TrGroup model type, which is why the
		/// associations below spell the type as Models.TrGroup. Keep that qualification if either
		/// name changes.
		/// </summary>
		[Column("tr_Group"), NotNull         ]
		public bool TrGroup { get; set; } // tr_Group (bit, not null)

		/// <summary>
		/// SQL datetime only accepts dates from 1753 onward and rounds to about 3 ms. An unset
		/// DateTime (year 1) makes the insert fail, so assign a value before saving.
		/// </summary>
		[Column("tr_CreationDate"), NotNull ]
		public System.DateTime TrCreationDate { get; set; } // tr_CreationDate (datetime, not null)

		/// <summary>
		/// Must be non-null and at most 10 characters. A longer value makes SQL Server reject the
		/// insert rather than trim it.
		/// </summary>
		[Column("tr_Source"), NotNull       ]
		public string TrSource { get; set; } // tr_Source (varchar(10), not null)

		[Column("tr_Paid"), NotNull           ]
		public bool TrPaid { get; set; } // tr_Paid (bit, not null)

		/// <summary>
		/// Required key for the CanBeNull=false TrCustomer association. It must name an existing
		/// customer row, or the foreign key rejects the write.
		/// </summary>
		[Column("tr_CustomerId"), NotNull ]
		public int TrCustomerId { get; set; } // tr_CustomerId (int, not null)

		/// <summary>
		/// Null means no deliverer is linked, and TrDeliverer then loads as null.
		/// </summary>
		[Column("tr_DelivererId"), Nullable ]
		public int? TrDelivererId { get; set; } // tr_DelivererId (int, null)

		/// <summary>
		/// Both TrDelivery and TrTransactionslDelivery join on this same key. They always resolve
		/// to the same SlDelivery row, or both to null when this is null.
		/// </summary>
		[Column("tr_DeliveryId"), Nullable ]
		public int? TrDeliveryId { get; set; } // tr_DeliveryId (int, null)

		[Column("tr_PayOnDelivery"), NotNull ]
		public bool TrPayOnDelivery { get; set; } // tr_PayOnDelivery (bit, not null)

		/// <summary>
		/// The money type keeps 4 decimal places and rounds anything finer. For example, 12.34567
		/// is stored as 12.3457.
		/// </summary>
		[Column("tr_DeliveryCost"), NotNull ]
		public decimal TrDeliveryCost { get; set; } // tr_DeliveryCost (money, not null)

		[Column("tr_Payment"), NotNull     ]
		public decimal TrPayment { get; set; } // tr_Payment (money, not null)

		/// <summary>
		/// Nullable, unlike TrPayment, so a remittance can be absent. Code reading it must handle
		/// null instead of assuming 0.
		/// </summary>
		[Column("tr_Remittance"), Nullable ]
		public decimal? TrRemittance { get; set; } // tr_Remittance (money, null)

		[Column("tr_RemittanceDate"), Nullable ]
		public System.DateTime? TrRemittanceDate { get; set; } // tr_RemittanceDate (datetime, null)

		/// <summary>
		/// A plain int code with no enum mapping here. Only values the rest of the system
		/// understands are meaningful.
		/// </summary>
		[Column("tr_PackageCreationMethod"), NotNull ]
		public int TrPackageCreationMethod { get; set; } // tr_PackageCreationMethod (int, not null)

		/// <summary>
		/// This is an int, not a bit, so it can hold more than two states. Do not treat it as a
		/// bool.
		/// </summary>
		[Column("tr_Complete"), NotNull   ]
		public int TrComplete { get; set; } // tr_Complete (int, not null)

		[Column("tr_ExNihilo"), NotNull   ]
		public bool TrExNihilo { get; set; } // tr_ExNihilo (bit, not null)

		/// <summary>
		/// Null leaves TrAuction unresolved. A value must match an existing auction id because of
		/// the foreign key.
		/// </summary>
		[Column("tr_AuctionId"), Nullable]
		public int? TrAuctionId { get; set; } // tr_AuctionId (int, null)

		/// <summary>
		/// Must match an existing registration; TrReg is declared non-nullable.
		/// </summary>
		[Column("tr_RegId"), NotNull         ]
		public int TrRegId { get; set; } // tr_RegId (int, not null)

		/// <summary>
		/// Must match an existing reg_Site row; TrSite is declared non-nullable.
		/// </summary>
		[Column("tr_SiteId"), NotNull       ]
		public int TrSiteId { get; set; } // tr_SiteId (int, not null)

		[Column("tr_OwnerId"), NotNull     ]
		public int TrOwnerId { get; set; } // tr_OwnerId (int, not null)

		[Column("tr_LastModified"), Nullable ]
		public System.DateTime? TrLastModified { get; set; } // tr_LastModified (datetime, null)

		[Column("tr_DiscountType"), NotNull ]
		public int TrDiscountType { get; set; } // tr_DiscountType (int, not null)

		/// <summary>
		/// A percentage stored as money, so only 4 decimal places survive. For example, 33.333333
		/// becomes 33.3333.
		/// </summary>
		[Column("tr_DiscountPercent"), NotNull ]
		public decimal TrDiscountPercent { get; set; } // tr_DiscountPercent (money, not null)

		[Column("tr_DiscountAmount"), NotNull ]
		public decimal TrDiscountAmount { get; set; } // tr_DiscountAmount (money, not null)

		/// <summary>
		/// Limited to 3 characters and required. Null or longer values fail on write.
		/// </summary>
		[Column("tr_BaseCurrency"), NotNull ]
		public string TrBaseCurrency { get; set; } // tr_BaseCurrency (varchar(3), not null)

		[Column("tr_PaymentCurrency"), NotNull ]
		public string TrPaymentCurrency { get; set; } // tr_PaymentCurrency (varchar(3), not null)

		/// <summary>
		/// Stored as money, so the rate is cut to 4 decimal places. A rate of 4.123456 is saved as
		/// 4.1235, which can shift converted totals.
		/// </summary>
		[Column("tr_ExchangeRate"), NotNull ]
		public decimal TrExchangeRate { get; set; } // tr_ExchangeRate (money, not null)

		[Column("tr_PackingComplete"), NotNull ]
		public bool TrPackingComplete { get; set; } // tr_PackingComplete (bit, not null)

		[Column("tr_DeliveryComplete"), NotNull ]
		public bool TrDeliveryComplete { get; set; } // tr_DeliveryComplete (bit, not null)

		[Column("tr_InvolveComments"), NotNull ]
		public bool TrInvolveComments { get; set; } // tr_InvolveComments (bit, not null)

		/// <summary>
		/// The name suggests an original quantity, and items link here through both TtOrigTransId
		/// and TtTransId. Keep the two item associations distinct when editing quantities.
		/// </summary>
		[Column("tr_OrigQuantity"), NotNull ]
		public int TrOrigQuantity { get; set; } // tr_OrigQuantity (int, not null)

		[Column("tr_InitDocType"), Nullable ]
		public int? TrInitDocType { get; set; } // tr_InitDocType (int, null)

		/// <summary>
		/// Not-null string: a C# null fails the insert. Use an empty string when there is no
		/// description; the limit is 30 characters.
		/// </summary>
		[Column("tr_InitDocDescr"), NotNull ]
		public string TrInitDocDescr { get; set; } // tr_InitDocDescr (varchar(30), not null)

		[Column("tr_InitDocId"), Nullable ]
		public int? TrInitDocId { get; set; } // tr_InitDocId (int, null)

		[Column("tr_DoneDocType"), Nullable ]
		public int? TrDoneDocType { get; set; } // tr_DoneDocType (int, null)

		/// <summary>
		/// Same rule as TrInitDocDescr: required and at most 30 characters.
		/// </summary>
		[Column("tr_DoneDocDescr"), NotNull ]
		public string TrDoneDocDescr { get; set; } // tr_DoneDocDescr (varchar(30), not null)

		[Column("tr_DoneDocId"), Nullable ]
		public int? TrDoneDocId { get; set; } // tr_DoneDocId (int, null)

		[Column("tr_InitDocRegId"), Nullable ]
		public int? TrInitDocRegId { get; set; } // tr_InitDocRegId (int, null)

		[Column("tr_DoneDocRegId"), Nullable ]
		public int? TrDoneDocRegId { get; set; } // tr_DoneDocRegId (int, null)

		[Column("tr_InitDocDirty"), NotNull ]
		public bool TrInitDocDirty { get; set; } // tr_InitDocDirty (bit, not null)

		[Column("tr_DoneDocDirty"), NotNull ]
		public bool TrDoneDocDirty { get; set; } // tr_DoneDocDirty (bit, not null)

		[Column("tr_DoneDocCreationMethod"), NotNull ]
		public int TrDoneDocCreationMethod { get; set; } // tr_DoneDocCreationMethod (int, not null)

		[Column("tr_AutoPacking"), NotNull ]
		public bool TrAutoPacking { get; set; } // tr_AutoPacking (bit, not null)

		/// <summary>
		/// Nullable and limited to 20 characters.
		/// </summary>
		[Column("tr_Number"), Nullable      ]
		public string TrNumber { get; set; } // tr_Number (varchar(20), null)

		[Column("tr_AutoCommentDisabled"), NotNull ]
		public bool TrAutoCommentDisabled { get; set; } // tr_AutoCommentDisabled (bit, not null)

		[Column("tr_AutoMailDisabled"), NotNull ]
		public bool TrAutoMailDisabled { get; set; } // tr_AutoMailDisabled (bit, not null)

		[Column("tr_CommentDisabled"), NotNull ]
		public bool TrCommentDisabled { get; set; } // tr_CommentDisabled (bit, not null)

		/// <summary>
		/// An int status code; the values are defined outside this mapping.
		/// </summary>
		[Column("tr_ServiceOrderStatus"), NotNull ]
		public int TrServiceOrderStatus { get; set; } // tr_ServiceOrderStatus (int, not null)

		[Column("tr_AutoPaymentStatus"), NotNull ]
		public int TrAutoPaymentStatus { get; set; } // tr_AutoPaymentStatus (int, not null)

		[Column("tr_IgnoreDifferencesWithBuyerForm"), NotNull ]
		public bool TrIgnoreDifferencesWithBuyerForm { get; set; } // tr_IgnoreDifferencesWithBuyerForm (bit, not null)

		[Column("tr_DoNotAutoCopyDataFromForms"), NotNull ]
		public bool TrDoNotAutoCopyDataFromForms { get; set; } // tr_DoNotAutoCopyDataFromForms (bit, not null)

		[Column("tr_IsOverdueMailSent"), NotNull ]
		public bool TrIsOverdueMailSent { get; set; } // tr_IsOverdueMailSent (bit, not null)

		[Column("tr_EvaluateWeightFromItems"), NotNull ]
		public bool TrEvaluateWeightFromItems { get; set; } // tr_EvaluateWeightFromItems (bit, not null)

		/// <summary>
		/// The weight is kept as money, so it has 4 decimal places of precision.
		/// </summary>
		[Column("tr_Weight"), NotNull       ]
		public decimal TrWeight { get; set; } // tr_Weight (money, not null)

		/// <summary>
		/// bigint maps to long here, so an int is not wide enough to copy this value.
		/// </summary>
		[Column("tr_ExternalDealId"), Nullable ]
		public long? TrExternalDealId { get; set; } // tr_ExternalDealId (bigint, null)

		/// <summary>
		/// Required string, at most 50 characters. When no checkout form applies, write an empty
		/// string rather than null.
		/// </summary>
		[Column("tr_CheckoutFormId"), NotNull ]
		public string TrCheckoutFormId { get; set; } // tr_CheckoutFormId (varchar(50), not null)

		[Column("tr_CheckoutFormPaymentProvider"), NotNull ]
		public int TrCheckoutFormPaymentProvider { get; set; } // tr_CheckoutFormPaymentProvider (int, not null)

		/// <summary>
		/// Required, at most 50 characters.
		/// </summary>
		[Column("tr_CheckoutFormPaymentId"), NotNull ]
		public string TrCheckoutFormPaymentId { get; set; } // tr_CheckoutFormPaymentId (varchar(50), not null)

		[Column("tr_CheckoutFormPaymentStatus"), NotNull ]
		public int TrCheckoutFormPaymentStatus { get; set; } // tr_CheckoutFormPaymentStatus (int, not null)

		[Column("tr_CheckoutFormCalculatedNumberOfPackages"), NotNull ]
		public int TrCheckoutFormCalculatedNumberOfPackages { get; set; } // tr_CheckoutFormCalculatedNumberOfPackages (int, not null)

		/// <summary>
		/// Required, at most 50 characters.
		/// </summary>
		[Column("tr_CheckoutFormLineItemId"), NotNull ]
		public string TrCheckoutFormLineItemId { get; set; } // tr_CheckoutFormLineItemId (varchar(50), not null)

		[Column("tr_CheckoutFormSmartEnabled"), NotNull ]
		public bool TrCheckoutFormSmartEnabled { get; set; } // tr_CheckoutFormSmartEnabled (bit, not null)

		/// <summary>
		/// Nullable datetime. When set, it has the same 1753 lower bound and roughly 3 ms rounding
		/// as TrCreationDate.
		/// </summary>
		[Column("tr_CheckoutFormUpdatedAt"), Nullable ]
		public System.DateTime? TrCheckoutFormUpdatedAt { get; set; } // tr_CheckoutFormUpdatedAt (datetime, null)

		/// <summary>
		/// Not-null money column. Leaving it unset stores 0.
		/// </summary>
		[Column("tr_Surcharge"), NotNull ]
		public decimal TrSurcharge { get; set; } // tr_Surcharge (money, not null)
		#endregion

		#region <associations>

		/// <summary>
		/// FK_tr__Transaction_adr_Address_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="AdrTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.AdrAddress> AdrAddresstrTransactions { get; set; } // FK_tr__Transaction_adr_Address_tr__Transaction

		/// <summary>
		/// FK_tr__Transaction_em_Email_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="EmTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.EmEmail> EmEmailtrTransactions { get; set; } // FK_tr__Transaction_em_Email_tr__Transaction

		/// <summary>
		/// FK_em__Email_tr__Transaction1
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="EmPrevTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.EmEmail> FkEmEmailTrTransaction1BackReferences { get; set; } // FK_em__Email_tr__Transaction1

		/// <summary>
		/// FK_tr__Group_tr__Transaction1
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="TgPrimaryTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.TrGroup> FkTrGroupTrTransaction1BackReferences { get; set; } // FK_tr__Group_tr__Transaction1

		/// <summary>
		/// FK_pbpft__PostBuyFormTransaction_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="PtTransactionId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.PbPostBuyFormTransaction> PbPostBuyFormTransactionstrTransactions { get; set; } // FK_pbpft__PostBuyFormTransaction_tr__Transaction

		/// <summary>
		/// FK_pc__Package_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="PcTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.PcPackage> PcPackagetrTransactions { get; set; } // FK_pc__Package_tr__Transaction

		/// <summary>
		/// FK_tr__Transaction_au__Auction
		/// </summary>
		[Association(ThisKey="TrAuctionId", OtherKey="AuId", CanBeNull=true)]
		public Models.AuAuction TrAuction { get; set; } // FK_tr__Transaction_au__Auction

		/// <summary>
		/// FK_tc_TrComment_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="TcTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.TrComment> TrCommenttrTransactions { get; set; } // FK_tc_TrComment_tr__Transaction

		/// <summary>
		/// FK_tr__Transaction_cs__Customer
		/// </summary>
		[Association(ThisKey="TrCustomerId", OtherKey="CsId", CanBeNull=false)]
		public Models.CsCustomer TrCustomer { get; set; } // FK_tr__Transaction_cs__Customer

		/// <summary>
		/// FK_tr__Transaction_sl_Deliverer
		/// </summary>
		[Association(ThisKey="TrDelivererId", OtherKey="DrId", CanBeNull=true)]
		public Models.SlDeliverer TrDeliverer { get; set; } // FK_tr__Transaction_sl_Deliverer

		/// <summary>
		/// FK_tr__Transaction_sl_Delivery
		/// </summary>
		[Association(ThisKey="TrDeliveryId", OtherKey="DmId", CanBeNull=true)]
		public Models.SlDelivery TrDelivery { get; set; } // FK_tr__Transaction_sl_Delivery

		/// <summary>
		/// FK_te_TrError_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="TeParentId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.TrError> TrErrortrTransactions { get; set; } // FK_te_TrError_tr__Transaction

		/// <summary>
		/// FK_tr__Group_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="TgTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.TrGroup> TrGrouptrTransactions { get; set; } // FK_tr__Group_tr__Transaction

		/// <summary>
		/// FK_tr__Item_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="TtOrigTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.TrItem> TrItemtrTransactions { get; set; } // FK_tr__Item_tr__Transaction

		/// <summary>
		/// FK_tr__Property_tr__Transaction
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="TpTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.TrProperty> TrPropertytrTransactions { get; set; } // FK_tr__Property_tr__Transaction

		/// <summary>
		/// FK_tr__Transaction_reg__Registration
		/// </summary>
		[Association(ThisKey="TrRegId", OtherKey="RegId", CanBeNull=false)]
		public Models.RegRegistration TrReg { get; set; } // FK_tr__Transaction_reg__Registration

		/// <summary>
		/// FK_tr__Transaction_reg_Site
		/// </summary>
		[Association(ThisKey="TrSiteId", OtherKey="RsId", CanBeNull=false)]
		public Models.RegSite TrSite { get; set; } // FK_tr__Transaction_reg_Site

		/// <summary>
		/// FK_tr__Item_tr__Transaction1
		/// </summary>
		[Association(ThisKey="TrId", OtherKey="TtTransId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<Models.TrItem> TrTowartrTransakcjas { get; set; } // FK_tr__Item_tr__Transaction1

		/// <summary>
		/// FK_tr__Transaction_sl_Delivery1
		/// </summary>
		[Association(ThisKey="TrDeliveryId", OtherKey="DmId", CanBeNull=true)]
		public Models.SlDelivery TrTransactionslDelivery { get; set; } // FK_tr__Transaction_sl_Delivery1

		#endregion
	}
}
