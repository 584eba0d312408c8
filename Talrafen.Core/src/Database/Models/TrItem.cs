/*
 * Maps dbo.tr_Item for LinqToDB as line items of a transaction. Each row has a quantity, a decimal
 * price and a unit weight, and belongs to one TrTransaction through TtTransId. A row may also
 * refer to an ItItem and to a second, original transaction.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    [Table(Schema = "dbo", Name = "tr_Item")]
    public class TrItem
    {
        [Column("tt_Id"), PrimaryKey, NotNull]
        public int TtId { get; set; }
        [Column("tt_TransId"), NotNull]
        public int TtTransId { get; set; }
        [Column("tt_ItemId"), Nullable]
        public int? TtItemId { get; set; }
        [Column("tt_Name"), Nullable]
        public string TtName { get; set; }
        [Column("tt_Quantity"), NotNull]
        public int TtQuantity { get; set; }
        [Column("tt_Price"), NotNull]
        public decimal TtPrice { get; set; }
        [Column("tt_OrigTransId"), Nullable]
        public int? TtOrigTransId { get; set; }
        [Column("tt_UnitWeight"), NotNull]
        public decimal TtUnitWeight { get; set; }

        /// <summary>
        /// This one-to-many association collects the PcItem rows whose PtTransItemId equals this
        /// row's TtId.
        /// </summary>
        [Association(ThisKey = "TtId", OtherKey = "PtTransItemId", CanBeNull = true)]
        public IEnumerable<PcItem> PcItemtrItems { get; set; }
        [Association(ThisKey = "TtItemId", OtherKey = "ItId", CanBeNull = true)]
        public ItItem TtItem { get; set; }
        /// <summary>
        /// TtOrigTran and TtTran both target TrTransaction.TrId. The first is a left join on the
        /// optional TtOrigTransId, and the second is an inner join on the required TtTransId.
        /// </summary>
        [Association(ThisKey = "TtOrigTransId", OtherKey = "TrId", CanBeNull = true)]
        public TrTransaction TtOrigTran { get; set; }
        [Association(ThisKey = "TtTransId", OtherKey = "TrId", CanBeNull = false)]
        public TrTransaction TtTran { get; set; }
    }
}
