/*
 * Submenu listing the shop update pages. Each Option only navigates to a page type registered in
 * MainProgram, where the work happens. The option order here sets the order shown to the user and
 * is independent of registration order: Kentex is registered third but appears last.
 */
using EasyConsole;
using Talrafen.App.Pages.Download;

namespace Talrafen.App.Pages
{
    class DownloadMenu: EasyConsole.MenuPage
    {
        public DownloadMenu(Program program) : base("Serwis do aktualizacji", program,
            new Option("Cyranor", () =>
            {
                program.NavigateTo<CyranorDownloader>();
            }),
            new Option("Vmb", () =>
            {
                program.NavigateTo<VmbDownloader>();
            }),
            new Option("Momtobe", () =>
            {
                program.NavigateTo<MomtobeDownloader>();
            }),
            new Option("Quarinia", () =>
            {
                program.NavigateTo<QuariniaDownloader>();
            }),
            new Option("Wadima", () =>
            {
                program.NavigateTo<WadimaDownloader>();
            }),
             new Option("Wadima - stan magazynowy", () =>
             {
                 program.NavigateTo<WadimaStateUpdater>();
             }),
            new Option("Kentex", () =>
            {
                program.NavigateTo<KentexDownloader>();
            })
            )
        {
        }
    }
}
