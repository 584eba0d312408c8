/*
 * Saves a product photo to disk for each parsed product that matches an item in the database by
 * EAN. For each entry it takes the first product and picks its first Product-type image URL. It
 * then looks up the item symbol through the EAN custom attribute, downloads the image, and writes
 * it as the symbol plus ".jpg" through FileStorageService. Products not found by EAN are logged as
 * warnings.
 */
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Database.Extensions;
using Talrafen.Core.Database.Models;
using Talrafen.Core.Download;
using Talrafen.Core.FileStorage;
using Talrafen.Core.ImageDownload;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.TalrafenWrapper;
using Serilog;
using CUSTOM_ATTRIBUTE = Talrafen.Core.TalrafenWrapper.CUSTOM_ATTRIBUTE;

namespace Talrafen.Core.PhotoDownloader
{
    public class ImageSaverService
    {
        private readonly IDownloadData _downloader;
        private readonly FileStorageService _fileStorage;

        public ImageSaverService(
            IDownloadData downloader,
            FileStorageService fileStorage)
        {
            _downloader = downloader;
            _fileStorage = fileStorage;
        }

        public Task SaveImages()
        {
            return InternalSaveImages();
        }

        private async Task InternalSaveImages()
        {
            var data = await _downloader.GetParsedData();
            Log.Information($"Pobieranie zdjęć do folderu");
            int index = 0;
            int totalProducts = data.Count;

            foreach (var product in data)
            {
                // Incremented before the checks, so skipped products still advance the progress
                // index.
                index++;
                // First() throws if an entry's Products list is empty.
                var productData = product.Products.First();
                if (productData != null)
                {
                    var productImageUrl = productData.ImageDownloadRequests
                        .Where(im => im.ImageType == ImageType.Product)
                        .Select(im => im.Url)
                        .FirstOrDefault();

                    string symbol;
                    // A new connection is opened for each product and disposed before the download
                    // starts.
                    using (var db = new NowaDB())
                    {
                        // Matches the attribute value, converted to text, against the EAN; when
                        // several items share an EAN, the first symbol returned is used.
                        symbol = await db.ItCustomAttributes
                            .Where(a => a.IaAttribute.CatName == CUSTOM_ATTRIBUTE.EAN_NAME)
                            .Where(a => a.IaAttributeValue.ConvertToText() == productData.Ean)
                            .Select(i => i.IaItem.ItSymbol)
                            .FirstOrDefaultAsync();
                    }

                    // A product with no Product-type image has no URL and is skipped.
                    if (symbol != null && productImageUrl != null)
                    {
                        // A failed download throws here and ends the whole loop.
                        var image = await ImageDownloader.GetImageContent(productImageUrl);
                        // The bytes are written exactly as downloaded, not re-encoded, under a
                        // .jpg name. Write errors are logged inside WriteFile and do not stop the
                        // loop.
                        _fileStorage.WriteFile(image, symbol, ".jpg");
                        Log.Information(
                            $"Pobrano produkt [symbol: {symbol}, ean: {productData.Ean}] [{index} z {totalProducts}]");
                    }
                    else if (symbol == null)
                    {
                        // Reached only when the symbol is missing; a product found in the database
                        // but without an image URL logs nothing.
                        Log.Warning($"Produkt o [nazwa: {productData.Name}, ean: {productData.Ean}] nie został znaleziony w bazie talrafen");
                    }
                }
            }
        }
    }
}
