/*
 * Page that updates product symbols in repeated rounds. Display loops over InternalUpdateSymbol
 * until the user declines another round. Each round asks once for the text after the symbol, then
 * repeatedly asks for the text before it and calls UpdateTalrafen with the pair. One after-marker
 * can thus be combined with several before-markers. Every update is waited on before the next
 * prompt.
 */
using System;
using EasyConsole;
using Talrafen.Core.TalrafenUpdater.Symbol;
using Sharprompt;
using Sharprompt.Validations;

namespace Talrafen.App.Pages.Others
{
    class UpdateSymbol: EasyConsole.MenuPage
    {
        private readonly TalrafenSymbolUpdaterService _updaterService;

        public UpdateSymbol(Program program): base("Aktualizacja symbolu", program)
        {
            // Reads TalrafenConfiguration once, at construction, so later configuration changes are
            // not picked up.
            _updaterService = new TalrafenSymbolUpdaterService(new TalrafenSymbolUpdaterDataAccess(), Startup.Configure.Config.TalrafenConfiguration);
        }
      
        
        public override void Display()
        {
            Output.WriteLine("Aktualizacja symbolu");
            var shouldLoop = false;
            do
            {
                InternalUpdateSymbol();
                shouldLoop = Prompt.Confirm("Czy chcesz zaaktualizować kolejny symbol");
            } while (shouldLoop);
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }

        private void InternalUpdateSymbol()
        {
            // Required rejects empty input, so both markers passed to TalrafenUpdateSymbolSettings
            // are always non-empty.
            var textAfter = Prompt.Input<string>(
                "Wpisz tekst znajdujący się po symbolu",
                validators: new Func<object, ValidationResult>[] { Validators.Required() }
            );

            // Answering no at the confirm below ends the round and returns to Display, whose own
            // confirm decides whether to enter a new after-marker.
            var shouldLoop = true;
            while (shouldLoop)
            {
                var textBefore = Prompt.Input<string>(
                    "Wpisz tekst znajdujący się przed symbolem",
                    validators: new Func<object, ValidationResult>[] { Validators.Required() }
                );
                // Example: with textAfter "X", entering "A", confirming, then entering "B" gives
                // two updates, with settings ("A", "X") and then ("B", "X").
                _updaterService.UpdateTalrafen(new TalrafenUpdateSymbolSettings(textBefore, textAfter)).Wait();
                shouldLoop = Prompt.Confirm("Czy chcesz kontynuować i zachować tekst po symbolu?");
            }
        }
    }
}
