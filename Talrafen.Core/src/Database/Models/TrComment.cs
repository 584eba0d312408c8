/*
 * Maps dbo.tr_Comment rows for LinqToDB. Each row belongs to one TrTransaction through TcTransId
 * and holds a sent and a received set of date, text and score, all nullable, so either side can be
 * filled on its own.
 */
using System;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    [Table(Schema = "dbo", Name = "tr_Comment")]
    public class TrComment
    {
        [Column("tc_Id"), PrimaryKey, NotNull]
        public int TcId { get; set; }
        [Column("tc_TransId"), NotNull]
        public int TcTransId { get; set; }
        [Column("tc_SentDate"), Nullable]
        public DateTime? TcSentDate { get; set; }
        [Column("tc_SentComment"), Nullable]
        public string TcSentComment { get; set; }
        [Column("tc_SentScore"), Nullable]
        public int? TcSentScore { get; set; }
        [Column("tc_ReceivedDate"), Nullable]
        public DateTime? TcReceivedDate { get; set; }
        [Column("tc_ReceivedComment"), Nullable]
        public string TcReceivedComment { get; set; }
        [Column("tc_ReceivedScore"), Nullable]
        public int? TcReceivedScore { get; set; }
        [Column("tc_ExternalId"), Nullable]
        public string TcExternalId { get; set; }

        /// <summary>
        /// CanBeNull = false makes LinqToDB use an inner join, so comments whose TcTransId has no
        /// matching TrId drop out of queries that go through TcTran.
        /// </summary>
        [Association(ThisKey = "TcTransId", OtherKey = "TrId", CanBeNull = false)]
        public TrTransaction TcTran { get; set; }
    }
}
