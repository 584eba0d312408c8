/*
 * Maps dbo.ins_counter as three required integer columns. No member is marked PrimaryKey, so
 * changes must be written as filtered queries on the table.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="ins_counter")]
    public class InsCounter {
        [Column("cn_Key"), NotNull] public Int32 CnKey { get; set; } // int
        [Column("cn_MaxNumber"), NotNull] public Int32 CnMaxNumber { get; set; } // int
        [Column("cn_Object"), NotNull] public Int32 CnObject { get; set; } // int
    }
}
