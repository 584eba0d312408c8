/*
 * Pulls a symbol out of product names that carry it between two configured markers, and writes the
 * split name and symbol back. GetAllProductsToUpdate loads each item whose name contains both
 * markers and pairs its id, current name and symbol with the values from ExtractNameWithoutSymbol
 * and ExtractSymbol. Both helpers locate the markers the same way, so they return null together
 * when the second marker does not come after the first. UpdateProducts overwrites one item's name
 * and symbol from a TalrafenProductsSymbolUpdated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Database.Extensions;
using Talrafen.Core.Database.Models;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.Core.TalrafenUpdater.Symbol
{
    /// <summary>
    /// Immutable result for one item: its id, name and symbol before the change, and the new name
    /// and symbol to store.
    /// </summary>
    public class TalrafenProductsSymbolUpdated
    {
        public int Id { get; }
        
        public string OldName { get; }
        
        public string OldSymbol { get; }
        
        public string Name { get; }
        
        public string Symbol { get; }

        public TalrafenProductsSymbolUpdated(int id, string oldName, string oldSymbol, string name, string symbol)
        {
            Id = id;
            OldName = oldName;
            OldSymbol = oldSymbol;
            Name = name;
            Symbol = symbol;
        }
    }

    public class TalrafenSymbolUpdaterDataAccess
    {
        public async Task<List<TalrafenSymbolUpdaterSource>> GetAllProductsToUpdate(TalrafenUpdateSymbolSettings settings)
        {
            using (var db = new NowaDB())
            {
                return await db
                    .ItItems
                    .Where(i => i.ItName.Contains(settings.FirstPartOfText))
                    .Where(i => i.ItName!.Contains(settings.SecondPartOfText))
                    .Select(i => new TalrafenSymbolUpdaterSource(i.ItId, 
                        i.ItName!,
                        i.ItSymbol!,
                        ExtractNameWithoutSymbol(i.ItName!, settings!),
                        ExtractSymbol(i.ItName!, settings)))
                    .ToListAsync();
            }
        }

        public async Task UpdateProducts(TalrafenProductsSymbolUpdated updated)
        {
            using (var db = new NowaDB())
            {
                // The transaction wraps the single update for this id; the commit is reached only
                // if UpdateAsync did not throw.
                db.BeginTransaction();

                await db.ItItems.Where(i => i.ItId == updated.Id)
                    .Set(i => i.ItName, updated.Name)
                    .Set(i => i.ItSymbol, updated.Symbol)
                    .UpdateAsync();
                
                db.CommitTransaction();
            }
        }
        
        private string? ExtractSymbol(string name, TalrafenUpdateSymbolSettings settings)
        {
            // IndexOf finds the first occurrence of each marker, and the symbol starts right after
            // the first one. Example: with markers "[" and "]" and name "Lamp [ABC-12 ] white",
            // start is 6 and end is 13, giving "ABC-12 ", trimmed to "ABC-12".
            var startIndex = name.IndexOf(settings.FirstPartOfText) + settings.FirstPartOfText.Length;
            var endIndex = name.IndexOf(settings.SecondPartOfText);

            if (endIndex <= startIndex)
            {
                return null;
            }

            name = name.Substring(startIndex, endIndex - startIndex);
            name = System.Text.RegularExpressions.Regex.Replace(name, " {2,}", " ");
            name = name.Trim();
            
            return name;
        }
        
        private string? ExtractNameWithoutSymbol(string name, TalrafenUpdateSymbolSettings settings)
        {
            var startIndex = name.IndexOf(settings.FirstPartOfText) + settings.FirstPartOfText.Length;
            var endIndex = name.IndexOf(settings.SecondPartOfText);

            if (endIndex <= startIndex)
            {
                return null;
            }
            
            // Only the text between the markers is dropped and the markers stay, so the example
            // above becomes "Lamp [ ] white".
            var beforeSymbol = name.Substring(0, startIndex);
            var afterSymbol = name.Substring(endIndex);
            
            name = beforeSymbol + " " + afterSymbol;
            
            name = System.Text.RegularExpressions.Regex.Replace(name, " {2,}", " ");
            name = name.Trim();
            
            return name;
        }
    }
}
