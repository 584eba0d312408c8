/*
 * Maps each row of the dbo.vw_Package view to a VwPackage for LinqToDB reads. The view's columns
 * carry several prefixes (pc_, dm_, cs_, pl_, dr_, pp_, tr_) plus a few unprefixed names, and each
 * Column attribute binds its property to that exact name. NotNull and Nullable tell LinqToDB
 * whether a column may hold NULL, and nullable columns map to nullable C# types, so a NULL reads
 * as null. The trailing comments give each column's SQL type, whose lengths and scales bound the
 * values read.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_Package", Schema = "dbo", IsView = true)]
    public class VwPackage {
        [Column("pc_Id"), NotNull] public int       PcId                   { get; set; } // int
        /// <summary>
        /// PcCharge is a NotNull decimal(22,2), so it carries a value held to two decimal places.
        /// </summary>
        [Column("pc_Charge"), NotNull] public decimal   PcCharge               { get; set; } // decimal(22,2)
        [Column("pc_PayOnDelivery"), NotNull] public bool      PcPayOnDelivery        { get; set; } // bit
        /// <summary>
        /// PcCreationDate is the only NotNull date; the sending, return, lock and delivery dates
        /// are nullable and may read as null.
        /// </summary>
        [Column("pc_CreationDate"), NotNull] public DateTime  PcCreationDate         { get; set; } // datetime
        [Column("pc_SendingDate"), Nullable] public DateTime? PcSendingDate          { get; set; } // datetime
        [Column("pc_ReturnDate"), Nullable] public DateTime? PcReturnDate           { get; set; } // datetime
        [Column("pc_LockDate"), Nullable] public DateTime? PcLockDate             { get; set; } // datetime
        [Column("pc_Document"), NotNull] public string    PcDocument             { get; set; } // nvarchar(1023)
        [Column("pc_DeliveryId"), Nullable] public int?      PcDeliveryId           { get; set; } // int
        [Column("dm_Name"), Nullable] public string?     DmName                 { get; set; } // nvarchar(63)
        [Column("cs_Id"), NotNull] public int       CsId                   { get; set; } // int
        [Column("pc_Sent"), NotNull] public int       PcSent                 { get; set; } // int
        [Column("pc_OwnerId"), Nullable] public int?      PcOwnerId              { get; set; } // int
        [Column("pl_Symbol"), Nullable] public string?     PlSymbol               { get; set; } // nvarchar(63)
        [Column("pl_Id"), Nullable] public int?      PlId                   { get; set; } // int
        /// <summary>
        /// pc_Currency is NotNull and at most 3 characters long.
        /// </summary>
        [Column("pc_Currency"), NotNull] public string    PcCurrency             { get; set; } // nvarchar(3)
        /// <summary>
        /// A bare Column attribute binds to a column with the property's own name, so PackageSymbol
        /// reads the column PackageSymbol; CustomerName and IsError follow the same rule.
        /// </summary>
        [Column, Nullable] public string?     PackageSymbol          { get; set; } // nvarchar(31)
        [Column("cs_Nick"), Nullable] public string?     CsNick                 { get; set; } // nvarchar(31)
        [Column, NotNull] public string    CustomerName           { get; set; } // nvarchar(71)
        [Column("pc_DelivererId"), Nullable] public int?      PcDelivererId          { get; set; } // int
        [Column("dr_Name"), NotNull] public string    DrName                 { get; set; } // nvarchar(61)
        [Column("pp_SendingListNumber"), Nullable] public int?      PpSendingListNumber    { get; set; } // int
        [Column("tr_Paid"), Nullable] public bool?     TrPaid                 { get; set; } // bit
        [Column("tr_Source"), Nullable] public string?     TrSource               { get; set; } // nvarchar(255)
        [Column("pc_RegId"), NotNull] public int       PcRegId                { get; set; } // int
        [Column("pc_SiteId"), Nullable] public int?      PcSiteId               { get; set; } // int
        [Column("pc_Value"), Nullable] public decimal?  PcValue                { get; set; } // decimal(22,2)
        [Column("pc_TransId"), Nullable] public int?      PcTransId              { get; set; } // int
        /// <summary>
        /// Weight uses scale 3, while the money columns near it use scale 2.
        /// </summary>
        [Column("pc_Weight"), Nullable] public decimal?  PcWeight               { get; set; } // decimal(22,3)
        [Column("pc_SendCharge"), Nullable] public decimal?  PcSendCharge           { get; set; } // decimal(18,2)
        [Column("pc_SymbolIndex"), NotNull] public int       PcSymbolIndex          { get; set; } // int
        [Column("pc_SymbolYear"), NotNull] public int       PcSymbolYear           { get; set; } // int
        [Column("pc_ExistNotes"), NotNull] public int       PcExistNotes           { get; set; } // int
        [Column("pc_Status"), Nullable] public int?      PcStatus               { get; set; } // int
        [Column("pc_SizeType"), Nullable] public string?     PcSizeType             { get; set; } // nvarchar(4)
        [Column("pc_DeliveryDate"), Nullable] public DateTime? PcDeliveryDate         { get; set; } // datetime
        /// <summary>
        /// SYMBOL_LISTY_NUMER and SYMBOL_LISTY_ROK are upper-case view columns mapped to
        /// Pascal-case properties; both are nullable ints.
        /// </summary>
        [Column("SYMBOL_LISTY_NUMER"), Nullable] public int?      SymbolListyNumer       { get; set; } // int
        [Column("SYMBOL_LISTY_ROK"), Nullable] public int?      SymbolListyRok         { get; set; } // int
        [Column("tr_DoneDocDescr"), Nullable] public string?     TrDoneDocDescr         { get; set; } // nvarchar(255)
        /// <summary>
        /// calculatedPackagesCount and smart are lower-case in the view; smart is a NotNull bit
        /// read as bool.
        /// </summary>
        [Column("calculatedPackagesCount"), Nullable] public int?      CalculatedPackagesCount { get; set; } // int
        [Column("smart"), NotNull] public bool      Smart                  { get; set; } // bit
        [Column, Nullable] public bool?     IsError                { get; set; } // bit
        /// <summary>
        /// pc_SendingNumberSyncState is a NotNull int, and pc_ChangeLock is a NotNull bit read as
        /// bool.
        /// </summary>
        [Column("pc_SendingNumberSyncState"), NotNull] public int       PcSendingNumberSyncState { get; set; } // int
        [Column("pc_ChangeLock"), NotNull] public bool      PcChangeLock           { get; set; } // bit
    }
}
