/*
 * One candidate from GetAllProductsToUpdate: the item id with its current and proposed name and
 * symbol. UpdateTalrafen ignores any candidate whose NewSymbol is null.
 */
namespace Talrafen.Core.TalrafenUpdater.Symbol
{
    public class TalrafenSymbolUpdaterSource
    {
        public int Id { get; }
        public string OldName { get; }
        public string OldSymbol { get; }
        public string NewName { get; }
        public string NewSymbol { get; }

        public TalrafenSymbolUpdaterSource(
            int id,
            string oldName,
            string oldSymbol,
            string newName,
            string newSymbol)
        {
            Id = id;
            OldName = oldName;
            OldSymbol = oldSymbol;
            NewName = newName;
            NewSymbol = newSymbol;
        }
    }
}
