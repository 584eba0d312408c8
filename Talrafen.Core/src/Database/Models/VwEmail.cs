/*
 * Maps rows of the dbo.vw_Email view to VwEmail objects for LinqToDB queries. Each property binds
 * to the view column named in its Column attribute, and NotNull or Nullable tells LinqToDB whether
 * that column may hold NULL. Nullable columns use nullable C# types, so a NULL reads as null, and
 * the trailing comments record each column's SQL type.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    /// <summary>
    /// IsView marks the source as a view, and no property carries a PrimaryKey attribute, so no
    /// mapped key identifies a single row.
    /// </summary>
    [Table("vw_Email", Schema = "dbo", IsView = true)]
    public class VwEmail {
        [Column("em_Id"), NotNull] public int      EmId              { get; set; } // int
        [Column("em_Subject"), NotNull] public string   EmSubject         { get; set; } // nvarchar(255)
        [Column("em_FromAddress"), NotNull] public string EmFromAddress     { get; set; } // nvarchar(1024)
        [Column("em_FromName"), NotNull] public string EmFromName        { get; set; } // nvarchar(255)
        [Column("em_To"), NotNull] public string   EmTo              { get; set; } // nvarchar(255)
        /// <summary>
        /// The two datetime columns are the only dates in this view and both may be NULL, so
        /// callers must handle a missing value before comparing or formatting them.
        /// </summary>
        [Column("em_Received"), Nullable] public DateTime? EmReceived        { get; set; } // datetime
        [Column("em_Sent"), Nullable] public DateTime? EmSent            { get; set; } // datetime
        [Column("em_Account"), NotNull] public string   EmAccount         { get; set; } // nvarchar(255)
        [Column("em_AttachmentCount"), Nullable] public int? EmAttachmentCount  { get; set; } // int
        [Column("em_Attachements"), NotNull] public int      EmAttachements      { get; set; } // int
        [Column("em_Status"), NotNull] public int      EmStatus            { get; set; } // int
        [Column("em_From"), NotNull] public string   EmFrom              { get; set; } // nvarchar(1024)
        [Column("em_TransId"), Nullable] public int? EmTransId           { get; set; } // int
        [Column("em_PackageId"), Nullable] public int? EmPackageId         { get; set; } // int
        [Column("em_Read"), NotNull] public bool     EmRead              { get; set; } // bit
        [Column("em_AuctionId"), Nullable] public int? EmAuctionId         { get; set; } // int
        [Column("em_CustomerId"), Nullable] public int? EmCustomerId        { get; set; } // int
        [Column("em_Handled"), NotNull] public bool     EmHandled           { get; set; } // bit
        [Column("em_AccountId"), Nullable] public int? EmAccountId         { get; set; } // int
        [Column("em_GroupId"), Nullable] public int? EmGroupId           { get; set; } // int
        /// <summary>
        /// eg_Name is the one column without the em_ prefix; it is nullable and may read as null.
        /// </summary>
        [Column("eg_Name"), Nullable] public string?  EgName              { get; set; } // nvarchar(63)
        [Column("em_Flag"), NotNull] public int      EmFlag              { get; set; } // int
        [Column("em_ReplyTo"), Nullable] public string?  EmReplyTo           { get; set; } // nvarchar(1024)
    }
}
