/*
 * Maps dbo.tr_History for LinqToDB as timestamped text entries per transaction, each with an
 * optional user id.
 */
using System;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    [Table(Schema = "dbo", Name = "tr_History")]
    public class TrHistory
    {
        /// <summary>
        /// No column is marked as primary key and no association is declared, so linking an entry
        /// to its transaction takes an explicit join on ThTransId.
        /// </summary>
        [Column("th_Id"), NotNull]
        public int ThId { get; set; }
        [Column("th_TransId"), NotNull]
        public int ThTransId { get; set; }
        [Column("th_Time"), NotNull]
        public DateTime ThTime { get; set; }
        [Column("th_UserId"), Nullable]
        public int? ThUserId { get; set; }
        [Column("th_Entry"), NotNull]
        public string ThEntry { get; set; }
    }
}
