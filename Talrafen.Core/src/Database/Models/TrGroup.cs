/*
 * Maps dbo.tr_Group for LinqToDB. Each row pairs a transaction (TgTransId) with a primary
 * transaction (TgPrimaryTransId), and both are required.
 */
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    [Table(Schema = "dbo", Name = "tr_Group")]
    public class TrGroup
    {
        [Column("tg_Id"), PrimaryKey, NotNull]
        public int TgId { get; set; }
        [Column("tg_TransId"), NotNull]
        public int TgTransId { get; set; }
        [Column("tg_PrimaryTransId"), NotNull]
        public int TgPrimaryTransId { get; set; }

        /// <summary>
        /// Both navigations target TrTransaction.TrId with inner joins, so the navigation you use
        /// decides which side of the pair is loaded.
        /// </summary>
        [Association(ThisKey = "TgPrimaryTransId", OtherKey = "TrId", CanBeNull = false)]
        public TrTransaction TgPrimaryTran { get; set; }
        [Association(ThisKey = "TgTransId", OtherKey = "TrId", CanBeNull = false)]
        public TrTransaction TgTran { get; set; }
    }
}
