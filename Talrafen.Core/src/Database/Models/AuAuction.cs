/*
 * Maps dbo.au__Auction rows to AuAuction, the record that many child tables point back to: prices,
 * quantities, dates, counters and settings for one listing, plus ids of related rows. Scalar
 * columns are read and written directly, and the Associations region declares two kinds of links.
 * Single-object properties join a key on this row to another table's id, and CanBeNull picks a
 * left or inner join. IEnumerable properties join AuId to a key on child tables such as AuAllegro
 * and AuCategorySpecific, giving one-to-many collections. None of these are loaded unless a query
 * asks for them.
 */
namespace Talrafen.Core.Database.Models
{
    using System;
    using System.Collections.Generic;
    using LinqToDB;
    using LinqToDB.Async;
    using LinqToDB.Common;
    using LinqToDB.Configuration;
    using LinqToDB.Data;
    using LinqToDB.DataProvider;
    using LinqToDB.Expressions;
    using LinqToDB.Linq;
    using LinqToDB.Mapping;
    using LinqToDB.Reflection;
    using LinqToDB.SqlQuery;
    using LinqToDB.Tools;

    #nullable disable
    /// <summary>
    /// Association keys name properties such as AuId, not columns such as au_Id, so renaming a
    /// property means updating every ThisKey or OtherKey that mentions it.
    /// </summary>
    [Table(Schema="dbo", Name="au__Auction")]
    public class AuAuction
    {
        /// <summary>
        /// AuId is the primary key used by entity Update and Delete, and the ThisKey of every
        /// IEnumerable association below. A child row joins when its key, for example
        /// AuAllegro.AalAuctionId or AuCategorySpecific.AsAuctionId, equals it; AuPicture and
        /// AuPayment each join through their own property named ApAuctionId.
        /// </summary>
        [Column("au_Id"),                    PrimaryKey, NotNull] public int       AuId                        { get; set; } // int
        /// <summary>
        /// AuRegId backs AuReg (RegRegistration). AuRegSiteId beside it has no association and is
        /// read and written as a bare number.
        /// </summary>
        [Column("au_RegId"),                 Nullable           ] public int?    AuRegId                     { get; set; } // int
        [Column("au_RegSiteId"),             Nullable           ] public int?    AuRegSiteId                 { get; set; } // int
        /// <summary>
        /// AuSvcProvId is non-nullable, so an instance created in code holds 0 here until it is
        /// set, and an insert sends that 0.
        /// </summary>
        [Column("au_SvcProvId"),             NotNull            ] public int      AuSvcProvId                 { get; set; } // int
        /// <summary>
        /// AuSiteId, AuUserId and AuGroupId back AuSite, AuUser and AuGroup. All three use
        /// CanBeNull=true, so a null id yields a null object in a left join instead of removing the
        /// auction from the result.
        /// </summary>
        [Column("au_SiteId"),                Nullable           ] public int?    AuSiteId                    { get; set; } // int
        [Column("au_UserId"),                Nullable           ] public int?    AuUserId                    { get; set; } // int
        [Column("au_GroupId"),               Nullable           ] public int?    AuGroupId                   { get; set; } // int
        /// <summary>
        /// AuState is a plain int with no association or enum type, so its allowed values are not
        /// visible in this mapping.
        /// </summary>
        [Column("au_State"),                 NotNull            ] public int      AuState                     { get; set; } // int
        /// <summary>
        /// AuTitle is limited by its column to 75 characters, shorter than most other text columns
        /// here.
        /// </summary>
        [Column("au_Title"),                 NotNull            ] public string   AuTitle                     { get; set; } // nvarchar(75)
        [Column("au_Number"),                Nullable           ] public string   AuNumber                    { get; set; } // nvarchar(50)
        /// <summary>
        /// AuCatId has no association, and AuCatName beside it is non-nullable text, so the mapping
        /// lets the two be set separately.
        /// </summary>
        [Column("au_CatId"),                 Nullable           ] public int?    AuCatId                     { get; set; } // int
        [Column("au_CatName"),               NotNull            ] public string   AuCatName                   { get; set; } // nvarchar(100)
        /// <summary>
        /// bit columns map to bool; AuPrivate and AuShopListing below follow the same rule.
        /// </summary>
        [Column("au_Series"),                NotNull            ] public bool     AuSeries                    { get; set; } // bit
        [Column("au_TemplateId"),            Nullable           ] public int?    AuTemplateId                { get; set; } // int
        [Column("au_ProductId"),             Nullable           ] public int?    AuProductId                 { get; set; } // int
        /// <summary>
        /// AuQuantity and AuSold are separate non-nullable counts, and the mapping keeps no rule
        /// between them.
        /// </summary>
        [Column("au_Quantity"),              NotNull            ] public int      AuQuantity                  { get; set; } // int
        /// <summary>
        /// AuTypeId backs AuAuctionstAuctionType, the only single-object association here with
        /// CanBeNull=false. Navigating it gives an inner join, so an auction whose type id matches
        /// no StAuctionType row drops out of such a query. AuType further down is a separate int
        /// column with no association.
        /// </summary>
        [Column("au_TypeId"),                NotNull            ] public int      AuTypeId                    { get; set; } // int
        /// <summary>
        /// The three price columns are nullable with two decimal places, so null means no price is
        /// stored, and a value such as 10.005 does not keep its third decimal digit.
        /// </summary>
        [Column("au_StartPrice"),            Nullable           ] public decimal? AuStartPrice                { get; set; } // decimal(18, 2)
        [Column("au_MinPrice"),              Nullable           ] public decimal? AuMinPrice                  { get; set; } // decimal(18, 2)
        [Column("au_BINPrice"),              Nullable           ] public decimal? AuBINPrice                  { get; set; } // decimal(18, 2)
        /// <summary>
        /// AuCurrency is free text of up to 50 characters, not a key to any table in this mapping.
        /// </summary>
        [Column("au_Currency"),              NotNull            ] public string   AuCurrency                  { get; set; } // nvarchar(50)
        /// <summary>
        /// AuStartDate, AuDurationId and AuEndDate are all nullable. AuDurationId backs AuDuration
        /// (StDuration) with a left join, and nothing in the mapping derives the end date from the
        /// start and the duration.
        /// </summary>
        [Column("au_StartDate"),             Nullable           ] public DateTime? AuStartDate                { get; set; } // datetime
        [Column("au_DurationId"),            Nullable           ] public int?     AuDurationId                { get; set; } // int
        /// <summary>
        /// The datetime column has a smaller range than DateTime and stores time in steps of about
        /// 3 milliseconds. DateTime.MinValue therefore cannot be saved, and a value read back may
        /// differ slightly from the one written.
        /// </summary>
        [Column("au_EndDate"),               Nullable           ] public DateTime? AuEndDate                  { get; set; } // datetime
        /// <summary>
        /// AuHitCount, AuBidCount and AuWatcherCount are non-nullable ints that hold 0 on a new
        /// instance.
        /// </summary>
        [Column("au_HitCount"),              NotNull            ] public int      AuHitCount                  { get; set; } // int
        /// <summary>
        /// AuHighestBid is decimal(19, 2), one digit wider than the price columns, which allows 17
        /// digits before the point instead of 16. Unlike the prices it is non-nullable, so a new
        /// instance holds 0.
        /// </summary>
        [Column("au_HighestBid"),            NotNull            ] public decimal  AuHighestBid                { get; set; } // decimal(19, 2)
        [Column("au_BidCount"),              NotNull            ] public int      AuBidCount                  { get; set; } // int
        [Column("au_Sold"),                  NotNull            ] public int      AuSold                      { get; set; } // int
        /// <summary>
        /// Fee and commission are non-nullable decimals with two decimal places, so they hold 0
        /// rather than null when unset.
        /// </summary>
        [Column("au_Fee"),                   NotNull            ] public decimal  AuFee                       { get; set; } // decimal(18, 2)
        [Column("au_Commission"),            NotNull            ] public decimal  AuCommission                { get; set; } // decimal(18, 2)
        /// <summary>
        /// AuNote can hold up to 4000 characters, the widest text column on this table.
        /// </summary>
        [Column("au_Note"),                  NotNull            ] public string   AuNote                      { get; set; } // nvarchar(4000)
        /// <summary>
        /// AuCountryId and AuRegionId back AuCountry (StCountry) and AuRegion (StRegion) as
        /// separate left joins. The mapping does not require the region to match the country.
        /// </summary>
        [Column("au_CountryId"),             Nullable           ] public int?     AuCountryId                 { get; set; } // int
        [Column("au_RegionId"),              Nullable           ] public int?     AuRegionId                  { get; set; } // int
        /// <summary>
        /// Postal code and location are non-nullable strings of at most 50 characters each.
        /// </summary>
        [Column("au_PostalCode"),            NotNull            ] public string   AuPostalCode                { get; set; } // nvarchar(50)
        [Column("au_Location"),              NotNull            ] public string   AuLocation                  { get; set; } // nvarchar(50)
        [Column("au_Type"),                  NotNull            ] public int      AuType                      { get; set; } // int
        [Column("au_WatcherCount"),          NotNull            ] public int      AuWatcherCount              { get; set; } // int
        /// <summary>
        /// AuHtmlTemplateId and AuTemplGroupId back AuHtmlTemplate and AuTemplGroup. AuTemplateId
        /// further up is a separate nullable id with no association.
        /// </summary>
        [Column("au_HtmlTemplateId"),        Nullable           ] public int?     AuHtmlTemplateId            { get; set; } // int
        [Column("au_TemplGroupId"),          Nullable           ] public int?     AuTemplGroupId              { get; set; } // int
        /// <summary>
        /// AuShopCatId backs AuShopCat (StCategory), the only category association on this class.
        /// AuShopAutolisting is a nullable int without one.
        /// </summary>
        [Column("au_ShopCatId"),             Nullable           ] public int?     AuShopCatId                 { get; set; } // int
        [Column("au_ShopAutolisting"),       Nullable           ] public int?     AuShopAutolisting           { get; set; } // int
        /// <summary>
        /// AuShopCatName is nullable, unlike AuCatName, so code that reads it has to allow null.
        /// </summary>
        [Column("au_ShopCatName"),           Nullable           ] public string   AuShopCatName               { get; set; } // nvarchar(500)
        [Column("au_Private"),               NotNull            ] public bool     AuPrivate                   { get; set; } // bit
        [Column("au_ShopListing"),           NotNull            ] public bool     AuShopListing               { get; set; } // bit
        /// <summary>
        /// AuEnhancementOptionsAbbr is nullable text and is not tied to the AuEnhancement rows that
        /// join to this auction by AuId.
        /// </summary>
        [Column("au_EnhancementOptionsAbbr"), Nullable          ] public string   AuEnhancementOptionsAbbr    { get; set; } // nvarchar(500)
        /// <summary>
        /// AuStartAuctionScheduler and the three AuAuto ints below are non-nullable with no enum
        /// type, so a new instance holds 0 in each.
        /// </summary>
        [Column("au_StartAuctionScheduler"), NotNull            ] public int      AuStartAuctionScheduler     { get; set; } // int
        /// <summary>
        /// AuPricingListId is nullable and has no association.
        /// </summary>
        [Column("au_PricingListId"),         Nullable           ] public int?     AuPricingListId             { get; set; } // int
        [Column("au_AutoQuantitySyncMethod"), NotNull           ] public int      AuAutoQuantitySyncMethod    { get; set; } // int
        [Column("au_AutoFinishMethod"),      NotNull            ] public int      AuAutoFinishMethod          { get; set; } // int
        [Column("au_AutoFinishQuantity"),    NotNull            ] public int      AuAutoFinishQuantity        { get; set; } // int
        /// <summary>
        /// AuThumbnailId backs AuThumbnail (ImImage) through a left join, so a null id gives a null
        /// thumbnail object.
        /// </summary>
        [Column("au_ThumbnailId"),           Nullable           ] public int?     AuThumbnailId               { get; set; } // int
        /// <summary>
        /// AuEan is stored as text, so leading zeros are kept.
        /// </summary>
        [Column("au_EAN"),                   NotNull            ] public string   AuEan                       { get; set; } // nvarchar(50)
        [Column("au_InvoiceOption"),         NotNull            ] public int      AuInvoiceOption             { get; set; } // int
        /// <summary>
        /// AuPublicationCommandId and AuExternalSignature are non-nullable columns of 40 and 50
        /// characters, yet in C# they stay null on a new instance until assigned.
        /// </summary>
        [Column("au_PublicationCommandId"),  NotNull            ] public string   AuPublicationCommandId      { get; set; } // nvarchar(40)
        [Column("au_ExternalSignature"),     NotNull            ] public string   AuExternalSignature         { get; set; } // nvarchar(50)

        #region Associations

        /// <summary>
        /// au_Picture.FK_au_Picture_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="ApAuctionId", CanBeNull=true)]
        public IEnumerable<AuPicture> ApPictureitItems { get; set; }

        /// <summary>
        /// au_CategorySpecific.FK_as_CategorySpecific_au_Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="AsAuctionId", CanBeNull=true)]
        public IEnumerable<AuCategorySpecific> AsCategorySpecificauAuctions { get; set; }

        /// <summary>
        /// au_Allegro.FK_au_Allegro_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="AalAuctionId", CanBeNull=true)]
        public IEnumerable<AuAllegro> AuAllegroauAuctions { get; set; }

        /// <summary>
        /// FK_au__Auction_st_AuctionType
        /// </summary>
        [Association(ThisKey="AuTypeId", OtherKey="AtId", CanBeNull=false)]
        public StAuctionType AuAuctionstAuctionType { get; set; }

        /// <summary>
        /// FK_au__Auction_st_Country
        /// </summary>
        [Association(ThisKey="AuCountryId", OtherKey="ScId", CanBeNull=true)]
        public StCountry AuCountry { get; set; }

        /// <summary>
        /// au_descriptionImage.FK_au_descriptionImage_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="DiAuctionId", CanBeNull=true)]
        public IEnumerable<AuDescriptionImage> AuDescriptionImageauAllegroes { get; set; }

        /// <summary>
        /// FK_au__Auction_st_Duration
        /// </summary>
        [Association(ThisKey="AuDurationId", OtherKey="SdId", CanBeNull=true)]
        public StDuration AuDuration { get; set; }

        /// <summary>
        /// au_ebay.FK_au_ebay_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="AebAuctionId", CanBeNull=true)]
        public IEnumerable<AuEbay> AuEbayauAuctions { get; set; }

        /// <summary>
        /// au_Enhancement.FK_au_Enhancement_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="AeAuctionId", CanBeNull=true)]
        public IEnumerable<AuEnhancement> AuEnhancementauAuctions { get; set; }

        /// <summary>
        /// au_Error.FK_au_Error_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="AeParentId", CanBeNull=true)]
        public IEnumerable<AuError> AuErrorauAuctions { get; set; }

        /// <summary>
        /// au_Feature.FK_au_Feature_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="FeObjectId", CanBeNull=true)]
        public IEnumerable<AuFeature> AuFeaturesauAuctions { get; set; }

        /// <summary>
        /// FK_au__Auction_sl_AuctionGroup
        /// </summary>
        [Association(ThisKey="AuGroupId", OtherKey="AgId", CanBeNull=true)]
        public SlAuctionGroup AuGroup { get; set; }

        /// <summary>
        /// FK_au__Auction_tp__HtmlTemplate
        /// </summary>
        [Association(ThisKey="AuHtmlTemplateId", OtherKey="TpId", CanBeNull=true)]
        public TpHtmlTemplate AuHtmlTemplate { get; set; }

        /// <summary>
        /// au_Note.FK_au_Note_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="AnAuctionId", CanBeNull=true)]
        public IEnumerable<AuNote> AuNoteauAuctions { get; set; }

        /// <summary>
        /// au_Payment.FK_au_Payment_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="ApAuctionId", CanBeNull=true)]
        public IEnumerable<AuPayment> AuPaymentauAuctions { get; set; }

        /// <summary>
        /// au_PendingChanges.FK_au_ItemChanges_au_Item
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="ApcAuctionId", CanBeNull=true)]
        public IEnumerable<AuPendingChange> AuPendingChangesauAuctions { get; set; }

        /// <summary>
        /// FK_au__Auction_it__Item
        /// </summary>
        [Association(ThisKey="AuProductId", OtherKey="ItId", CanBeNull=true)]
        public ItItem AuProduct { get; set; }

        /// <summary>
        /// FK_au__Auction_reg__Registration
        /// </summary>
        [Association(ThisKey="AuRegId", OtherKey="RegId", CanBeNull=true)]
        public RegRegistration AuReg { get; set; }

        /// <summary>
        /// FK_au__Auction_st_Region
        /// </summary>
        [Association(ThisKey="AuRegionId", OtherKey="SrId", CanBeNull=true)]
        public StRegion AuRegion { get; set; }

        /// <summary>
        /// au_Shipping.FK_au_Shipping_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="AsAuctionId", CanBeNull=true)]
        public IEnumerable<AuShipping> AuShippingauAuctions { get; set; }

        /// <summary>
        /// FK_au__Auction_st_Category
        /// </summary>
        [Association(ThisKey="AuShopCatId", OtherKey="CatId", CanBeNull=true)]
        public StCategory AuShopCat { get; set; }

        /// <summary>
        /// FK_au__Auction_st__Site
        /// </summary>
        [Association(ThisKey="AuSiteId", OtherKey="StId", CanBeNull=true)]
        public StSite AuSite { get; set; }

        /// <summary>
        /// FK_au__Auction_sl_AuctionTemplateGroup
        /// </summary>
        [Association(ThisKey="AuTemplGroupId", OtherKey="AtgId", CanBeNull=true)]
        public SlAuctionTemplateGroup AuTemplGroup { get; set; }

        /// <summary>
        /// FK_au__Auction_im__Image
        /// </summary>
        [Association(ThisKey="AuThumbnailId", OtherKey="ImId", CanBeNull=true)]
        public ImImage AuThumbnail { get; set; }

        /// <summary>
        /// au_TransactionProperty.FK_au_TransactionProperty_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="AtpAuctionId", CanBeNull=true)]
        public IEnumerable<AuTransactionProperty> AuTransactionPropertyauAuctions { get; set; }

        /// <summary>
        /// FK_au__Auction_sl_User
        /// </summary>
        [Association(ThisKey="AuUserId", OtherKey="UsrId", CanBeNull=true)]
        public SlUser AuUser { get; set; }

        /// <summary>
        /// em_Email.FK_em_Email_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="EmAuctionId", CanBeNull=true)]
        public IEnumerable<EmEmail> EmEmailauAuctions { get; set; }

        /// <summary>
        /// it_AuctionTemplate.FK_it_AuctionTemplate_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="IaAuctionId", CanBeNull=true)]
        public IEnumerable<ItAuctionTemplate> ItAuctionTemplateauAuctions { get; set; }

        /// <summary>
        /// tr__Transaction.FK_tr__Transaction_au__Auction
        /// </summary>
        [Association(ThisKey="AuId", OtherKey="TrAuctionId", CanBeNull=true)]
        public IEnumerable<TrTransaction> TrTransactionauAuctions { get; set; }

        #endregion
    }
}
