/*
 * Maps the dbo.vw_PricingList view to VwPricingList; only pl_Id and pl_Name are NotNull, and the
 * other three columns may read as null.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_PricingList", Schema = "dbo", IsView = true)]
    public class VwPricingList {
        [Column("pl_Id"), NotNull] public int       PlId       { get; set; } // int
        [Column("pl_RegId"), Nullable] public int?      PlRegId    { get; set; } // int
        [Column("reg_Username"), Nullable] public string?     RegUsername { get; set; } // nvarchar(63)
        [Column("pl_Name"), NotNull] public string    PlName     { get; set; } // nvarchar(63)
        /// <summary>
        /// isOnService is a nullable bit, so it reads as true, false or null.
        /// </summary>
        [Column("isOnService"), Nullable] public bool?     IsOnService { get; set; } // bit
    }
}
