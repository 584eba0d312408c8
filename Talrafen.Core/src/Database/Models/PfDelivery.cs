namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[pf_Delivery]
    /// </summary>
    [Table("pf_Delivery", Schema="dbo")]
    public class PfDelivery
    {
        /// <summary>
        /// Database column: [pd_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("pd_Id")]
        public int PdId { get; set; }

        /// <summary>
        /// Database column: [pd_DeliveryId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_DeliveryId")]
        public int PdDeliveryId { get; set; }

        /// <summary>
        /// Database column: [pd_PrintFormId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_PrintFormId")]
        public int PdPrintFormId { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_pf_Delivery_sl_Delivery] (dbo.sl_Delivery), ThisKey: (PdDeliveryId), OtherKey: (DmId)
        /// Back reference:
        /// - PfDeliveryslDeliveries
        /// </summary>
        [Association(ThisKey="PdDeliveryId", OtherKey="DmId", CanBeNull=false)]
        public SlDelivery PdDelivery { get; set; } = null!;

        /// <summary>
        /// Association [FK_pf_Delivery_pf_PrintForm] (dbo.pf_PrintForm), ThisKey: (PdPrintFormId), OtherKey: (PfId)
        /// Back reference:
        /// - PfDeliverypfPrintForms
        /// </summary>
        [Association(ThisKey="PdPrintFormId", OtherKey="PfId", CanBeNull=false)]
        public PfPrintForm PdPrintForm { get; set; } = null!;

        #endregion
    }
}
