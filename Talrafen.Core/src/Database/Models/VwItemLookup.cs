/*
 * Maps the dbo.vw_ItemLookup view to VwItemLookup for LinqToDB reads; each property uses a bare
 * Column attribute, so the view's column names match the property names.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_ItemLookup", Schema = "dbo", IsView = true)]
    public class VwItemLookup {
        [Column, NotNull] public int     Ident   { get; set; } // int
        [Column, NotNull] public string  Symbol  { get; set; } // nvarchar(63)
        [Column, NotNull] public string  ItemName        { get; set; } // nvarchar(254)
        [Column, NotNull] public decimal Stock   { get; set; } // decimal(22,3)
        /// <summary>
        /// GroupId is the only nullable column here.
        /// </summary>
        [Column, Nullable] public int?    GroupId { get; set; } // int
        [Column, NotNull] public decimal Price   { get; set; } // decimal(22,2)
    }
}
