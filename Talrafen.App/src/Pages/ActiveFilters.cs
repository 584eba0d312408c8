/*
 * Read-only page that prints, for each entry in the configured Shops list, its category and
 * producer whitelists, one tab-indented item per line. It then waits for Enter and returns to the
 * home page. ServerSideShops entries are not listed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EasyConsole;

namespace Talrafen.App.Pages
{
    class ActiveFilters : EasyConsole.MenuPage
    {
        public ActiveFilters(Program program) : base("Aktywne filtry", program)
        {
        }

        public override void Display()
        {
            ShowActiveFilters();
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }

        /// <summary>
        /// Runs entirely synchronously and returns an already completed task, so Display calling it
        /// without awaiting still prints everything before the prompt.
        /// </summary>
        private static Task ShowActiveFilters()
        {
            foreach (var shop in Startup.Configure.Config.Shops)
            {
                Console.WriteLine("Konfiguracja: " + shop.Name);
                // A null list and an empty list are treated alike, and both print the no-filters
                // line.
                if (shop.CategoryWhiteList == null || shop.CategoryWhiteList.Count() == 0)
                {
                    Console.WriteLine("Brak filtrow kategorii");
                }
                else
                {
                    Console.WriteLine("Aktywne filtry kategorii: ");
                    foreach (var category in shop.CategoryWhiteList)
                    {
                        Console.WriteLine($"\t{category}");
                    }
                }
                // Producers are checked independently of categories, so a shop can show category
                // filters and no producer filters, or the reverse.
                if (shop.ProducersWhiteList == null || shop.ProducersWhiteList.Count() == 0)
                {
                    Console.WriteLine("Brak filtrow producentow");
                }
                else
                {
                    Console.WriteLine("Aktywne filtry producentow: ");
                    foreach (var producer in shop.ProducersWhiteList)
                    {
                        Console.WriteLine($"\t{producer}");
                    }
                }
            }
            return Task.CompletedTask;
        }
    }
}
