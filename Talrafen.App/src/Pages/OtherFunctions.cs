/*
 * Submenu of one-off maintenance tools. Every option navigates by type to a page from Pages.Others
 * that MainProgram registers. Each target page builds its service in its constructor at startup
 * and does its work only when shown. ActiveFilters is not listed here; it is reached from the home
 * menu.
 */
using EasyConsole;
using Talrafen.App.Pages.Others;

namespace Talrafen.App.Pages
{
    class OtherFunctions: EasyConsole.MenuPage
    {
        public OtherFunctions(Program program) : base("Inne funkcje", program,
            new Option("Aktualizacja symbolu", () =>
            {
                program.NavigateTo<UpdateSymbol>();
            }),
            new Option("Przeniesienie kodu ean do pola wlasnego", () =>
            {
                program.NavigateTo<UpdateEanCode>();
            }),
            new Option("Pobieranie zdjęć z Quarinia", () =>
            {
                program.NavigateTo<DownloadQuariniaPhotos>();
            }),
            new Option("Naprawa powiązania pomiędzy Aukcjami i Produktami", () =>
            {
                program.NavigateTo<FixAuctionItemAssociation>();
            }),
            new Option("Eksport zdjęć do folderu", () =>
            {
                program.NavigateTo<ImageExporter>();
            }),
            new Option("Import zdjęć z folderu", () =>
            {
                program.NavigateTo<ImageImporter>();
            }),
                        new Option("Naprawa wielkości zdjęć", () =>
            {
                program.NavigateTo<ImageSizeFixer>();
            }),
                        new Option("Aktualizacja specyficznych wartości aukcji", () =>
            {
                // This target repeats its run after each confirmation, so one visit can update
                // several symbols.
                program.NavigateTo<UpdateAuctionsSpecification>();
            }))
        {
        }
    }
}
