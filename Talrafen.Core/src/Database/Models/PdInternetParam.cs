/*
 * Maps dbo.pd_InternetParams to an object for LinqToDB. PiId is the primary key, and the other
 * columns hold proxy settings as plain values.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    /// <summary>
    /// Database table [dbo].[pd_InternetParams]
    /// </summary>
    [Table(Schema = "dbo", Name = "pd_InternetParams")]
    public class PdInternetParam
    {
        [Column("pi_Id")]
        [NotNull]
        [PrimaryKey]
        public int PiId { get; set; }

        [Column("pi_ProxyAuto")]
        [NotNull]
        public bool PiProxyAuto { get; set; }

        /// <summary>
        /// The address, user and password columns are [NotNull] strings. The attribute describes
        /// the column to LinqToDB, but the property can still hold null in memory.
        /// </summary>
        [Column("pi_ProxyAddress")]
        [NotNull]
        public string PiProxyAddress { get; set; }

        /// <summary>
        /// The port is a plain int with no range check here, so values outside 0 to 65535 are
        /// stored as given.
        /// </summary>
        [Column("pi_ProxyPort")]
        [NotNull]
        public int PiProxyPort { get; set; }

        [Column("pi_ProxyUser")]
        [NotNull]
        public string PiProxyUser { get; set; }

        [Column("pi_ProxyPass")]
        [NotNull]
        public string PiProxyPass { get; set; }
    }
}
