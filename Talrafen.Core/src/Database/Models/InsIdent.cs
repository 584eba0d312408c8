/*
 * Maps dbo.ins_ident as a required integer, a required name of up to 50 characters and an optional
 * integer. No primary key is declared.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="ins_ident")]
    public class InsIdent {
        [Column("ido_wartosc"), NotNull] public Int32 IdoWartosc { get; set; } // int
        [Column("ido_nazwa"), NotNull] public String IdoNazwa { get; set; } // nvarchar(50)
        [Column("ido_minIdValue"), Nullable] public Int32? IdoMinIdValue { get; set; } // int
    }
}
