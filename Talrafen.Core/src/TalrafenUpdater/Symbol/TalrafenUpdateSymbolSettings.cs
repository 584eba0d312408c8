/*
 * Two text parts that UpdateTalrafen passes unchanged to GetAllProductsToUpdate. Nothing here
 * checks them for null or empty values.
 */
namespace Talrafen.Core.TalrafenUpdater.Symbol
{
    public class TalrafenUpdateSymbolSettings
    {
        public string FirstPartOfText { get; }
        public string SecondPartOfText { get; }

        public TalrafenUpdateSymbolSettings(string firstPartOfText, string secondPartOfText)
        {
            FirstPartOfText = firstPartOfText;
            SecondPartOfText = secondPartOfText;
        }
    }
}
