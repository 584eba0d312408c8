/*
 * Runs one import pass for a single supplier. The operator first picks a mode. Then the pass
 * initializes, downloads, filters, prepares and post-filters the products, and finally adds or
 * updates each prepared item. Images are always downloaded before the database write for that
 * item. The three record counters are instance fields that Run resets and AddSingleItem and
 * UpdateSingleItem increase, and their totals are logged at the end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talrafen.Core.Configuration;
using Talrafen.Core.Download;
using Talrafen.Core.Filter;
using Talrafen.Core.ImageImporter;
using Talrafen.Core.Initialize;
using Talrafen.Core.ProductPrepare;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.TalrafenImporter;
using Serilog;
using Sharprompt;
namespace Talrafen.Core.TalrafenWrapper
{
    public class TalrafenWrapperService
    {
        private readonly IInitializeTalrafen              _initializeTalrafen;
        private readonly IDownloadData                 _downloadData;
        private readonly IFilterProduct                _productFilter;
        private readonly ProductGeneralProcessor       _productGeneralProcessor;
        private readonly IImageDownloader              _imageDownloader;
        private readonly ITalrafenImporter                _talrafenImporter;

        /// <summary>
        /// Built in the constructor from the same IImageDownloader passed in. It performs the image
        /// steps that AddSingleItem and UpdateSingleItem run before each database write.
        /// </summary>
        private TalrafenImageDownloader _talrafenImageDownloader;
        /// <summary>
        /// Each counter counts only entries whose IsSuccess is true, summed over every item handled
        /// in the current Run.
        /// </summary>
        private int                  _numberRecordsAdded;
        private int                  _numberRecordsUpdated;
        private int                  _numberRecordsDuplicated;

        public TalrafenWrapperService(IInitializeTalrafen initializeTalrafen, IDownloadData downloadData, ProductGeneralProcessor productGeneralProcessor, IFilterProduct productFilter, IImageDownloader imageDownloader, ITalrafenImporter talrafenImporter)
        {
            _initializeTalrafen = initializeTalrafen;
            _downloadData = downloadData;
            _productGeneralProcessor = productGeneralProcessor;
            _productFilter = productFilter;
            _imageDownloader = imageDownloader;
            _talrafenImporter = talrafenImporter;
            _talrafenImageDownloader = new(imageDownloader);
        }

        /// <summary>
        /// The boolean argument is not read.
        /// </summary>
        public async Task Run(bool _ = false)
        {
            TalrafenWrapperMode selectedMode = TalrafenWrapperMode.SelectManually;
            const string updateOnlyInput = "Tylko aktualizuj";
            const string importAllPromptInput = "Dodaj, duplikuj i aktualizuj wszystko";
            const string selectSingleInput = "Wybierz pojedynczo";
            // Picking selectSingleInput, the default, matches no case in the switch below, so the
            // mode stays SelectManually.
            string importSelectOption = Prompt.Select("Co chcesz zrobić?", new[] { updateOnlyInput, importAllPromptInput, selectSingleInput }, defaultValue: selectSingleInput);
            switch (importSelectOption)
            {
                case updateOnlyInput:
                    selectedMode = TalrafenWrapperMode.OnlyUpdate;
                    break;
                case importAllPromptInput:
                    selectedMode = TalrafenWrapperMode.AddAndUpdateAll;
                    break;
            }

            // The counters are reset here, so a second Run on the same instance reports only its
            // own totals.
            _numberRecordsAdded = 0;
            _numberRecordsUpdated = 0;
            _numberRecordsDuplicated = 0;
            
            // Initialization is awaited before any download begins.
            await _initializeTalrafen.Initialize();

            Log.Information("Pobieranie danych ze sklepu zostalo rozpoczete");
            var downloadedData = await _downloadData.GetParsedData();
            Log.Debug($"Produktow pobranych: {downloadedData.Count}");
            // The pre-filter works on raw downloaded data. The post-filter further down works on
            // the prepared result, so the filter is applied on both sides of processing.
            var filteredData = _productFilter.GetFilteredData(downloadedData);
            Log.Information("Ilosc produktow do dodania lub zaaktualizowania: " + filteredData.Count());


            var prepareData = await _productGeneralProcessor.ProcessProducts(filteredData);


            var postFilteredProducts = _productFilter.GetPostFilteredData(prepareData);
            // Every mode gets the same post-filtered set. The modes differ only in whether each
            // item is added, updated or offered to the operator.
            switch (selectedMode)
            {
                case TalrafenWrapperMode.SelectManually:
                    await InternalRunWithPrompt(postFilteredProducts);
                    break;
                case TalrafenWrapperMode.OnlyUpdate:
                    await InternalUpdateAll(postFilteredProducts);
                    break;
                case TalrafenWrapperMode.AddAndUpdateAll:
                    await InternalAddAll(postFilteredProducts);
                    break;
            }
            
            Log.Information($"Do bazy dodano {_numberRecordsAdded}, zduplikowano {_numberRecordsDuplicated} oraz zaaktualizowana {_numberRecordsUpdated} rekordow");

            Log.Information("Zakonczono dodawananie elementow do bazy");

        }

        private async Task InternalRunWithPrompt(ProductPrepareResponse processedProducts)
        {
            // The local mode starts as manual and switches once the operator picks "all
            // remaining". After that the prompt is skipped and input keeps its last value, so
            // every later item takes the same branch.
            TalrafenWrapperMode selectedMode = TalrafenWrapperMode.SelectManually;
            const string addNextText = "Dodaj następny produkt";
            const string addAllText = "Dodaj wszystkie pozostałe";
            const string updateAllText = "Aktualizuj wszystkie pozostałe";
            const string removeNextText = "Nie dodawaj następnego";
            const string endUpdater = "Zakończ dodawanie";
            // Starting at addNextText has no effect on the first item. In manual mode the prompt
            // overwrites input before it is read.
            string input = addNextText;
            foreach (var item in processedProducts.ProductsPrepared)
            {
                if (selectedMode == TalrafenWrapperMode.SelectManually)
                {
                    Log.Information($"Czy chcesz dodac produkt: \n{item}\n\n" +
                                                      $"Ten produkt spowoduje \n" +
                                        $"\tdodanie {item.ProductImported.Count()} nowych rekordow do bazy,\n" +
                                        $"\tzduplikowanie {item.ProductDuplicateImported.Count()} rekordow do bazy,\n" +
                                        $"\toraz zaaktualizuje informacje o {item.ProductUpdated.Count()} rekordach."
                                       );
                    input = Prompt.Select("", new List<string>()
                                      {
                                          addNextText,
                                          addAllText,
                                          updateAllText,
                                          removeNextText,
                                          endUpdater
                                      });
                }

                // Choosing removeNextText matches no branch, so that item is skipped and the loop
                // moves on.
                if (input == addAllText)
                {
                    await AddSingleItem(item);
                    selectedMode = TalrafenWrapperMode.AddAndUpdateAll;
                }else if (input == addNextText)
                {
                    await AddSingleItem(item);
                }
                else if (input == updateAllText)
                {
                    // Unlike InternalUpdateAll, this path calls UpdateSingleItem on each remaining
                    // item, even one with no entries in ProductUpdated.
                    await UpdateSingleItem(item);
                    selectedMode = TalrafenWrapperMode.OnlyUpdate;
                }else if (input == endUpdater)
                {
                    // Ending stops the loop. Items already handled stay written, and Run still
                    // logs the totals.
                    break;
                }
            }
        }

        private async Task InternalAddAll(ProductPrepareResponse processedProducts)
        {
            foreach (var item in processedProducts.ProductsPrepared)
            {
                await AddSingleItem(item);
            }
        }

        /// <summary>
        /// Only items with at least one ProductUpdated entry are passed on. Items that would only
        /// add or duplicate records are skipped.
        /// </summary>
        private async Task InternalUpdateAll(ProductPrepareResponse processedProducts)
        {
            foreach (var item in processedProducts.ProductsPrepared.Where(x=>x.ProductUpdated.Any()))
            {
                await UpdateSingleItem(item);
            }
        }

        private async Task AddSingleItem(ProductPreparedData item)
        {
            // Images are downloaded before the import, so the importer receives the item with its
            // images already fetched.
            await _talrafenImageDownloader.DownloadAllImages(item);
            await _talrafenImageDownloader.RemoveDuplicateImagesFromProductsForKentex(item);
            await _talrafenImporter.AddToDatabase(item);
            // AddSingleItem counts all three result lists, because one add call can insert, update
            // and duplicate records at once.
            _numberRecordsAdded += item.ProductImported.Where(p => p.IsSuccess)
                                       .Count();
            _numberRecordsUpdated += item.ProductUpdated.Where(p => p.IsSuccess)
                                         .Count();
            _numberRecordsDuplicated += item.ProductDuplicateImported.Where(p => p.IsSuccess)
                                            .Count();

            // Only one log line is written, chosen by priority: added, then updated, then
            // duplicated. For example, 0 added, 2 updated and 1 duplicated logs "Zaaktualizowano".
            if (item.ProductImported.Where(p => p.IsSuccess)
                    .Count() > 0)
            {
                Log.Information("Dodano: \n" + item.ToString());
            }
            else if (item.ProductUpdated.Where(x => x.IsSuccess)
                         .Count() > 0)
            {
                Log.Information("Zaaktualizowano: \n" + item.ToString());
            }
            else if (item.ProductDuplicateImported.Where(x => x.IsSuccess)
                         .Count() > 0)
            {
                Log.Information("Zduplikowano: \n" + item.ToString());
            }
        }
        private async Task UpdateSingleItem(ProductPreparedData item)
        {
            // This uses the update-specific image download rather than DownloadAllImages, and the
            // item then goes to UpdateInDatabase instead of AddToDatabase.
            await _talrafenImageDownloader.DownloadImagesForUpdatedProducts(item);
            await _talrafenImageDownloader.RemoveDuplicateImagesFromProductsForKentex(item);
            await _talrafenImporter.UpdateInDatabase(item);
            // Only updated records are counted here. The added and duplicated counters are left
            // unchanged on this path.
            _numberRecordsUpdated += item.ProductUpdated.Where(p => p.IsSuccess)
                                         .Count();

            if (item.ProductUpdated.Where(x => x.IsSuccess)
                    .Count() > 0)
            {
                Log.Information("Zaaktualizowano: \n" + item.ToString());
            }
        }
    }
}
