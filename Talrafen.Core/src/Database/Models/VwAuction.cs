/*
 * Maps each row of the dbo.vw_Auction view onto a VwAuction object so LinqToDB queries can read
 * auction listings as typed properties. The Table attribute with IsView = true marks the source as
 * a view, not a base table. Each Column attribute ties a property to one view column, and NotNull
 * or Nullable tells the mapper whether that column may hold NULL. Columns marked Nullable use
 * int?, decimal?, DateTime? or bool? (or string), so a NULL can come back as null. The trailing
 * comment on each property records the SQL type it reads.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// View
	/// </summary>
	[Table("vw_Auction", Schema = "dbo", IsView = true)]
	public class VwAuction
	{
		/// <summary>
		/// au_Id is NotNull and a plain int, so every row carries an auction id. The same au_Id
		/// column name also appears in several other view models in this folder.
		/// </summary>
		[Column("au_Id"  ), NotNull]
		public int AuId                                  { get; set; } // int
		[Column("au_RegId"  ), Nullable]
		public int? AuRegId                              { get; set; } // int
		[Column("au_RegSiteId"  ), Nullable]
		public int? AuRegSiteId                          { get; set; } // int
		[Column("au_SvcProvId"  ), NotNull]
		public int AuSvcProvId                           { get; set; } // int
		[Column("au_SiteId"  ), Nullable]
		public int? AuSiteId                             { get; set; } // int
		[Column("au_UserId"  ), Nullable]
		public int? AuUserId                             { get; set; } // int
		[Column("au_GroupId"  ), Nullable]
		public int? AuGroupId                            { get; set; } // int
		/// <summary>
		/// The view returns au_State as a raw int code, and this model gives it no named meaning.
		/// </summary>
		[Column("au_State"  ), NotNull]
		public int AuState                               { get; set; } // int
		[Column("au_Title"  ), NotNull]
		public string AuTitle                            { get; set; } // nvarchar(255)
		[Column("au_Number"  ), Nullable]
		public string AuNumber                           { get; set; } // varchar(20)
		[Column("au_CatId"  ), Nullable]
		public int? AuCatId                              { get; set; } // int
		[Column("au_CatName"  ), NotNull]
		public string AuCatName                          { get; set; } // nvarchar(100)
		[Column("au_Series"  ), NotNull]
		public bool AuSeries                             { get; set; } // bit
		[Column("au_TemplateId"  ), Nullable]
		public int? AuTemplateId                         { get; set; } // int
		[Column("au_ProductId"  ), Nullable]
		public int? AuProductId                          { get; set; } // int
		[Column("au_Quantity"  ), NotNull]
		public int AuQuantity                            { get; set; } // int
		[Column("au_TypeId"  ), NotNull]
		public int AuTypeId                              { get; set; } // int
		/// <summary>
		/// The start, minimum and BIN prices are SQL money values read as decimal?. Any of them can
		/// be null, unlike AuHighestBid, which is NotNull.
		/// </summary>
		[Column("au_StartPrice"  ), Nullable]
		public decimal? AuStartPrice                     { get; set; } // money
		[Column("au_MinPrice"  ), Nullable]
		public decimal? AuMinPrice                       { get; set; } // money
		[Column("au_BINPrice"  ), Nullable]
		public decimal? AuBINPrice                       { get; set; } // money
		/// <summary>
		/// Because the column is varchar(3), the currency value holds at most three characters.
		/// </summary>
		[Column("au_Currency"  ), NotNull]
		public string AuCurrency                         { get; set; } // varchar(3)
		/// <summary>
		/// smalldatetime stores only whole minutes, so seconds written to this column are rounded
		/// and will not read back exactly.
		/// </summary>
		[Column("au_StartDate"  ), Nullable]
		public DateTime? AuStartDate                     { get; set; } // smalldatetime
		[Column("au_DurationId"  ), Nullable]
		public int? AuDurationId                         { get; set; } // int
		[Column("au_EndDate"  ), Nullable]
		public DateTime? AuEndDate                       { get; set; } // smalldatetime
		[Column("au_HitCount"  ), NotNull]
		public int AuHitCount                            { get; set; } // int
		/// <summary>
		/// AuHighestBid is NotNull, so it always reads as a decimal, even when AuBidCount is zero.
		/// </summary>
		[Column("au_HighestBid"  ), NotNull]
		public decimal AuHighestBid                      { get; set; } // money
		[Column("au_BidCount"  ), NotNull]
		public int AuBidCount                            { get; set; } // int
		[Column("au_Sold"  ), NotNull]
		public int AuSold                                { get; set; } // int
		/// <summary>
		/// A Column attribute with no name makes LinqToDB use the property name, LeftOnAuction, as
		/// the column name.
		/// </summary>
		[Column, Nullable]
		public int? LeftOnAuction                        { get; set; } // int
		[Column("au_Fee"  ), NotNull]
		public decimal AuFee                             { get; set; } // money
		[Column("au_Commission"  ), NotNull]
		public decimal AuCommission                      { get; set; } // money
		[Column("au_Note"  ), NotNull]
		public string AuNote                             { get; set; } // nvarchar(512)
		[Column("au_CountryId"  ), Nullable]
		public int? AuCountryId                          { get; set; } // int
		[Column("au_RegionId"  ), Nullable]
		public int? AuRegionId                           { get; set; } // int
		[Column("au_PostalCode"  ), NotNull]
		public string AuPostalCode                       { get; set; } // nvarchar(12)
		[Column("au_Location"  ), NotNull]
		public string AuLocation                         { get; set; } // nvarchar(64)
		[Column("au_Type"  ), NotNull]
		public int AuType                                { get; set; } // int
		[Column("au_WatcherCount"  ), NotNull]
		public int AuWatcherCount                        { get; set; } // int
		[Column("au_HtmlTemplateId"  ), Nullable]
		public int? AuHtmlTemplateId                     { get; set; } // int
		[Column("au_TemplGroupId"  ), Nullable]
		public int? AuTemplGroupId                       { get; set; } // int
		[Column("au_ShopCatId"  ), Nullable]
		public int? AuShopCatId                          { get; set; } // int
		[Column("au_ShopAutolisting"  ), Nullable]
		public int? AuShopAutolisting                    { get; set; } // int
		[Column("au_ShopCatName"  ), Nullable]
		public string AuShopCatName                      { get; set; } // nvarchar(100)
		[Column("au_Private"  ), NotNull]
		public bool AuPrivate                            { get; set; } // bit
		[Column("au_ShopListing"  ), NotNull]
		public bool AuShopListing                        { get; set; } // bit
		/// <summary>
		/// decimal(10,3) allows seven digits before the point and three after, so the largest value
		/// is 9999999.999.
		/// </summary>
		[Column("effect"  ), Nullable]
		public decimal? Effect                           { get; set; } // decimal(10,3)
		/// <summary>
		/// decimal(6,3) leaves only three digits before the point, so the value must stay at or
		/// below 999.999.
		/// </summary>
		[Column("price"  ), Nullable]
		public decimal? Price                            { get; set; } // decimal(6,3)
		[Column("au_EnhancementOptionsAbbr"  ), Nullable]
		public string AuEnhancementOptionsAbbr           { get; set; } // varchar(32)
		[Column("scheduler"  ), Nullable]
		public string Scheduler                          { get; set; } // varchar(15)
		/// <summary>
		/// The attribute names no column, so the mapped column is PricingListName. The id that goes
		/// with it comes from au_PricingListId further down.
		/// </summary>
		[Column, Nullable]
		public string PricingListName                    { get; set; } // nvarchar(255)
		[Column("au_AutoQuantitySyncMethod"  ), NotNull]
		public int AuAutoQuantitySyncMethod              { get; set; } // int
		[Column("au_AutoFinishMethod"  ), NotNull]
		public int AuAutoFinishMethod                    { get; set; } // int
		[Column("au_ExistNotes"  ), NotNull]
		public int AuExistNotes                          { get; set; } // int
		/// <summary>
		/// This column is also unnamed in its attribute, so LinqToDB reads it from a column called
		/// ExternalSyncState.
		/// </summary>
		[Column, Nullable]
		public int? ExternalSyncState                    { get; set; } // int
		/// <summary>
		/// end_days_left is nullable and is the view's own column, separate from AuEndDate, which
		/// can also be null.
		/// </summary>
		[Column("end_days_left"  ), Nullable]
		public int? EndDaysLeft                          { get; set; } // int
		[Column("au_PricingListId"  ), Nullable]
		public int? AuPricingListId                      { get; set; } // int
		[Column("thumbnail"  ), Nullable]
		public int? Thumbnail                            { get; set; } // int
		/// <summary>
		/// au_EAN is varchar(13) and NotNull, so it always reads as a string of at most 13
		/// characters.
		/// </summary>
		[Column("au_EAN"  ), NotNull]
		public string AuEan                              { get; set; } // varchar(13)
		/// <summary>
		/// ImpliedWarranty, ReturnPolicy and Warranty each hold at most one character
		/// (nvarchar(1)). Each is matched by its property name because the attributes name no
		/// column.
		/// </summary>
		[Column, Nullable]
		public string ImpliedWarranty                    { get; set; } // nvarchar(1)
		[Column, Nullable]
		public string ReturnPolicy                       { get; set; } // nvarchar(1)
		[Column, Nullable]
		public string Warranty                           { get; set; } // nvarchar(1)
		/// <summary>
		/// Although the name suggests an id, cat_CatId is nvarchar(100) and maps to string, so
		/// compare it as text, not as a number.
		/// </summary>
		[Column("cat_CatId"  ), Nullable]
		public string CatCatId                           { get; set; } // nvarchar(100)
		/// <summary>
		/// A smallint column is read into int?, and every smallint value fits in an int.
		/// </summary>
		[Column("aal_FulfillmentTime"  ), Nullable]
		public int? AalFulfillmentTime                   { get; set; } // smallint
		[Column, Nullable]
		public bool? IsError                             { get; set; } // int
		/// <summary>
		/// au_ExternalSignature is NotNull varchar(500) text.
		/// </summary>
		[Column("au_ExternalSignature"  ), NotNull]
		public string AuExternalSignature                { get; set; } // varchar(500)
	}
}
