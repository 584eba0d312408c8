/*
 * Maps dbo.au_CategorySpecific rows to AuCategorySpecific. Each row belongs to one auction through
 * AsAuctionId and carries a field id, an optional parameter id and four nullable value columns of
 * different SQL types.
 */
namespace Talrafen.Core.Database.Models
{
    using System;
    using LinqToDB;
    using LinqToDB.Async;
    using LinqToDB.Common;
    using LinqToDB.Configuration;
    using LinqToDB.Data;
    using LinqToDB.DataProvider;
    using LinqToDB.Expressions;
    using LinqToDB.Linq;
    using LinqToDB.Mapping;
    using LinqToDB.Reflection;
    using LinqToDB.SqlQuery;
    using LinqToDB.Tools;

    #nullable disable
    [Table(Schema="dbo", Name="au_CategorySpecific")]
    public class AuCategorySpecific
    {
        [Column("as_Id"),         PrimaryKey, NotNull] public int       AsId          { get; set; } // int
        /// <summary>
        /// The key is non-nullable and the association uses CanBeNull=false, so navigating
        /// AsAuction in a query gives an inner join. AuAuction.AsCategorySpecificauAuctions joins
        /// back on this key.
        /// </summary>
        [Column("as_AuctionId"),  NotNull            ] public int       AsAuctionId   { get; set; } // int
        [Column("as_FieldId"),    NotNull            ] public string    AsFieldId     { get; set; } // nvarchar(50)
        [Column("as_ParamExtId"), Nullable           ] public string    AsParamExtId  { get; set; } // nvarchar(50)
        /// <summary>
        /// Each of the four value columns is nullable, so a reader has to check whichever of the
        /// int, decimal, datetime or text values it expects.
        /// </summary>
        [Column("as_vint"),       Nullable           ] public int?     AsVint        { get; set; } // int
        [Column("as_vmoney"),     Nullable           ] public decimal? AsVmoney      { get; set; } // decimal(18, 2)
        [Column("as_vdatetime"),  Nullable           ] public DateTime? AsVdatetime    { get; set; } // datetime
        [Column("as_vvarchar"),   Nullable           ] public string    AsVvarchar     { get; set; } // nvarchar(100)

        #region Associations

        /// <summary>
        /// FK_as_CategorySpecific_au_Auction
        /// </summary>
        [Association(ThisKey="AsAuctionId", OtherKey="AuId", CanBeNull=false)]
        public AuAuction AsAuction { get; set; }

        #endregion
    }
}
