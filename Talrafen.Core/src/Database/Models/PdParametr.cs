/*
 * Maps dbo.pd_Parametr to an object for LinqToDB. It holds one non-null key column, a set of bool
 * flags, and four nullable columns of int, string and DateTime type.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    /// <summary>
    /// Database table [dbo].[pd_Parametr]
    /// </summary>
    [Table(Schema = "dbo", Name = "pd_Parametr")]
    public class PdParametr
    {
        [Column("pdp_Id")]
        [NotNull]
        public int PdpId { get; set; }

        [Column("pdp_ArchPytaj")]
        [NotNull]
        public bool PdpArchPytaj { get; set; }

        [Column("pdp_ArchNaZakoncz")]
        [NotNull]
        public bool PdpArchNaZakoncz { get; set; }

        [Column("pdp_ArchOkresowa")]
        [NotNull]
        public bool PdpArchOkresowa { get; set; }

        /// <summary>
        /// This is the only int column in the table, and it is nullable, so an unset value stays
        /// NULL instead of becoming 0.
        /// </summary>
        [Column("pdp_ArchInterwal")]
        [Nullable]
        public int? PdpArchInterwal { get; set; }

        [Column("pdp_ArchNaWybrKomp")]
        [NotNull]
        public bool PdpArchNaWybrKomp { get; set; }

        /// <summary>
        /// Unlike the [NotNull] flags around it, this string column admits NULL, and null is
        /// written as NULL.
        /// </summary>
        [Column("pdp_ArchKomputer")]
        [Nullable]
        public string PdpArchKomputer { get; set; }

        [Column("pdp_ArchPokazUst")]
        [NotNull]
        public bool PdpArchPokazUst { get; set; }

        /// <summary>
        /// Null here maps to NULL, and a non-null DateTime is written as given, with no check
        /// against PdpArchOkresowa or PdpArchInterwal.
        /// </summary>
        [Column("pdp_ArchDataOst")]
        [Nullable]
        public DateTime? PdpArchDataOst { get; set; }

        [Column("pdp_ArchUzytkOst")]
        [Nullable]
        public string PdpArchUzytkOst { get; set; }
    }
}
