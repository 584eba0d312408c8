/*
 * Maps SQL Server objects in the dbo schema to LINQ to DB entity classes, so queries written
 * against these types are translated into SQL over the named views and tables. Each class is a
 * plain property bag. Its attributes give the real column name and say whether LINQ to DB may
 * treat the column as NULL-free, and the trailing comment on each property records the SQL type.
 * Most classes target views flagged IsView and are used for reading. The last two map tables, and
 * only XcsSzum declares a primary key and a navigation to another mapped type. The classes hold no
 * logic and share no state.
 */
using System;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Mapping;
using LinqToDB.Data;
using LinqToDB.Expressions;

#pragma warning disable 1591 // Disable missing XML comment warnings

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// The Table attribute binds the class to the named database object, and IsView marks it as a
	/// view in the mapping metadata. Property names need not match column names because each Column
	/// attribute supplies the real name.
	/// </summary>
	[Table(Schema="dbo", Name="vw_RegistrationSites", IsView=true)]
	public class VwRegistrationSite
	{
		/// <summary>
		/// NotNull tells LINQ to DB that the column never yields NULL, so it can leave out null
		/// handling for this member in the SQL it generates. For string properties, nothing in C#
		/// enforces this.
		/// </summary>
		[Column("reg_Id"), NotNull     ] public int     RegId       { get; set; } // int
		[Column("reg_name"), NotNull   ] public string  RegName     { get; set; } // nvarchar(100)
		/// <summary>
		/// The site-related ids here are nullable, unlike in VwUserRegistrationSite. A query
		/// comparing them with an int therefore compares int? values, and rows holding NULL never
		/// satisfy an equality test against a number.
		/// </summary>
		[Column("regsite_id"), Nullable] public int?    RegsiteId   { get; set; } // int
		[Column("site_name"), Nullable ] public string  SiteName    { get; set; } // nvarchar(100)
		[Column("subsite_id"), Nullable] public int?    SubsiteId   { get; set; } // int
		[Column("service_id"), NotNull ] public int     ServiceId   { get; set; } // int
		[Column("site_id"), Nullable   ] public int?    SiteId      { get; set; } // int
		[Column("reg_SvcUserId"), NotNull] public string RegSvcUserId { get; set; } // nvarchar(255)
	}

	[Table(Schema="dbo", Name="vw_RegManager", IsView=true)]
	public class VwRegManager
	{
		[Column("reg_Id"), NotNull       ] public int  RegId       { get; set; } // int
		[Column("reg_Username"), NotNull ] public string RegUsername { get; set; } // nvarchar(100)
		[Column("reg_SvcProvId"), NotNull] public int  RegSvcProvId { get; set; } // int
		[Column("ss_Name"), NotNull      ] public string SsName      { get; set; } // nvarchar(25)
		[Column("reg_Active"), NotNull   ] public bool RegActive   { get; set; } // bit
		[Column("reg_SvcUserId"), NotNull] public string RegSvcUserId { get; set; } // nvarchar(255)
		[Column("reg_HasShop"), NotNull  ] public bool RegHasShop  { get; set; } // bit
	}

	[Table(Schema="dbo", Name="vw_RegSites", IsView=true)]
	public class VwRegSite
	{
		/// <summary>
		/// Both columns are NotNull here, whereas the site_name column of VwRegistrationSite is
		/// Nullable.
		/// </summary>
		[Column("site_id"), NotNull  ] public int    SiteId   { get; set; } // int
		[Column("site_name"), NotNull] public string SiteName { get; set; } // nvarchar(100)
	}

	[Table(Schema="dbo", Name="vw_SendingList", IsView=true)]
	public class VwSendingList
	{
		[Column("pl_Id"), NotNull          ] public int       PlId             { get; set; } // int
		[Column("pl_Symbol"), NotNull      ] public string    PlSymbol         { get; set; } // nvarchar(50)
		[Column("pl_CreationDate"), NotNull] public DateTime  PlCreationDate   { get; set; } // datetime
		[Column("pl_SendingDate"), Nullable] public DateTime? PlSendingDate    { get; set; } // datetime
		[Column("dr_Id"), Nullable         ] public int?      DrId             { get; set; } // int
		[Column("dr_Name"), NotNull        ] public string    DrName           { get; set; } // nvarchar(100)
		[Column("pl_Printed"), Nullable    ] public DateTime? PlPrinted        { get; set; } // datetime
		/// <summary>
		/// PlIsPrinted is an int column, not bit, so it reads as a number rather than a bool. It is
		/// a separate value from the nullable PlPrinted timestamp beside it.
		/// </summary>
		[Column("pl_IsPrinted"), NotNull   ] public int       PlIsPrinted      { get; set; } // int
		/// <summary>
		/// These three upper-case columns are mapped by their exact names. SymbolNumer and
		/// SymbolRok are nullable ints even though PlSymbol itself is NotNull.
		/// </summary>
		[Column("SYMBOL_NUMER"), Nullable  ] public int?      SymbolNumer      { get; set; } // int
		[Column("SYMBOL_ROK"), Nullable    ] public int?      SymbolRok        { get; set; } // int
		[Column("DATA_WYSYLKI_SORT"), Nullable] public DateTime? DataWysylkiSort  { get; set; } // datetime
	}

	[Table(Schema="dbo", Name="vw_SendingNumbersPools", IsView=true)]
	public class VwSendingNumbersPool
	{
		[Column("np_Id"), NotNull            ] public int       NpId             { get; set; } // int
		[Column("np_Type"), NotNull          ] public int       NpType           { get; set; } // int
		[Column("npt_Name"), NotNull         ] public string    NptName          { get; set; } // nvarchar(50)
		[Column("np_CodePrefix"), NotNull    ] public string    NpCodePrefix     { get; set; } // nvarchar(10)
		[Column("np_CodeSuffix"), NotNull    ] public string    NpCodeSuffix     { get; set; } // nvarchar(10)
		/// <summary>
		/// NpFrom and NpTo are varchar text, not numbers. Ordering or range tests on them in a
		/// query are therefore string comparisons, where '9' sorts after '10' unless the values
		/// share a fixed width.
		/// </summary>
		[Column("np_From"), NotNull          ] public string    NpFrom           { get; set; } // varchar(10)
		[Column("np_To"), NotNull            ] public string    NpTo             { get; set; } // varchar(10)
		[Column("np_Notes"), NotNull         ] public string    NpNotes          { get; set; } // nvarchar(20)
		[Column("np_Active"), NotNull        ] public bool      NpActive         { get; set; } // bit
		[Column("np_NumbersLeft"), NotNull   ] public int       NpNumbersLeft    { get; set; } // int
		/// <summary>
		/// The SQL date type has no time part, so values read into this DateTime? always carry
		/// midnight as their time of day.
		/// </summary>
		[Column("np_ContractDate"), Nullable ] public DateTime? NpContractDate   { get; set; } // date
		[Column("np_ContractNumber"), NotNull] public string    NpContractNumber { get; set; } // nvarchar(50)
	}

	[Table(Schema="dbo", Name="vw_SiteCategories", IsView=true)]
	public class VwSiteCategory
	{
		[Column("cat_Id"), NotNull  ] public int   CatId      { get; set; } // int
		[Column("cat_SiteId"), NotNull] public int   CatSiteId  { get; set; } // int
		/// <summary>
		/// Id and ParentId are strings of the same SQL type. They are separate from the integer
		/// CatId and CatSiteId columns.
		/// </summary>
		[Column("id"), NotNull      ] public string Id         { get; set; } // nvarchar(255)
		[Column("parent_id"), NotNull] public string ParentId   { get; set; } // nvarchar(255)
		[Column("name"), NotNull    ] public string Name       { get; set; } // nvarchar(100)
		/// <summary>
		/// Leaf and virtual are bool?, so each has three states: true, false and null for a NULL
		/// bit.
		/// </summary>
		[Column("leaf"), Nullable   ] public bool?  Leaf       { get; set; } // bit
		[Column("expired"), NotNull ] public bool   Expired    { get; set; } // bit
		[Column("virtual"), Nullable] public bool?  @virtual    { get; set; } // bit
		[Column("position"), Nullable] public int?   Position   { get; set; } // int
	}

	[Table(Schema="dbo", Name="vw_Transaction", IsView=true)]
	public class VwTransaction
	{
		[Column("tr_Id"), NotNull                        ] public int      TrId          { get; set; } // int
		[Column("tr_Grouped"), NotNull                   ] public bool     TrGrouped     { get; set; } // bit
		[Column("tr_CreationDate"), NotNull              ] public DateTime TrCreationDate { get; set; } // datetime
		[Column("tr_Paid"), NotNull                      ] public bool     TrPaid        { get; set; } // bit
		[Column("tr_CustomerId"), NotNull                ] public int      TrCustomerId  { get; set; } // int
		[Column("cs_Nick"), Nullable                     ] public string   CsNick        { get; set; } // nvarchar(100)
		/// <summary>
		/// A Column attribute without a name maps to a column with the property's own name, here
		/// CustomerName. Origin, Owner, ItemsCost, ItemsQuantity and IsError follow the same rule.
		/// </summary>
		[Column, NotNull                                 ] public string   CustomerName  { get; set; } // nvarchar(100)
		[Column("tr_PayOnDelivery"), NotNull             ] public bool     TrPayOnDelivery { get; set; } // bit
		[Column("tr_Complete"), NotNull                  ] public int      TrComplete    { get; set; } // int
		[Column("cs_Id"), NotNull                        ] public int      CsId          { get; set; } // int
		/// <summary>
		/// The decimal(10, 2) columns such as tr_Payment keep two decimal places, while payAmount
		/// and ItemsCost are money, which keeps four. A value such as 12.3456 can therefore appear
		/// in PayAmount but not in TrPayment.
		/// </summary>
		[Column("tr_Payment"), NotNull                   ] public decimal  TrPayment     { get; set; } // decimal(10, 2)
		[Column("tr_LastModified"), Nullable             ] public DateTime? TrLastModified { get; set; } // datetime
		/// <summary>
		/// TrGroup and TrGrouped are separate bit columns, tr_Group and tr_Grouped, and are read
		/// independently.
		/// </summary>
		[Column("tr_Group"), NotNull                     ] public bool     TrGroup       { get; set; } // bit
		[Column("tr_ExNihilo"), NotNull                  ] public bool     TrExNihilo    { get; set; } // bit
		[Column("tr_OwnerId"), NotNull                   ] public int      TrOwnerId     { get; set; } // int
		[Column("au_RegId"), Nullable                    ] public int?     AuRegId       { get; set; } // int
		[Column("au_SiteId"), Nullable                   ] public int?     AuSiteId      { get; set; } // int
		[Column, Nullable                                ] public string   Origin        { get; set; } // nvarchar(8)
		[Column("tr_RegId"), NotNull                     ] public int      TrRegId       { get; set; } // int
		[Column("tr_SiteId"), NotNull                    ] public int      TrSiteId      { get; set; } // int
		[Column("tr_DeliveryId"), Nullable               ] public int?     TrDeliveryId  { get; set; } // int
		/// <summary>
		/// tr_PaymentCurrency is nvarchar(3) while tr_BaseCurrency is char(3), and char pads a
		/// shorter value with trailing spaces. A two-letter value read from TrBaseCurrency
		/// therefore comes back three characters long. C# string equality with the other column's
		/// value then fails, while SQL Server equality, which ignores trailing spaces, matches.
		/// </summary>
		[Column("tr_PaymentCurrency"), NotNull           ] public string   TrPaymentCurrency { get; set; } // nvarchar(3)
		[Column("tr_PackingComplete"), NotNull           ] public bool     TrPackingComplete { get; set; } // bit
		[Column("tr_DeliveryComplete"), NotNull          ] public bool     TrDeliveryComplete { get; set; } // bit
		[Column("tr_Source"), NotNull                    ] public string   TrSource      { get; set; } // nvarchar(100)
		[Column("tr_BaseCurrency"), NotNull              ] public string   TrBaseCurrency { get; set; } // char(3)
		[Column("rs_Name"), Nullable                     ] public string   RsName        { get; set; } // nvarchar(100)
		[Column("reg_Description"), NotNull              ] public string   RegDescription { get; set; } // ntext
		[Column("reg_Username"), NotNull                 ] public string   RegUsername   { get; set; } // nvarchar(100)
		[Column("tr_InvolveComments"), NotNull           ] public bool     TrInvolveComments { get; set; } // bit
		[Column("tr_AuctionId"), Nullable                ] public int?     TrAuctionId   { get; set; } // int
		[Column("tr_DelivererId"), Nullable              ] public int?     TrDelivererId { get; set; } // int
		[Column("dr_Name"), NotNull                      ] public string   DrName        { get; set; } // nvarchar(100)
		[Column("dm_Name"), Nullable                     ] public string   DmName        { get; set; } // nvarchar(100)
		/// <summary>
		/// For both the init and done documents, the type and id columns are nullable, while the
		/// matching descr columns are NotNull strings.
		/// </summary>
		[Column("tr_InitDocType"), Nullable              ] public int?     TrInitDocType { get; set; } // int
		[Column("tr_InitDocId"), Nullable                ] public int?     TrInitDocId   { get; set; } // int
		[Column("tr_DoneDocId"), Nullable                ] public int?     TrDoneDocId   { get; set; } // int
		[Column("tr_DoneDocType"), Nullable              ] public int?     TrDoneDocType { get; set; } // int
		[Column("payAmount"), Nullable                   ] public decimal? PayAmount     { get; set; } // money
		[Column("tr_RemittanceDate"), Nullable           ] public DateTime? TrRemittanceDate { get; set; } // date
		[Column("tr_DoneDocCreationMethod"), NotNull     ] public int      TrDoneDocCreationMethod { get; set; } // int
		[Column("tr_Remains"), Nullable                  ] public decimal? TrRemains     { get; set; } // decimal(10, 2)
		[Column("tr_ExistNotes"), NotNull                ] public int      TrExistNotes  { get; set; } // int
		[Column("tr_DoneDocDescr"), NotNull              ] public string   TrDoneDocDescr { get; set; } // nvarchar(100)
		[Column("tr_InitDocDescr"), NotNull              ] public string   TrInitDocDescr { get; set; } // nvarchar(100)
		[Column, Nullable                                ] public string   Owner         { get; set; } // nvarchar(100)
		[Column("tr_DeliveryCost"), NotNull              ] public decimal  TrDeliveryCost { get; set; } // decimal(10, 2)
		[Column("serviceOrderStatus"), NotNull           ] public int      ServiceOrderStatus { get; set; } // int
		[Column("tr_CheckoutFormPaymentStatus"), NotNull ] public int      TrCheckoutFormPaymentStatus { get; set; } // int
		[Column, Nullable                                ] public decimal? ItemsCost     { get; set; } // money
		[Column, Nullable                                ] public int?     ItemsQuantity { get; set; } // int
		[Column("tr_Weight"), NotNull                    ] public decimal  TrWeight      { get; set; } // decimal(10, 2)
		[Column("au_SvcProvId"), Nullable                ] public int?     AuSvcProvId   { get; set; } // int
		[Column("tr_CheckoutFormId"), NotNull            ] public string   TrCheckoutFormId { get; set; } // nvarchar(255)
		[Column("reg_SvcUserId"), NotNull                ] public string   RegSvcUserId { get; set; } // nvarchar(255)
		/// <summary>
		/// IsError is declared bool? while its trailing comment gives an int column, so reading
		/// depends on LINQ to DB converting the integer value. A NULL reads as null.
		/// </summary>
		[Column, Nullable                                ] public bool?    IsError       { get; set; } // int
		[Column("tr_CheckoutFormCalculatedNumberOfPackages"), NotNull] public int      TrCheckoutFormCalculatedNumberOfPackages { get; set; } // int
		[Column("tr_CheckoutFormSmartEnabled"), NotNull  ] public bool     TrCheckoutFormSmartEnabled { get; set; } // bit
		[Column("tr_CheckoutFormUpdatedAt"), Nullable    ] public DateTime? TrCheckoutFormUpdatedAt { get; set; } // datetime
	}

	[Table(Schema="dbo", Name="vw_TransactionItem", IsView=true)]
	public class VwTransactionItem
	{
		/// <summary>
		/// Every key column in this view is nullable, including tr_Id. Grouping or joining items by
		/// TrId therefore has to cope with null values.
		/// </summary>
		[Column("tr_Id"), Nullable     ] public int?     TrId         { get; set; } // int
		[Column("tt_Id"), Nullable     ] public int?     TtId         { get; set; } // int
		[Column, Nullable              ] public string   Name         { get; set; } // nvarchar(255)
		[Column("tt_Quantity"), Nullable] public int?     TtQuantity   { get; set; } // int
		[Column, Nullable              ] public int?     Packed       { get; set; } // int
		[Column("tt_Price"), Nullable  ] public decimal? TtPrice      { get; set; } // money
		/// <summary>
		/// Jednorazowy is the only NotNull column in the view, and it is mapped by its own property
		/// name.
		/// </summary>
		[Column, NotNull               ] public int      Jednorazowy  { get; set; } // int
	}

	[Table(Schema="dbo", Name="vw_TransactionItemLeft", IsView=true)]
	public class VwTransactionItemLeft
	{
		[Column("tr_Id"), Nullable     ] public int?     TrId         { get; set; } // int
		[Column("tt_Id"), Nullable     ] public int?     TtId         { get; set; } // int
		[Column, Nullable              ] public string   Name         { get; set; } // nvarchar(255)
		[Column("tt_Quantity"), Nullable] public int?     TtQuantity   { get; set; } // int
		[Column, Nullable              ] public int?     Packed       { get; set; } // int
		[Column("tt_Price"), Nullable  ] public decimal? TtPrice      { get; set; } // money
		/// <summary>
		/// Column for column, this class matches VwTransactionItem, plus the nullable Remains.
		/// </summary>
		[Column, Nullable              ] public int?     Remains      { get; set; } // int
		[Column, NotNull               ] public int      Jednorazowy  { get; set; } // int
	}

	[Table(Schema="dbo", Name="vw_TransactionNotes", IsView=true)]
	public class VwTransactionNote
	{
		[Column("tr_Id"), NotNull] public int TrId { get; set; } // int
		/// <summary>
		/// Each row pairs one tr_Id with one ne_id, so a transaction linked to several ne_id values
		/// appears once per value.
		/// </summary>
		[Column("ne_id"), NotNull] public int NeId { get; set; } // int
	}

	[Table(Schema="dbo", Name="vw_TransactionNotesCount", IsView=true)]
	public class VwTransactionNotesCount
	{
		/// <summary>
		/// Both columns are mapped by property name. NotesCount is nullable, so callers see a null
		/// count and a zero count as different values.
		/// </summary>
		[Column, NotNull ] public int  TransId    { get; set; } // int
		[Column, Nullable] public int? NotesCount { get; set; } // int
	}

	[Table(Schema="dbo", Name="vw_TransWithCommentPrepared", IsView=true)]
	public class VwTransWithCommentPrepared
	{
		/// <summary>
		/// AuRegId is nullable while AuSvcProvId is NotNull, although both columns carry the au_
		/// prefix.
		/// </summary>
		[Column("au_RegId"), Nullable  ] public int?    AuRegId     { get; set; } // int
		[Column("ss_ProgId"), NotNull  ] public string  SsProgId    { get; set; } // varchar(255)
		[Column("ss_Name"), NotNull    ] public string  SsName      { get; set; } // nvarchar(25)
		[Column("st_SiteId"), NotNull  ] public int     StSiteId    { get; set; } // int
		[Column("au_SvcProvId"), NotNull] public int     AuSvcProvId { get; set; } // int
		[Column("tr_Id"), NotNull      ] public int     TrId        { get; set; } // int
	}

	[Table(Schema="dbo", Name="vw_UserRegistrationSites", IsView=true)]
	public class VwUserRegistrationSite
	{
		/// <summary>
		/// Unlike VwRegistrationSite, every column here is NotNull. The view has no site_id,
		/// service_id or reg_SvcUserId, and it adds user_id.
		/// </summary>
		[Column("reg_Id"), NotNull     ] public int    RegId       { get; set; } // int
		[Column("reg_name"), NotNull   ] public string RegName     { get; set; } // nvarchar(100)
		[Column("regsite_id"), NotNull ] public int    RegsiteId   { get; set; } // int
		[Column("site_name"), NotNull  ] public string SiteName    { get; set; } // nvarchar(100)
		[Column("subsite_id"), NotNull ] public int    SubsiteId   { get; set; } // int
		[Column("user_id"), NotNull    ] public int    UserId      { get; set; } // int
	}

	/// <summary>
	/// This class maps a table, not a view, and no column carries PrimaryKey. LINQ to DB therefore
	/// has no mapped key that identifies a single row.
	/// </summary>
	[Table(Schema="dbo", Name="xcs_Ewid")]
	public class XcsEwid
	{
		[Column("csx_IdSource"), NotNull] public int     CsxIdSource { get; set; } // int
		/// <summary>
		/// Level, IdFrom and Rank are nullable, so only the source id and the entry text are
		/// required on each row.
		/// </summary>
		[Column("csx_Level"), Nullable ] public int?    CsxLevel    { get; set; } // int
		[Column("csx_IdFrom"), Nullable] public int?    CsxIdFrom   { get; set; } // int
		[Column("csx_Entry"), NotNull  ] public string  CsxEntry    { get; set; } // nvarchar(25)
		[Column("csx_Rank"), Nullable  ] public int?    CsxRank     { get; set; } // int
	}

	[Table(Schema="dbo", Name="xcs_Szum")]
	public class XcsSzum
	{
		/// <summary>
		/// SzcsId is the only primary key declared in this document, and the other mapped columns
		/// of the table are NotNull.
		/// </summary>
		[Column("szcs_Id"), PrimaryKey, NotNull     ] public int    SzcsId      { get; set; } // int
		[Column("szcs_ParamId"), NotNull] public int  SzcsParamId  { get; set; } // int
		/// <summary>
		/// SzcsParamId is also ThisKey of the SzcsParam association below, which matches it to
		/// InsxParametr.IxpId. With CanBeNull=false, LINQ to DB may use an inner join when a query
		/// touches SzcsParam, so rows without a matching parameter drop out of such queries.
		/// </summary>
		[Column("szcs_Item"), NotNull   ] public string SzcsItem    { get; set; } // nvarchar(50)

		#region Associations

		/// <summary>
		/// FK_xcs_Szum_insx_Parametr
		/// </summary>
		[Association(ThisKey="SzcsParamId", OtherKey="IxpId", CanBeNull=false)]
		public InsxParametr SzcsParam { get; set; }

		#endregion
	}

}

#pragma warning restore 1591
