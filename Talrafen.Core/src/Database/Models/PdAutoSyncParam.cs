/*
 * Maps one row of the dbo.pd_AutoSyncParams table to an object for LinqToDB, with one settable
 * property per column so a row can be read into this class and written back from it. The bool
 * columns are on/off flags, and the int columns hold counts, limits, intervals or option codes
 * whose values this class does not interpret. Only PaServerUserId and
 * PaAuctSyncTransactionsCutDate admit NULL. PaId is the only [PrimaryKey] column. PaServerUser is
 * an association to SlUser through PaServerUserId, and it is filled only when a query loads or
 * navigates it.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    /// <summary>
    /// Database table [dbo].[pd_AutoSyncParams]
    /// </summary>
    [Table(Schema = "dbo", Name = "pd_AutoSyncParams")]
    public class PdAutoSyncParam
    {
        /// <summary>
        /// This is the key LinqToDB puts in the WHERE clause when an instance is passed to Update
        /// or Delete, so changing it on a loaded object makes those calls target a different row
        /// rather than rename the current one.
        /// </summary>
        [Column("pa_Id")]
        [NotNull]
        [PrimaryKey]
        public int PaId { get; set; }

        /// <summary>
        /// Value types such as this bool can never hold null, so [NotNull] here only matches the
        /// column metadata LinqToDB uses when it builds SQL.
        /// </summary>
        [Column("pa_AuctionsAutoSyncParams")]
        [NotNull]
        public bool PaAuctionsAutoSyncParams { get; set; }

        [Column("pa_AuctionsReceiveDialog")]
        [NotNull]
        public bool PaAuctionsReceiveDialog { get; set; }

        [Column("pa_AuctionsSendDialog")]
        [NotNull]
        public bool PaAuctionsSendDialog { get; set; }

        [Column("pa_DefaultSaleReceive")]
        [NotNull]
        public bool PaDefaultSaleReceive { get; set; }

        [Column("pa_DefaultSaleReceiveFull")]
        [NotNull]
        public bool PaDefaultSaleReceiveFull { get; set; }

        [Column("pa_DefaultAuctionReceiveSell")]
        [NotNull]
        public bool PaDefaultAuctionReceiveSell { get; set; }

        [Column("pa_DefaultAuctionReceiveEnded")]
        [NotNull]
        public bool PaDefaultAuctionReceiveEnded { get; set; }

        /// <summary>
        /// Unlike the neighbouring Default...Receive flags this is an int, so it can carry more
        /// than two states, and no mapping of its values is defined in this class.
        /// </summary>
        [Column("pa_DefaultAuctionReceiveFullData")]
        [NotNull]
        public int PaDefaultAuctionReceiveFullData { get; set; }

        [Column("pa_DefaultFeedbackReceiveOption")]
        [NotNull]
        public int PaDefaultFeedbackReceiveOption { get; set; }

        /// <summary>
        /// This and PaDefaultFeedbackReceiveNewestDaysCount are separate int columns, so both are
        /// stored whatever PaDefaultFeedbackReceiveOption holds, and neither is range-checked here.
        /// </summary>
        [Column("pa_DefaultFeedbackReceiveLastCount")]
        [NotNull]
        public int PaDefaultFeedbackReceiveLastCount { get; set; }

        [Column("pa_DefaultFeedbackReceiveNewestDaysCount")]
        [NotNull]
        public int PaDefaultFeedbackReceiveNewestDaysCount { get; set; }

        [Column("pa_DefaultFeedbackReceiveBuyersOnly")]
        [NotNull]
        public bool PaDefaultFeedbackReceiveBuyersOnly { get; set; }

        [Column("pa_DefaultAuctionSend")]
        [NotNull]
        public bool PaDefaultAuctionSend { get; set; }

        [Column("pa_DefaultAuctionUpdate")]
        [NotNull]
        public bool PaDefaultAuctionUpdate { get; set; }

        [Column("pa_DefaultFeedbackSend")]
        [NotNull]
        public bool PaDefaultFeedbackSend { get; set; }

        /// <summary>
        /// This and PaAuctSyncSendImgMaxLen are two independent int limits with no unit or bound
        /// enforced by the mapping, so 0 or a negative number is persisted as given.
        /// </summary>
        [Column("pa_AuctSyncSendImgMaxSize")]
        [NotNull]
        public int PaAuctSyncSendImgMaxSize { get; set; }

        [Column("pa_AuctSyncSendImgMaxLen")]
        [NotNull]
        public int PaAuctSyncSendImgMaxLen { get; set; }

        [Column("pa_AuctSyncSendCurReg")]
        [NotNull]
        public bool PaAuctSyncSendCurReg { get; set; }

        [Column("pa_AuctSyncReceiveCurReg")]
        [NotNull]
        public bool PaAuctSyncReceiveCurReg { get; set; }

        [Column("pa_AuctSyncUseJournal")]
        [NotNull]
        public bool PaAuctSyncUseJournal { get; set; }

        /// <summary>
        /// This is the nullable foreign key to SlUser.UsrId declared by the PaServerUser
        /// association. When it is null, no user is linked, and a query that navigates PaServerUser
        /// still returns the row because the association has CanBeNull = true, which gives a left
        /// join, while PaServerUser stays null.
        /// </summary>
        [Column("pa_ServerUserId")]
        [Nullable]
        public int? PaServerUserId { get; set; }

        [Column("pa_AutoComment")]
        [NotNull]
        public bool PaAutoComment { get; set; }

        [Column("pa_AuctSchedule")]
        [NotNull]
        public bool PaAuctSchedule { get; set; }

        [Column("pa_AuctScheduleRetryDuration")]
        [NotNull]
        public int PaAuctScheduleRetryDuration { get; set; }

        /// <summary>
        /// Null is written and read as NULL and means no cut date is stored. Any non-null value
        /// goes to the column as given, with no check against the current time.
        /// </summary>
        [Column("pa_AuctSyncTransactionsCutDate")]
        [Nullable]
        public DateTime? PaAuctSyncTransactionsCutDate { get; set; }

        [Column("pa_TransRegisterPayment")]
        [NotNull]
        public bool PaTransRegisterPayment { get; set; }

        [Column("pa_AutoSaleReceive")]
        [NotNull]
        public bool PaAutoSaleReceive { get; set; }

        /// <summary>
        /// Like the other Interval columns, this is a plain int with no unit or range enforced in
        /// this class, so a value of 0 or below is stored unchanged and its meaning rests on the
        /// reading code.
        /// </summary>
        [Column("pa_AutoSaleReceiveInterval")]
        [NotNull]
        public int PaAutoSaleReceiveInterval { get; set; }

        [Column("pa_AutoSaleReceiveFull")]
        [NotNull]
        public bool PaAutoSaleReceiveFull { get; set; }

        [Column("pa_AutoSaleReceiveFullPeriod")]
        [NotNull]
        public int PaAutoSaleReceiveFullPeriod { get; set; }

        /// <summary>
        /// Option columns such as this one are ints rather than bools, which lets them encode more
        /// than on/off. The set of valid codes is not defined or validated here.
        /// </summary>
        [Column("pa_AutoAuctionSendOption")]
        [NotNull]
        public int PaAutoAuctionSendOption { get; set; }

        [Column("pa_AutoAuctionSendInterval")]
        [NotNull]
        public int PaAutoAuctionSendInterval { get; set; }

        [Column("pa_AutoAuctionLastingReceive")]
        [NotNull]
        public bool PaAutoAuctionLastingReceive { get; set; }

        [Column("pa_AutoAuctionLastingReceiveInterval")]
        [NotNull]
        public int PaAutoAuctionLastingReceiveInterval { get; set; }

        [Column("pa_AutoAuctionEndedReceive")]
        [NotNull]
        public bool PaAutoAuctionEndedReceive { get; set; }

        [Column("pa_AutoAuctionEndedReceiveInterval")]
        [NotNull]
        public int PaAutoAuctionEndedReceiveInterval { get; set; }

        /// <summary>
        /// This mirrors PaDefaultAuctionReceiveFullData as a second int column and is paired with
        /// its own ...Period column. The two settings are stored independently, and writing one
        /// does not change the other.
        /// </summary>
        [Column("pa_AutoAuctionReceiveFullData")]
        [NotNull]
        public int PaAutoAuctionReceiveFullData { get; set; }

        [Column("pa_AutoAuctionReceiveFullDataPeriod")]
        [NotNull]
        public int PaAutoAuctionReceiveFullDataPeriod { get; set; }

        [Column("pa_AutoEmailSendOption")]
        [NotNull]
        public int PaAutoEmailSendOption { get; set; }

        [Column("pa_AutoEmailSendInterval")]
        [NotNull]
        public int PaAutoEmailSendInterval { get; set; }

        [Column("pa_AutoEmailReceive")]
        [NotNull]
        public bool PaAutoEmailReceive { get; set; }

        [Column("pa_AutoEmailReceiveInterval")]
        [NotNull]
        public int PaAutoEmailReceiveInterval { get; set; }

        [Column("pa_AutoFeedbackSendOption")]
        [NotNull]
        public int PaAutoFeedbackSendOption { get; set; }

        [Column("pa_AutoFeedbackSendInterval")]
        [NotNull]
        public int PaAutoFeedbackSendInterval { get; set; }

        [Column("pa_AutoFeedbackReceiveOption")]
        [NotNull]
        public int PaAutoFeedbackReceiveOption { get; set; }

        [Column("pa_AutoFeedbackReceiveLastCount")]
        [NotNull]
        public int PaAutoFeedbackReceiveLastCount { get; set; }

        [Column("pa_AutoFeedbackReceiveNewestDaysCount")]
        [NotNull]
        public int PaAutoFeedbackReceiveNewestDaysCount { get; set; }

        [Column("pa_AutoFeedbackReceiveInterval")]
        [NotNull]
        public int PaAutoFeedbackReceiveInterval { get; set; }

        [Column("pa_AutoFeedbackReceiveBuyersOnly")]
        [NotNull]
        public bool PaAutoFeedbackReceiveBuyersOnly { get; set; }

        [Column("pa_AutoEPSend")]
        [NotNull]
        public bool PaAutoEPSend { get; set; }

        [Column("pa_AutoEPSendInterval")]
        [NotNull]
        public int PaAutoEPSendInterval { get; set; }

        [Column("pa_AutoEPItemsReceive")]
        [NotNull]
        public bool PaAutoEPItemsReceive { get; set; }

        [Column("pa_AutoEPItemsReceiveInterval")]
        [NotNull]
        public int PaAutoEPItemsReceiveInterval { get; set; }

        [Column("pa_AutoEPImportOrders")]
        [NotNull]
        public bool PaAutoEPImportOrders { get; set; }

        [Column("pa_AutoEPImportOrdersInterval")]
        [NotNull]
        public int PaAutoEPImportOrdersInterval { get; set; }

        [Column("pa_AutoDelivererPackageCreate")]
        [NotNull]
        public bool PaAutoDelivererPackageCreate { get; set; }

        [Column("pa_AutoDelivererPackageCreateInterval")]
        [NotNull]
        public int PaAutoDelivererPackageCreateInterval { get; set; }

        [Column("pa_AutoDelivererPackagePayment")]
        [NotNull]
        public bool PaAutoDelivererPackagePayment { get; set; }

        [Column("pa_AutoDelivererPackagePaymentInterval")]
        [NotNull]
        public int PaAutoDelivererPackagePaymentInterval { get; set; }

        [Column("pa_AutoDelivererStatusReceive")]
        [NotNull]
        public bool PaAutoDelivererStatusReceive { get; set; }

        [Column("pa_AutoDelivererStatusReceiveInterval")]
        [NotNull]
        public int PaAutoDelivererStatusReceiveInterval { get; set; }

        /// <summary>
        /// The pending-changes setting follows the same Option plus Interval pattern as
        /// PaAutoAuctionSendOption but lives in separate columns, so each can be set without
        /// touching the other.
        /// </summary>
        [Column("pa_AutoAuctionSendPendingChangesOption")]
        [NotNull]
        public int PaAutoAuctionSendPendingChangesOption { get; set; }

        [Column("pa_AutoAuctionSendPendingChangesInterval")]
        [NotNull]
        public int PaAutoAuctionSendPendingChangesInterval { get; set; }

        [Column("pa_DefaultPackageInfoSend")]
        [NotNull]
        public bool PaDefaultPackageInfoSend { get; set; }

        [Column("pa_AutoPackageNumberToAllegroSend")]
        [NotNull]
        public bool PaAutoPackageNumberToAllegroSend { get; set; }

        [Column("pa_AutoPackageNumberToAllegroSendInterval")]
        [NotNull]
        public int PaAutoPackageNumberToAllegroSendInterval { get; set; }

        /// <summary>
        /// This stores a day count as an int with no lower bound, so a negative or zero value
        /// reaches the database unchanged. PaAutoSaleReceiveFullDaysAgo is a separate column for
        /// the automatic counterpart.
        /// </summary>
        [Column("pa_DefaultSaleReceiveFullDaysAgo")]
        [NotNull]
        public int PaDefaultSaleReceiveFullDaysAgo { get; set; }

        [Column("pa_AutoSaleReceiveFullDaysAgo")]
        [NotNull]
        public int PaAutoSaleReceiveFullDaysAgo { get; set; }

        /// <summary>
        /// This is the last mapped column, and it is non-null like the other flags. The class has
        /// no constructor, so a new instance starts with every bool false and every int 0 until it
        /// is set.
        /// </summary>
        [Column("pa_TransSetPickupPointAsShippingAddress")]
        [NotNull]
        public bool PaTransSetPickupPointAsShippingAddress { get; set; }


        /// <summary>
        /// Backreference: FK_pd_AutoSyncParams_sl_User
        /// </summary>
        [Association(ThisKey = nameof(PaServerUserId), OtherKey = nameof(SlUser.UsrId), CanBeNull = true)]
        public SlUser PaServerUser { get; set; }
    }
}
