namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[reg_OrderEventTrackerFails]
    /// </summary>
    [Table("reg_OrderEventTrackerFails", Schema="dbo")]
    public class RegOrderEventTrackerFail
    {
        /// <summary>
        /// Database column: [oetf_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, Identity]
        [Column("oetf_Id")]
        public int OetfId { get; set; }

        /// <summary>
        /// Database column: [oetf_RegId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("oetf_RegId")]
        public int OetfRegId { get; set; }

        /// <summary>
        /// Database column: [oetf_SiteId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("oetf_SiteId")]
        public int OetfSiteId { get; set; }

        /// <summary>
        /// Database column: [oetf_CreatedAt], Type: DateTime, Nullable: False
        /// </summary>
        [NotNull]
        [Column("oetf_CreatedAt")]
        public DateTime OetfCreatedAt { get; set; }

        /// <summary>
        /// Database column: [oetf_CheckoutFormId], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("oetf_CheckoutFormId")]
        public string OetfCheckoutFormId { get; set; }

        /// <summary>
        /// Database column: [oetf_TaskJson], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("oetf_TaskJson")]
        public string OetfTaskJson { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_reg_OrderEventTrackerFails_reg__Registration] (dbo.reg__Registration), ThisKey: (OetfRegId), OtherKey: (RegId)
        /// Back reference:
        /// - RegOrderEventTrackerFailsregRegistrations
        /// </summary>
        [Association(ThisKey="OetfRegId", OtherKey="RegId", CanBeNull=false)]
        public RegRegistration OetfReg { get; set; } = null!;

        /// <summary>
        /// Association [FK_reg_OrderEventTrackerFails_st__Site] (dbo.st__Site), ThisKey: (OetfSiteId), OtherKey: (StId)
        /// Back reference:
        /// - RegOrderEventTrackerFailsstSites
        /// </summary>
        [Association(ThisKey="OetfSiteId", OtherKey="StId", CanBeNull=false)]
        public StSite OetfSite { get; set; } = null!;

        #endregion
    }
}
