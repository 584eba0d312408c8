/*
 * Maps the dbo.pd_AutoSyncTimes table to an object for LinqToDB, with one property per column.
 * Apart from PpId, the columns are sixteen nullable ints named Last... and three non-null ints
 * named ...Counter. A NULL Last... column reads back as a null property, so a never-set value is
 * kept distinct from 0.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    /// <summary>
    /// Database table [dbo].[pd_AutoSyncTimes]
    /// </summary>
    [Table(Schema = "dbo", Name = "pd_AutoSyncTimes")]
    public class PdAutoSyncTime
    {
        /// <summary>
        /// This is a plain non-null int column. Unlike the PaId and PiId keys in the neighbouring
        /// tables, it carries no [PrimaryKey] attribute in this mapping.
        /// </summary>
        [Column("pp_Id")]
        [NotNull]
        public int PpId { get; set; }

        /// <summary>
        /// An int? lets the database keep NULL for a value that was never written. A caller reading
        /// it must handle null rather than assume 0, since the two round-trip differently.
        /// </summary>
        [Column("pp_LastAuctionLastingReceive")]
        [Nullable]
        public int? PpLastAuctionLastingReceive { get; set; }

        /// <summary>
        /// The ...Counter columns are non-null ints, so a new object inserts 0 here unless set, and
        /// no overflow or bound check happens in this class.
        /// </summary>
        [Column("pp_AuctionLastingReceiveCounter")]
        [NotNull]
        public int PpAuctionLastingReceiveCounter { get; set; }

        [Column("pp_LastAuctionEndedReceive")]
        [Nullable]
        public int? PpLastAuctionEndedReceive { get; set; }

        [Column("pp_AuctionEndedReceiveCounter")]
        [NotNull]
        public int PpAuctionEndedReceiveCounter { get; set; }

        [Column("pp_LastAuctionSend")]
        [Nullable]
        public int? PpLastAuctionSend { get; set; }

        /// <summary>
        /// This and PpSaleReceiveCounter sit side by side as a nullable value and a non-null
        /// counter, and the mapping does not tie one to the other, so they can be updated
        /// separately.
        /// </summary>
        [Column("pp_LastSaleReceive")]
        [Nullable]
        public int? PpLastSaleReceive { get; set; }

        [Column("pp_SaleReceiveCounter")]
        [NotNull]
        public int PpSaleReceiveCounter { get; set; }

        [Column("pp_LastFeedbackReceive")]
        [Nullable]
        public int? PpLastFeedbackReceive { get; set; }

        [Column("pp_LastFeedbackSend")]
        [Nullable]
        public int? PpLastFeedbackSend { get; set; }

        [Column("pp_LastEmailReceive")]
        [Nullable]
        public int? PpLastEmailReceive { get; set; }

        [Column("pp_LastEmailSend")]
        [Nullable]
        public int? PpLastEmailSend { get; set; }

        [Column("pp_LastEPSend")]
        [Nullable]
        public int? PpLastEPSend { get; set; }

        [Column("pp_LastEPItemsReceive")]
        [Nullable]
        public int? PpLastEPItemsReceive { get; set; }

        [Column("pp_LastEPImportOrders")]
        [Nullable]
        public int? PpLastEPImportOrders { get; set; }

        [Column("pp_LastDelivererPackageCreate")]
        [Nullable]
        public int? PpLastDelivererPackageCreate { get; set; }

        [Column("pp_LastDelivererPackagePayment")]
        [Nullable]
        public int? PpLastDelivererPackagePayment { get; set; }

        [Column("pp_LastDelivererStatusReceive")]
        [Nullable]
        public int? PpLastDelivererStatusReceive { get; set; }

        [Column("pp_LastAuctionSendPendingChanges")]
        [Nullable]
        public int? PpLastAuctionSendPendingChanges { get; set; }

        /// <summary>
        /// This is the last of the Last... columns. It is nullable like the others, so an unset
        /// value stays NULL.
        /// </summary>
        [Column("pp_LastPackageNumberToAllegroSend")]
        [Nullable]
        public int? PpLastPackageNumberToAllegroSend { get; set; }
    }
}
