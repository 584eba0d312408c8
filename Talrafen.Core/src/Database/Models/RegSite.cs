namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Database table: [dbo].[reg_Site]
    /// </summary>
    [Table("reg_Site", Schema="dbo")]
    public class RegSite
    {
        /// <summary>
        /// Database column: [rs_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("rs_Id")]
        public int RsId { get; set; }

        /// <summary>
        /// Database column: [rs_RegId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("rs_RegId")]
        public int RsRegId { get; set; }

        /// <summary>
        /// Database column: [rs_SiteId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("rs_SiteId")]
        public int RsSiteId { get; set; }

        /// <summary>
        /// Database column: [rs_Name], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("rs_Name")]
        public string RsName { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_PcPackage_reg_Site] (dbo.pc_Package), ThisKey: (RsId), OtherKey: (PcSiteId)
        /// Back reference:
        /// - PcPackageregSites
        /// </summary>
        [Association(ThisKey="RsId", OtherKey="PcSiteId", CanBeNull=true)]
        public IEnumerable<PcPackage>? PcPackageregSites { get; set; }

        /// <summary>
        /// Association [FK_pd_UserSite_reg_Site] (dbo.pd_UserSite), ThisKey: (RsId), OtherKey: (CusRegSiteId)
        /// Back reference:
        /// - PdUserSiteregSites
        /// </summary>
        [Association(ThisKey="RsId", OtherKey="CusRegSiteId", CanBeNull=true)]
        public IEnumerable<CtxUserSite>? PdUserSiteregSites { get; set; }

        /// <summary>
        /// Association [FK_reg_Site_reg__Registration] (dbo.reg__Registration), ThisKey: (RsRegId), OtherKey: (RegId)
        /// Back reference:
        /// - RegSiteregRegistrations
        /// </summary>
        [Association(ThisKey="RsRegId", OtherKey="RegId", CanBeNull=false)]
        public RegRegistration RsReg { get; set; } = null!;

        /// <summary>
        /// Association [FK_reg_Site_st__Site] (dbo.st__Site), ThisKey: (RsSiteId), OtherKey: (StId)
        /// Back reference:
        /// - RegSitestSites
        /// </summary>
        [Association(ThisKey="RsSiteId", OtherKey="StId", CanBeNull=false)]
        public StSite RsSite { get; set; } = null!;

        /// <summary>
        /// Association [FK_tr_Transaction_reg_Site] (dbo.tr_Transaction), ThisKey: (RsId), OtherKey: (TrSiteId)
        /// Back reference:
        /// - TrTransactionregSites
        /// </summary>
        [Association(ThisKey="RsId", OtherKey="TrSiteId", CanBeNull=true)]
        public IEnumerable<TrTransaction>? TrTransactionregSites { get; set; }

        #endregion
    }
}
