/*
 * Maps dbo.pd_Permission to an object for LinqToDB, with PpId as the primary key and the module,
 * name and account flag as non-null columns.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    /// <summary>
    /// Database table [dbo].[pd_Permission]
    /// </summary>
    [Table(Schema = "dbo", Name = "pd_Permission")]
    public class PdPermission
    {
        /// <summary>
        /// LinqToDB's object-based Update and Delete find the row by this key alone.
        /// </summary>
        [Column("pp_Id")]
        [NotNull]
        [PrimaryKey]
        public int PpId { get; set; }

        /// <summary>
        /// Both strings are declared [NotNull] for LinqToDB, but no uniqueness of a module and name
        /// pair is enforced by this mapping.
        /// </summary>
        [Column("pp_Module")]
        [NotNull]
        public string PpModule { get; set; }

        [Column("pp_Name")]
        [NotNull]
        public string PpName { get; set; }

        [Column("pp_AccountPermission")]
        [NotNull]
        public bool PpAccountPermission { get; set; }
    }
}
