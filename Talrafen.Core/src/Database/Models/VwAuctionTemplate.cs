/*
 * Maps rows of the dbo.vw_AuctionTemplate view to a LinqToDB entity, so queries can read them as
 * typed objects. Each property is tied to a view column by a Column attribute. The NotNull or
 * Nullable attribute beside it sets whether LinqToDB treats that column as able to hold NULL. The
 * class holds no logic of its own: a LinqToDB data connection builds the SQL from these attributes
 * and fills the properties when rows are read.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// IsView marks the mapped object as a view rather than a table. Schema and Name give the exact
	/// object that generated queries select from.
	/// </summary>
	[Table(Schema="dbo", Name="vw_AuctionTemplate", IsView=true)]
	public class VwAuctionTemplate
	{
		/// <summary>
		/// Column names differ from property names here. LINQ expressions use the property, such as
		/// AuId, while the generated SQL uses the quoted name, such as au_Id. Renaming a property
		/// leaves the SQL unchanged, but editing the string changes which column is read.
		/// </summary>
		[NotNull                ] [Column("au_Id"                   )] public int       AuId                    { get; set; }
		/// <summary>
		/// Id columns mapped as int? with Nullable, such as AuRegId, AuSiteId, AuUserId and
		/// AuGroupId, may be missing on any row, so code reading them must handle null.
		/// </summary>
		[Nullable               ] [Column("au_RegId"                )] public int?      AuRegId                 { get; set; }
		[Nullable               ] [Column("au_RegSiteId"            )] public int?      AuRegSiteId             { get; set; }
		[NotNull                ] [Column("au_SvcProvId"            )] public int       AuSvcProvId             { get; set; }
		[Nullable               ] [Column("au_SiteId"               )] public int?      AuSiteId                { get; set; }
		[Nullable               ] [Column("au_UserId"               )] public int?      AuUserId                { get; set; }
		[Nullable               ] [Column("au_GroupId"              )] public int?      AuGroupId               { get; set; }
		[NotNull                ] [Column("au_State"                )] public int       AuState                 { get; set; }
		/// <summary>
		/// Strings carry NotNull or Nullable too. AuTitle is declared non-nullable in the mapping,
		/// while AuNumber below may be null, even though both are plain string in C#.
		/// </summary>
		[NotNull                ] [Column("au_Title"                )] public string    AuTitle                 { get; set; }
		[Nullable               ] [Column("au_Number"               )] public string    AuNumber                { get; set; }
		[Nullable               ] [Column("au_CatId"                )] public int?      AuCatId                 { get; set; }
		[NotNull                ] [Column("au_CatName"              )] public string    AuCatName               { get; set; }
		[NotNull                ] [Column("au_Series"               )] public bool      AuSeries                { get; set; }
		[Nullable               ] [Column("au_TemplateId"           )] public int?      AuTemplateId            { get; set; }
		[Nullable               ] [Column("au_ProductId"            )] public int?      AuProductId             { get; set; }
		[NotNull                ] [Column("au_Quantity"             )] public int       AuQuantity              { get; set; }
		[NotNull                ] [Column("au_TypeId"               )] public int       AuTypeId                { get; set; }
		/// <summary>
		/// The start, minimum and BIN prices are each decimal? and may be null independently.
		/// AuHighestBid, AuFee and AuCommission further down are mapped as non-nullable decimal.
		/// </summary>
		[Nullable               ] [Column("au_StartPrice"           )] public decimal?  AuStartPrice            { get; set; }
		[Nullable               ] [Column("au_MinPrice"             )] public decimal?  AuMinPrice              { get; set; }
		[Nullable               ] [Column("au_BINPrice"             )] public decimal?  AuBINPrice              { get; set; }
		[NotNull                ] [Column("au_Currency"             )] public string    AuCurrency              { get; set; }
		/// <summary>
		/// The start date, duration id and end date are all nullable, so no row is guaranteed to
		/// carry any of them.
		/// </summary>
		[Nullable               ] [Column("au_StartDate"            )] public DateTime? AuStartDate             { get; set; }
		[Nullable               ] [Column("au_DurationId"           )] public int?      AuDurationId            { get; set; }
		[Nullable               ] [Column("au_EndDate"              )] public DateTime? AuEndDate               { get; set; }
		[NotNull                ] [Column("au_HitCount"             )] public int       AuHitCount              { get; set; }
		[NotNull                ] [Column("au_HighestBid"           )] public decimal   AuHighestBid            { get; set; }
		[NotNull                ] [Column("au_BidCount"             )] public int       AuBidCount              { get; set; }
		[NotNull                ] [Column("au_Sold"                 )] public int       AuSold                  { get; set; }
		[NotNull                ] [Column("au_Fee"                  )] public decimal   AuFee                   { get; set; }
		[NotNull                ] [Column("au_Commission"           )] public decimal   AuCommission            { get; set; }
		[NotNull                ] [Column("au_Note"                 )] public string    AuNote                  { get; set; }
		[Nullable               ] [Column("au_CountryId"            )] public int?      AuCountryId             { get; set; }
		[Nullable               ] [Column("au_RegionId"             )] public int?      AuRegionId              { get; set; }
		[NotNull                ] [Column("au_PostalCode"           )] public string    AuPostalCode            { get; set; }
		[NotNull                ] [Column("au_Location"             )] public string    AuLocation              { get; set; }
		/// <summary>
		/// AuType is a separate non-nullable int column from AuTypeId above; the two are mapped
		/// independently.
		/// </summary>
		[NotNull                ] [Column("au_Type"                 )] public int       AuType                  { get; set; }
		[NotNull                ] [Column("au_WatcherCount"         )] public int       AuWatcherCount          { get; set; }
		[Nullable               ] [Column("au_HtmlTemplateId"       )] public int?      AuHtmlTemplateId        { get; set; }
		[Nullable               ] [Column("au_TemplGroupId"         )] public int?      AuTemplGroupId          { get; set; }
		[Nullable               ] [Column("au_ShopCatId"            )] public int?      AuShopCatId             { get; set; }
		[Nullable               ] [Column("au_ShopAutolisting"      )] public int?      AuShopAutolisting       { get; set; }
		[Nullable               ] [Column("au_ShopCatName"          )] public string    AuShopCatName           { get; set; }
		/// <summary>
		/// AuPrivate and AuShopListing are non-nullable bool, so each row carries a definite true
		/// or false for both.
		/// </summary>
		[NotNull                ] [Column("au_Private"              )] public bool      AuPrivate               { get; set; }
		[NotNull                ] [Column("au_ShopListing"          )] public bool      AuShopListing           { get; set; }
		[Nullable               ] [Column("au_EnhancementOptionsAbbr")] public string    AuEnhancementOptionsAbbr{ get; set; }
		[NotNull                ] [Column("au_StartAuctionScheduler")] public int       AuStartAuctionScheduler { get; set; }
		[Nullable               ] [Column("au_PricingListId"        )] public int?      AuPricingListId         { get; set; }
		[NotNull                ] [Column("au_AutoQuantitySyncMethod")] public int       AuAutoQuantitySyncMethod{ get; set; }
		[NotNull                ] [Column("au_AutoFinishMethod"     )] public int       AuAutoFinishMethod      { get; set; }
		/// <summary>
		/// CatCatId comes from a cat_ column rather than an au_ one and is a string. AuCatId is an
		/// int?, so comparing the two needs a conversion.
		/// </summary>
		[Nullable               ] [Column("cat_CatId"               )] public string    CatCatId                { get; set; }
		/// <summary>
		/// A bare Column attribute takes the column name from the property, so this maps a view
		/// column named ImpliedWarranty. The same holds for ReturnPolicy and Warranty below, so
		/// renaming any of these properties renames the column the SQL asks for.
		/// </summary>
		[Nullable               ] [Column                             ] public string    ImpliedWarranty         { get; set; }
		[Nullable               ] [Column                             ] public string    ReturnPolicy            { get; set; }
		[Nullable               ] [Column                             ] public string    Warranty                { get; set; }
	}
}
