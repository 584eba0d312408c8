namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[pd_Sesja]
    /// </summary>
    [Table("pd_Sesja", Schema="dbo")]
    public class PdSesja
    {
        /// <summary>
        /// Database column: [ss_spid], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("ss_spid")]
        public int SsSpid { get; set; }

        /// <summary>
        /// Database column: [ss_uid], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("ss_uid")]
        public int SsUid { get; set; }

        /// <summary>
        /// Database column: [ss_hid], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("ss_hid")]
        public string SsHid { get; set; }

        /// <summary>
        /// Database column: [ss_apid], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("ss_apid")]
        public int SsApid { get; set; }

        /// <summary>
        /// Database column: [ss_data], Type: DateTime, Nullable: False
        /// </summary>
        [NotNull]
        [Column("ss_data")]
        public DateTime SsData { get; set; }

        /// <summary>
        /// Database column: [ss_ignore], Type: bool, Nullable: False
        /// </summary>
        [NotNull]
        [Column("ss_ignore")]
        public bool SsIgnore { get; set; }

        /// <summary>
        /// Database column: [ss_data_zamkniecia], Type: DateTime, Nullable: True
        /// </summary>
        [Nullable]
        [Column("ss_data_zamkniecia")]
        public DateTime? SsDataZamkniecia { get; set; }

        /// <summary>
        /// Database column: [ss_data_blokady_rach], Type: DateTime, Nullable: True
        /// </summary>
        [Nullable]
        [Column("ss_data_blokady_rach")]
        public DateTime? SsDataBlokadyRach { get; set; }
    }
}
