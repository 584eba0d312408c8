/*
 * Maps dbo.au_Allegro rows to AuAllegro for LinqToDB; each row points at one au__Auction row
 * through AalAuctionId. The association is declared with CanBeNull=false, so navigating AalAuction
 * in a query emits an inner join and leaves out rows whose auction is not found.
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
    [Table(Schema="dbo", Name="au_Allegro")]
    public class AuAllegro
    {
        [Column("aal_Id"),                       PrimaryKey, NotNull] public int      AalId                 { get; set; } // int
        /// <summary>
        /// A plain int key, so a new instance holds 0 until it is assigned.
        /// AuAuction.AuAllegroauAuctions joins back on it, and nothing in the mapping limits an
        /// auction to a single row here.
        /// </summary>
        [Column("aal_AuctionId"),                NotNull            ] public int      AalAuctionId          { get; set; } // int
        [Column("aal_Description"),              NotNull            ] public string   AalDescription        { get; set; } // nvarchar(1000)
        /// <summary>
        /// smallint maps to short, so only values from -32768 to 32767 can be held.
        /// </summary>
        [Column("aal_ShippingPayment"),          NotNull            ] public short    AalShippingPayment    { get; set; } // smallint
        [Column("aal_AdditionalInfo"),           NotNull            ] public string   AalAdditionalInfo     { get; set; } // nvarchar(2000)
        [Column("aal_Unit"),                     NotNull            ] public int      AalUnit               { get; set; } // int
        /// <summary>
        /// Both account values are strings, so leading zeros are kept, and the column allows at
        /// most 26 characters each.
        /// </summary>
        [Column("aal_BankAccount1"),             NotNull            ] public string   AalBankAccount1       { get; set; } // nvarchar(26)
        [Column("aal_BankAccount2"),             NotNull            ] public string   AalBankAccount2       { get; set; } // nvarchar(26)
        /// <summary>
        /// AalFulfillmentTime is the only nullable column in this table.
        /// </summary>
        [Column("aal_FulfillmentTime"),          Nullable           ] public int?     AalFulfillmentTime    { get; set; } // int
        [Column("aal_ImpliedWarrantyServiceId"), NotNull            ] public string   AalImpliedWarrantyServiceId { get; set; } // nvarchar(25)
        [Column("aal_ReturnPolicyServiceId"),    NotNull            ] public string   AalReturnPolicyServiceId    { get; set; } // nvarchar(25)
        [Column("aal_WarrantyServiceId"),        NotNull            ] public string   AalWarrantyServiceId        { get; set; } // nvarchar(25)

        #region Associations

        /// <summary>
        /// FK_au_Allegro_au__Auction
        /// </summary>
        [Association(ThisKey="AalAuctionId", OtherKey="AuId", CanBeNull=false)]
        public AuAuction AalAuction { get; set; }

        #endregion
    }
}
