/*
 * Maps the dbo.vw_ItemTrans view to VwItemTran; both columns are nullable, so Id and Quantity may
 * each read as null.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_ItemTrans", Schema = "dbo", IsView = true)]
    public class VwItemTran {
        [Column, Nullable] public int? Id       { get; set; } // int
        [Column, Nullable] public int? Quantity { get; set; } // int
    }
}
