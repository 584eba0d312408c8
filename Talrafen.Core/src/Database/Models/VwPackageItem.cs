/*
 * Maps the dbo.vw_PackageItem view to VwPackageItem; every column is NotNull, and each row pairs
 * it_ columns with tt_ columns.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_PackageItem", Schema = "dbo", IsView = true)]
    public class VwPackageItem {
        [Column("it_Symbol"), NotNull] public string  ItSymbol  { get; set; } // nvarchar(52)
        [Column("it_Name"), NotNull] public string  ItName    { get; set; } // nvarchar(254)
        [Column("it_Id"), NotNull] public int     ItId      { get; set; } // int
        [Column("tt_Id"), NotNull] public int     TtId      { get; set; } // int
        /// <summary>
        /// TtQuantity is a whole-number int, while TtPrice keeps two decimal places.
        /// </summary>
        [Column("tt_Quantity"), NotNull] public int     TtQuantity { get; set; } // int
        [Column("tt_Price"), NotNull] public decimal TtPrice   { get; set; } // decimal(22,2)
    }
}
