/*
 * The name and symbol cut from one auction description. GetItems uses only the symbol.
 */
namespace Talrafen.Core.TalrafenUpdater.FixAuctionItemAssociation
{
    public class AuctionProcessedData
    {
        public string Symbol { get; }
        public string Name { get; }

        public AuctionProcessedData(string symbol, string name)
        {
            Symbol = symbol;
            Name = name;
        }
    }
}
