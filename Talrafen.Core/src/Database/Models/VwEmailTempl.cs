/*
 * Maps the dbo.vw_EmailTempl view to VwEmailTempl for LinqToDB reads; all five of its columns are
 * declared NotNull, so no property is nullable.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_EmailTempl", Schema = "dbo", IsView = true)]
    public class VwEmailTempl {
        [Column("et_Id"), NotNull] public int    EtId                 { get; set; } // int
        [Column("et_Name"), NotNull] public string EtName               { get; set; } // nvarchar(63)
        /// <summary>
        /// et_HTML is a SQL bit column read as bool.
        /// </summary>
        [Column("et_HTML"), NotNull] public bool   EtHtml               { get; set; } // bit
        [Column("et_Subject"), NotNull] public string EtSubject            { get; set; } // nvarchar(254)
        [Column("et_AttachmentsString"), NotNull] public string EtAttachmentsString { get; set; } // nvarchar(255)
    }
}
