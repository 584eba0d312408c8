/*
 * Maps dbo.ins_blokada, whose rows are identified by the composite key Obid, Obextra and Obtype.
 * Each row also holds optional workstation, user name and lock time columns and a required
 * counter.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="ins_blokada")]
    public class InsBlokada {
        /// <summary>
        /// PrimaryKey(1) to (3) fixes the order of the key columns. Lookups and updates by key must
        /// supply all three values.
        /// </summary>
        [Column("obid"), PrimaryKey(1), NotNull] public Int32 Obid { get; set; } // int
        [Column("obextra"), PrimaryKey(2), NotNull] public Int32 Obextra { get; set; } // int
        [Column("obtype"), PrimaryKey(3), NotNull] public Int32 Obtype { get; set; } // int
        [Column("workstation"), Nullable] public String Workstation { get; set; } // nvarchar(32)
        [Column("username"), Nullable] public String Username { get; set; } // nvarchar(32)
        [Column("locktime"), Nullable] public DateTime? Locktime { get; set; } // datetime
        [Column("counter"), NotNull] public Int32 Counter { get; set; } // int
    }
}
