/*
 * Maps the dbo.vw_PackageNotes view to VwPackageNote, each of whose rows pairs a NotNull pc_Id
 * with a NotNull ne_id.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_PackageNotes", Schema = "dbo", IsView = true)]
    public class VwPackageNote {
        [Column("pc_Id"), NotNull] public int PcId { get; set; } // int
        [Column("ne_id"), NotNull] public int NeId { get; set; } // int
    }
}
