namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Database table: [dbo].[reg__Registration]
    /// </summary>
    [Table("reg__Registration", Schema="dbo")]
    public class RegRegistration
    {
        /// <summary>
        /// Database column: [reg_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("reg_Id")]
        public int RegId { get; set; }

        /// <summary>
        /// Database column: [reg_Username], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("reg_Username")]
        public string RegUsername { get; set; }

        /// <summary>
        /// Database column: [reg_Description], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("reg_Description")]
        public string RegDescription { get; set; }

        /// <summary>
        /// Database column: [reg_SvcProvId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("reg_SvcProvId")]
        public int RegSvcProvId { get; set; }

        /// <summary>
        /// Database column: [reg_SvcUserId], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("reg_SvcUserId")]
        public string RegSvcUserId { get; set; }

        /// <summary>
        /// Database column: [reg_Name], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("reg_Name")]
        public string RegName { get; set; }

        /// <summary>
        /// Database column: [reg_FullName], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("reg_FullName")]
        public string RegFullName { get; set; }

        /// <summary>
        /// Database column: [reg_EmailId], Type: int, Nullable: True
        /// </summary>
        [Nullable]
        [Column("reg_EmailId")]
        public int? RegEmailId { get; set; }

        /// <summary>
        /// Database column: [reg_Active], Type: bool, Nullable: False
        /// </summary>
        [NotNull]
        [Column("reg_Active")]
        public bool RegActive { get; set; }

        /// <summary>
        /// Database column: [reg_HasShop], Type: bool, Nullable: False
        /// </summary>
        [NotNull]
        [Column("reg_HasShop")]
        public bool RegHasShop { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_AuAuction_reg__Registration] (dbo.au_Auction), ThisKey: (RegId), OtherKey: (AuRegId)
        /// Back reference:
        /// - AuAuctionregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="AuRegId", CanBeNull=true)]
        public IEnumerable<AuAuction>? AuAuctionregRegistrations { get; set; }

        /// <summary>
        /// Association [FK_PcPackage_reg__Registration] (dbo.pc_Package), ThisKey: (RegId), OtherKey: (PcRegId)
        /// Back reference:
        /// - PcPackageregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="PcRegId", CanBeNull=true)]
        public IEnumerable<PcPackage>? PcPackageregRegistrations { get; set; }

        /// <summary>
        /// Association [FK_reg_AfterSalesServiceConditions_reg__Registration] (dbo.reg_AfterSalesServiceConditions), ThisKey: (RegId), OtherKey: (AsscRegId)
        /// Back reference:
        /// - RegAfterSalesServiceConditionsregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="AsscRegId", CanBeNull=true)]
        public IEnumerable<RegAfterSalesServiceCondition>? RegAfterSalesServiceConditionsregRegistrations { get; set; }

        /// <summary>
        /// Association [FK_reg_Data_reg__Registration] (dbo.reg_Data), ThisKey: (RegId), OtherKey: (RdRegId)
        /// Back reference:
        /// - RegDataregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="RdRegId", CanBeNull=true)]
        public IEnumerable<RegData>? RegDataregRegistrations { get; set; }

        /// <summary>
        /// Association [FK_reg_OrderEventTrackerFails_reg__Registration] (dbo.reg_OrderEventTrackerFails), ThisKey: (RegId), OtherKey: (OetfRegId)
        /// Back reference:
        /// - RegOrderEventTrackerFailsregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="OetfRegId", CanBeNull=true)]
        public IEnumerable<RegOrderEventTrackerFail>? RegOrderEventTrackerFailsregRegistrations { get; set; }

        /// <summary>
        /// Association [FK_reg_Site_reg__Registration] (dbo.reg_Site), ThisKey: (RegId), OtherKey: (RsRegId)
        /// Back reference:
        /// - RegSiteregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="RsRegId", CanBeNull=true)]
        public IEnumerable<RegSite>? RegSiteregRegistrations { get; set; }

        /// <summary>
        /// Association [FK_sl_PricingList_reg__Registration] (dbo.sl_PricingList), ThisKey: (RegId), OtherKey: (PlRegId)
        /// Back reference:
        /// - SlPricingListregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="PlRegId", CanBeNull=true)]
        public IEnumerable<SlPricingList>? SlPricingListregRegistrations { get; set; }

        /// <summary>
        /// Association [FK_st_Category_reg__Registration] (dbo.st_Category), ThisKey: (RegId), OtherKey: (CatRegId)
        /// Back reference:
        /// - StCategoryregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="CatRegId", CanBeNull=true)]
        public IEnumerable<StCategory>? StCategoryregRegistrations { get; set; }

        /// <summary>
        /// Association [FK_tr_Transaction_reg__Registration] (dbo.tr_Transaction), ThisKey: (RegId), OtherKey: (TrRegId)
        /// Back reference:
        /// - TrTransactionregRegistrations
        /// </summary>
        [Association(ThisKey="RegId", OtherKey="TrRegId", CanBeNull=true)]
        public IEnumerable<TrTransaction>? TrTransactionregRegistrations { get; set; }

        #endregion
    }
}
