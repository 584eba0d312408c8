/*
 * Home menu the program starts on. Three options navigate to the update submenu, the other-tools
 * submenu and the filter listing, and the last calls Environment.Exit(0) to end the process with a
 * success code.
 */
using System;
using EasyConsole;

namespace Talrafen.App.Pages
{
    public class MenuPage: EasyConsole.MenuPage
    {
        public MenuPage(Program program) : base("Menu", program,
            new Option("Aktualizacja bazy", () =>
            {
                program.NavigateTo<DownloadMenu>();
            }),
            new Option("Inne funkcje", () =>
            {
                program.NavigateTo<OtherFunctions>();
            }),
            new Option("Aktywne filtry", () =>
            {
                program.NavigateTo<ActiveFilters>();
            }),
            new Option("Zakończ", () =>
            {
                Environment.Exit(0);
            })
            )
        {
            
        }
    }
}
