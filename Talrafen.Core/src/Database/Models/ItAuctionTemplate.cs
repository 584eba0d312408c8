/*
 * Maps dbo.it_AuctionTemplate, which links one ItItem to one AuAuction through required foreign
 * keys and marks the link with IaDefault. Both associations are CanBeNull=false, so navigating
 * either in a query makes LinqToDB use an inner join. That join drops any row whose target is
 * missing.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="it_AuctionTemplate")]
    public class ItAuctionTemplate {
        [Column("ia_Id"), PrimaryKey, NotNull] public Int32 IaId { get; set; } // int
        [Column("ia_ItemId"), NotNull] public Int32 IaItemId { get; set; } // int
        [Column("ia_AuctionId"), NotNull] public Int32 IaAuctionId { get; set; } // int
        [Column("ia_Default"), NotNull] public Boolean IaDefault { get; set; } // bit

        #region Associations

        /// <summary>
        /// FK_it_AuctionTemplate_au__Auction
        /// </summary>
        [Association(ThisKey="IaAuctionId", OtherKey="AuId", CanBeNull=false)]
        public AuAuction IaAuction { get; set; }

        /// <summary>
        /// FK_it_AuctionTemplate_it__Item
        /// </summary>
        [Association(ThisKey="IaItemId", OtherKey="ItId", CanBeNull=false)]
        public ItItem IaItem { get; set; }
        #endregion
    }
}
