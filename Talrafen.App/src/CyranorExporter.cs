/*
 * Downloads product data from the configured Cyranor address, passes it through the filter service
 * and asks at the console, product by product, whether to import it into the database. Configure
 * must run first, since the export reads all three stored fields. Each import goes through the
 * importer service with the configured markup, and the Added and Updated counts it returns are
 * summed into one final log line. A static flag stops a second export from starting while one is
 * still running.
 */
using Talrafen.Core.Base;
using Talrafen.Core.Configuration;
using Talrafen.Core.ProductsFilter;
using Talrafen.Core.TalrafenImporter;
using Talrafen.Core.Cyranor;
using Serilog;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Talrafen.App
{
    public static class CyranorExporter
    {
        private static ProductsFilterService _filterService;

        private static TalrafenImporterService _talrafenImporter;

        private static Config _config;

        /// <summary>
        /// Set for the length of one export; a call made while it is set returns at once, so a
        /// second F2 press during an export does nothing.
        /// </summary>
        private static bool isRunning = false;

        /// <summary>
        /// The fields start out null, so this must be called before the first export.
        /// </summary>
        public static void Configure(ProductsFilterService filterService, TalrafenImporterService talrafenImporter, Config config)
        {
            _filterService = filterService;
            _talrafenImporter = talrafenImporter;
            _config = config;
        }

        public static async Task CyranorExport()
        {
            if (isRunning)
                return;
            isRunning = true;
            
            try
            {
                Log.Information("Pobieranie danych z Cyranor zostalo rozpoczete");
                CyranorService cyranorService = new CyranorService();
                var cyranorData = await cyranorService.GetParsedData(_config.CyranorUrl);
                // Only the products the filter service returns are offered to the user.
                var filteredData = _filterService.GetFilteredData(cyranorData);

                Log.Information("Ilosc produktow do dodania lub zaaktualizowania: " + filteredData.Count().ToString());
                Log.Information("Produkty do filtrowania: \n\ty-dodaj\n\tn-nie dodawaj\n\th - dodaj wszystkie pozostale\n\tj - zakoncz dodawanie, pozostale produkty nie zostana dodane");
                // Answers must match exactly, so "Y" or an empty line is rejected and the options
                // are shown again until one of these four is typed.
                List<string> allowedInput = new List<string>() { "y", "n", "h", "j" };
                int numberRecordsAdded = 0;
                int numberRecordsUpdated = 0;

                // zakoncz stops the prompting; dodajWszystkiePozostale, which only "h" sets and
                // always together with zakoncz, decides whether the later products are imported
                // without asking or skipped.
                bool dodajWszystkiePozostale = false;

                bool zakoncz = false;
                foreach (var productData in filteredData)
                {
                    if (!zakoncz)
                    {
                        Log.Information($"Czy chcesz dodac produkt: \n{productData}\n\nTen produkt spowoduje dodanie {productData.Attributes.Count()} rekordow do bazy");
                        string choice = System.Console.ReadLine();
                        while (!allowedInput.Contains(choice))
                        {
                            Log.Information("Mozliwe opjce:\n\ty-dodaj\n\tn-nie dodawaj\n\th - dodaj wszystkie pozostale\n\tj - zakoncz dodawanie, pozostale produkty nie zostana dodane");
                            choice = System.Console.ReadLine();
                        }

                        switch (choice)
                        {
                            case "y":
                                TalrafenImporterResponse defaultResponse = await _talrafenImporter.AddToDatabase(productData, _config.Markup);
                                numberRecordsAdded += defaultResponse.Added;
                                numberRecordsUpdated += defaultResponse.Updated;
                                continue;

                            case "h":
                                TalrafenImporterResponse allResponse = await _talrafenImporter.AddToDatabase(productData, _config.Markup);
                                numberRecordsAdded += allResponse.Added;
                                numberRecordsUpdated += allResponse.Updated;
                                zakoncz = true;
                                dodajWszystkiePozostale = true;
                                // The continue skips the add-all block below, so the product
                                // answered with "h" is imported only once, here.
                                continue;

                            case "j":
                                zakoncz = true;
                                continue;

                            default:
                                continue;
                        }
                    }
                    // Reached only after "h" or "j". Example with five products answered y, n, h:
                    // the first is imported, the second skipped, the third imported in the switch,
                    // and the fourth and fifth imported here without a prompt; after "j" instead,
                    // they would all be skipped.
                    if (dodajWszystkiePozostale)
                    {
                        Log.Information("Dodano: \n" + productData.ToString());
                        TalrafenImporterResponse zakonczResponse = await _talrafenImporter.AddToDatabase(productData, _config.Markup);
                        numberRecordsAdded += zakonczResponse.Added;
                        numberRecordsUpdated += zakonczResponse.Updated;
                    }
                }

                // Both totals are sums of the record counts that each importer call reports, not
                // counts of products.
                Log.Information($"Do bazy dodano {numberRecordsAdded} oraz zaaktualizowana {numberRecordsUpdated} rekordow");
            }
            finally
            {
                // Cleared on every finish, also when the download or an import throws, so a later F2
                // press can start a new export.
                isRunning = false;
            }
        }
    }
}
