/*
 * Holds four text markers, a start and an end for a name and a start and an end for a symbol. All
 * four are set through the constructor and stay writable afterwards. The class itself does not
 * check that they are non-empty.
 */
namespace Talrafen.Core.Configuration
{
    public class FixAuctionItemAssociationConfiguration
    {
        public string StartingNameText { get; set; }
        public string EndingNameText { get; set; }
        public string StartingSymbolText { get; set; }
        public string EndingSymbolText { get; set; }
        public FixAuctionItemAssociationConfiguration(
            string startingNameText, 
            string endingNameText, 
            string startingSymbolText, 
            string endingSymbolText)
        {
            StartingNameText = startingNameText;
            EndingNameText = endingNameText;
            StartingSymbolText = startingSymbolText;
            EndingSymbolText = endingSymbolText;
        }
    }
}
