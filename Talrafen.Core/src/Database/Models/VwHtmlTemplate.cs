/*
 * Maps the dbo.vw_HtmlTemplate view to VwHtmlTemplate for LinqToDB reads; all eight columns are
 * NotNull, including both datetime stamps, so no property can come back null.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_HtmlTemplate", Schema = "dbo", IsView = true)]
    public class VwHtmlTemplate {
        [Column("tp_Id"), NotNull] public int      TpId              { get; set; } // int
        [Column("tp_Name"), NotNull] public string   TpName            { get; set; } // nvarchar(63)
        /// <summary>
        /// usr_Name and ln_Symbol carry prefixes other than tp_; usr_Name holds up to 63 characters
        /// and ln_Symbol up to 10.
        /// </summary>
        [Column("usr_Name"), NotNull] public string   UsrName           { get; set; } // nvarchar(63)
        [Column("tp_DateAdded"), NotNull] public DateTime TpDateAdded      { get; set; } // datetime
        [Column("tp_DateLastModified"), NotNull] public DateTime TpDateLastModified { get; set; } // datetime
        [Column("ln_Symbol"), NotNull] public string   LnSymbol          { get; set; } // nvarchar(10)
        /// <summary>
        /// tp_HasImages is an int, not a bit, so it reads as a number rather than a bool.
        /// </summary>
        [Column("tp_HasImages"), NotNull] public int      TpHasImages       { get; set; } // int
        [Column("tp_Active"), NotNull] public bool     TpActive          { get; set; } // bit
    }
}
