namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[pl_PricingListData]
    /// </summary>
    [Table("pl_PricingListData", Schema="dbo")]
    public class PlPricingListData
    {
        /// <summary>
        /// Database column: [pd_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("pd_Id")]
        public int PdId { get; set; }

        /// <summary>
        /// Database column: [pd_PricingListId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_PricingListId")]
        public int PdPricingListId { get; set; }

        /// <summary>
        /// Database column: [pd_OptionId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_OptionId")]
        public int PdOptionId { get; set; }

        /// <summary>
        /// Database column: [pd_Cost], Type: decimal, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pd_Cost")]
        public decimal? PdCost { get; set; }

        /// <summary>
        /// Database column: [pd_Cost2], Type: decimal, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pd_Cost2")]
        public decimal? PdCost2 { get; set; }

        /// <summary>
        /// Database column: [pd_MaxItems], Type: int, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pd_MaxItems")]
        public int? PdMaxItems { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_pl_PricingListData_st_Shipping] (dbo.st_Shipping), ThisKey: (PdOptionId), OtherKey: (SsId)
        /// Back reference:
        /// - PlPricingListDatastShippings
        /// </summary>
        [Association(ThisKey="PdOptionId", OtherKey="SsId", CanBeNull=false)]
        public StShipping PdOption { get; set; } = null!;

        /// <summary>
        /// Association [FK_pl_PricingListData_sl_PricingList] (dbo.sl_PricingList), ThisKey: (PdPricingListId), OtherKey: (PlId)
        /// Back reference:
        /// - PlPricingListDataslPricingLists
        /// </summary>
        [Association(ThisKey="PdPricingListId", OtherKey="PlId", CanBeNull=false)]
        public SlPricingList PdPricingList { get; set; } = null!;

        #endregion
    }



}
