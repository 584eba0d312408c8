/*
 * One proposed pairing of an auction with an item. It holds the name and symbol cut from the
 * auction's description, and the item's own name and symbol. Only the two ids are written to the
 * database. The four texts appear only in the console prompt.
 */
namespace Talrafen.Core.TalrafenUpdater.FixAuctionItemAssociation
{
    public class AuctionItemAssociated
    {
        public int AuctionId { get; }
        public int ItemId { get; }
        public string AuctionName { get; }
        public string AuctionSymbol { get; }
        public string ItName { get; }
        public string ItSymbol { get; }

        public AuctionItemAssociated(int auctionId, int itemId, string auctionName, string auctionSymbol, string itName, string itSymbol)
        {
            AuctionId = auctionId;
            ItemId = itemId;
            AuctionName = auctionName;
            AuctionSymbol = auctionSymbol;
            ItName = itName;
            ItSymbol = itSymbol;
        }
    }
}
