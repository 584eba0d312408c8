/*
 * Queries for repairing auction-to-item links. GetNotAssociatedAuctions reads auctions that have
 * no product. GetItems finds items by symbol, and AssociateAuctionWithItem writes the product id
 * onto one auction. Each method opens its own NowaDB connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Database.Models;

namespace Talrafen.Core.TalrafenUpdater.FixAuctionItemAssociation
{
    public class FixAuctionItemAssociationDataAccess
    {
        public async Task<List<AuctionSourceData>> GetNotAssociatedAuctions()
        {
            using var db = new NowaDB();

            // Auctions are read only if they have no product id and their state and type equal the
            // exact values here.
            var query = db.AuAllegroes
                .Where(a => a.AalAuction.AuProductId == null)
                .Where(a => a.AalAuction.AuState == 3)
                .Where(a => a.AalAuction.AuType == 10)
                .Select(a => new AuctionSourceData(a.AalDescription, a.AalAuctionId));

            return await query.ToListAsync();
        }

        public async Task<List<ItemSourceData>> GetItems(List<AuctionProcessedData> auctions)
        {
            using var db = new NowaDB();

            // The symbols become an IN list in SQL. An empty auctions list returns no items, and
            // repeated symbols make no difference.
            var symbols = auctions.Select(a => a.Symbol);

            var query = db.ItItems
                .Where(it => symbols.Contains(it.ItSymbol))
                .Select(it => new ItemSourceData(it.ItId, it.ItSymbol, it.ItName));

            return await query.ToListAsync();
        }

        public async Task AssociateAuctionWithItem(AuctionItemAssociated association)
        {
            using var db = new NowaDB();

            // This is a single UPDATE with no transaction, and nothing checks that a row matched.
            await db.AuAuctions
                .Where(au => au.AuId == association.AuctionId)
                .Set(au => au.AuProductId, association.ItemId)
                .UpdateAsync();
        }
    }
}
