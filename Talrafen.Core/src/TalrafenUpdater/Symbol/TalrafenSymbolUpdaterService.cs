/*
 * Fetches symbol and name changes using the given settings and drops candidates with no new
 * symbol. For each remaining change it asks on the console whether to apply it, apply it and all
 * later ones, skip it, or stop. Each accepted change is written and logged on its own, so stopping
 * early keeps the changes already applied.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talrafen.Core.Configuration;
using Serilog;
using Sharprompt;

namespace Talrafen.Core.TalrafenUpdater.Symbol
{
    public class TalrafenSymbolUpdaterService
    {
        private readonly TalrafenSymbolUpdaterDataAccess _access;
        private readonly TalrafenConfiguration _talrafenConfiguration;
        /// <summary>
        /// Once set it stays true for the life of this instance, so a later UpdateTalrafen call
        /// applies every update without prompting.
        /// </summary>
        private bool _addAll = false;

        public TalrafenSymbolUpdaterService(TalrafenSymbolUpdaterDataAccess access,
                                         TalrafenConfiguration talrafenConfiguration)
        {
            _access = access;
            _talrafenConfiguration = talrafenConfiguration;
        }

        public async Task UpdateTalrafen(TalrafenUpdateSymbolSettings settings)
        {
            // Only a null NewSymbol is dropped. An empty string is still offered as an update.
            var data = (await _access.GetAllProductsToUpdate(settings)).Where(p => p.NewSymbol != null).ToList();

            // The new name and symbol are later read back as Name and Symbol for the prompt and
            // the log.
            var updates = data.Select(p => new TalrafenProductsSymbolUpdated(
                p.Id,
                p.OldName,
                p.OldSymbol,
                p.NewName,
                p.NewSymbol))
                .ToList();

            Log.Information($"Znaleziono {updates.Count} do aktualizacji");

            var addNextText = "Dodaj następny produkt";
            var addAllText = "Dodaj wszystkie";
            var removeNextText = "Nie dodawaj następnego";
            var endUpdater = "Zakończ dodawanie";

            // Starts as "add next" so that, if _addAll is already true, every update is applied
            // without a prompt.
            string input = addNextText;
            foreach (var update in updates)
            {
                // While _addAll is true the previous choice is reused and no prompt is shown.
                if (!_addAll)
                {
                    // The question is written to the log because the Select call below gets an
                    // empty message and no default.
                    Log.Information("Czy chcesz zaaktualizować\n" +
                        "Stare dane: \n\t" + update.OldName + "\n\t" + update.OldSymbol + "\n" +
                        "Nowe dane:  \n\t" + update.Name + "\n\t" + update.Symbol);
                    input = Prompt.Select("", new List<string>()
                        {
                          addNextText, addAllText, removeNextText, endUpdater
                        });
                }

                // removeNextText matches no branch, so that update is skipped. endUpdater leaves
                // the loop, and later updates are not offered.
                if (input == addAllText)
                {
                    await UpdateSingle(update);
                    _addAll = true;
                }
                else if (input == addNextText)
                {
                    await UpdateSingle(update);
                }
                else if (input == endUpdater)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Writes one update, then logs the old and new symbol. An exception from UpdateProducts
        /// ends the loop in UpdateTalrafen.
        /// </summary>
        private async Task UpdateSingle(TalrafenProductsSymbolUpdated update)
        {
            await _access.UpdateProducts(update);
            Log.Information("Zaaktualizowano produkt [symbol: " + update.OldSymbol + ", nowy symbol: " + update.Symbol + "]");
        }
    }
}
