/*
 * Maps the dbo.vw_ItemExternalAttributes view to VwItemExternalAttribute; only AttributeName is
 * NotNull, so ItemId and AttributeValue may read as null.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_ItemExternalAttributes", Schema = "dbo", IsView = true)]
    public class VwItemExternalAttribute {
        [Column, Nullable] public int?  ItemId         { get; set; } // int
        [Column, NotNull] public string   AttributeName { get; set; } // nvarchar(64)
        [Column, Nullable] public string AttributeValue { get; set; } // nvarchar(1024)
    }
}
