/*
 * Reads every file in the import directory and takes the item and image ids from the file name. It
 * builds a thumbnail with ImageHelpers and stores both image and thumbnail through
 * ImageImportDataAccess. Files are handled one at a time, and each file gets its own transaction.
 */
using System.IO;
using System.Threading.Tasks;
using Talrafen.Core.Configuration;
using Talrafen.Core.ImageDownload;

namespace Talrafen.Core.TalrafenTools.ImageImport
{
    public class ImageImportService
    {
        private readonly ImageExporterConfiguration _imageExporterConfiguration;
        private readonly ImageImportDataAccess _dataAccess;

        public ImageImportService(ImageExporterConfiguration imageExporterConfiguration, ImageImportDataAccess dataAccess)
        {
            _imageExporterConfiguration = imageExporterConfiguration;
            _dataAccess = dataAccess;
        }

        public async Task ImportImages()
        {
            var images = Directory.GetFiles(_imageExporterConfiguration.ImportDirectory);

            foreach (var image in images)
            {
                // Example: "12_34_A_B.jpg" gives product 12 and image 34. A name without two
                // leading numeric fields makes int.Parse or the index throw, which stops the loop.
                // Files handled before that stay saved.
                var productId = int.Parse(Path.GetFileName(image).Split("_")[0]);
                var imageId = int.Parse(Path.GetFileName(image).Split("_")[1]);
                var content = await File.ReadAllBytesAsync(image);
                var thumbnail = ImageHelpers.GetThumbnailImage(content);
                await _dataAccess.UpdateProductsImage(productId, imageId, content, thumbnail);
            }
        }
    }

    class ProductImported
    {

    }
}
