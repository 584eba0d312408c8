/*
 * Maps dbo.tr_Property for LinqToDB as a link row that assigns one SlTransProperty to one
 * TrTransaction.
 */
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    [Table(Schema = "dbo", Name = "tr_Property")]
    public class TrProperty
    {
        [Column("tp_Id"), PrimaryKey, NotNull]
        public int TpId { get; set; }
        [Column("tp_TransId"), NotNull]
        public int TpTransId { get; set; }
        [Column("tp_PropId"), NotNull]
        public int TpPropId { get; set; }

        /// <summary>
        /// OtherKey TpId is SlTransProperty's key, not this class's TpId, even though the names
        /// match.
        /// </summary>
        [Association(ThisKey = "TpPropId", OtherKey = "TpId", CanBeNull = false)]
        public SlTransProperty TpProp { get; set; }
        [Association(ThisKey = "TpTransId", OtherKey = "TrId", CanBeNull = false)]
        public TrTransaction TpTran { get; set; }
    }
}
