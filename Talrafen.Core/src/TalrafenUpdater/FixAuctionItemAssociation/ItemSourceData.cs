/*
 * One item found by symbol: its id, symbol and name, as read by GetItems.
 */
namespace Talrafen.Core.TalrafenUpdater.FixAuctionItemAssociation
{
    public class ItemSourceData
    {
        public ItemSourceData(int itId, string itSymbol, string itName)
        {
            ItId = itId;
            ItSymbol = itSymbol;
            ItName = itName;
        }

        public int ItId { get; }
        public string ItSymbol { get; }
        public string ItName { get; }
    }
}
