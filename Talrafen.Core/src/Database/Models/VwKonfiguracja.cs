/*
 * Maps dbo.vw__Konfiguracja to VwKonfiguracja; unlike the other models, its Table attribute sets
 * no IsView, and three columns form a composite primary key.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw__Konfiguracja", Schema = "dbo")]
    public class VwKonfiguracja {
        /// <summary>
        /// The numbers in PrimaryKey set the key order: section first, then user, then service.
        /// </summary>
        [PrimaryKey(1), NotNull, Column("vwcg_Section")] public string VwcgSection     { get; set; } // nvarchar(63)
        [PrimaryKey(2), NotNull, Column("vwcg_User")] public int    VwcgUser        { get; set; } // int
        [PrimaryKey(3), NotNull, Column("vwcg_Service")] public int    VwcgService     { get; set; } // int
        /// <summary>
        /// The two varbinary(max) columns hold raw bytes or null.
        /// </summary>
        [Column("vwcg_Data"), Nullable] public byte[]? VwcgData        { get; set; } // varbinary(max)
        [Column("vwcg_FiltersData"), Nullable] public byte[]? VwcgFiltersData { get; set; } // varbinary(max)
    }
}
