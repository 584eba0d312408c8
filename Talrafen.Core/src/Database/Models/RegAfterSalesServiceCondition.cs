namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[reg_AfterSalesServiceConditions]
    /// </summary>
    [Table("reg_AfterSalesServiceConditions", Schema="dbo")]
    public class RegAfterSalesServiceCondition
    {
        /// <summary>
        /// Database column: [assc_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("assc_Id")]
        public int AsscId { get; set; }

        /// <summary>
        /// Database column: [assc_RegId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("assc_RegId")]
        public int AsscRegId { get; set; }

        /// <summary>
        /// Database column: [assc_Type], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("assc_Type")]
        public int AsscType { get; set; }

        /// <summary>
        /// Database column: [assc_ExternalId], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("assc_ExternalId")]
        public string AsscExternalId { get; set; }

        /// <summary>
        /// Database column: [assc_Name], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("assc_Name")]
        public string AsscName { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_reg_AfterSalesServiceConditions_reg__Registration] (dbo.reg__Registration), ThisKey: (AsscRegId), OtherKey: (RegId)
        /// Back reference:
        /// - RegAfterSalesServiceConditionsregRegistrations
        /// </summary>
        [Association(ThisKey="AsscRegId", OtherKey="RegId", CanBeNull=false)]
        public RegRegistration AsscReg { get; set; } = null!;

        #endregion
    }
}
