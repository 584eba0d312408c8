/*
 * Writes the first picture of every item in a named group to the export directory, one file per
 * item. Each file is named "id_imageId_symbol.jpg". ImageImportService reads the first two
 * underscore-separated fields of that name back as the ids.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Talrafen.Core.Configuration;

namespace Talrafen.Core.TalrafenTools.ImageExporter
{
    public class ImageExporterService
    {
        private readonly ImageExporterConfiguration _imageExporterConfiguration;
        private readonly ImageExporterDataAccess _dataAccess;

        public ImageExporterService(ImageExporterConfiguration imageExporterConfiguration, ImageExporterDataAccess dataAccess)
        {
            _imageExporterConfiguration = imageExporterConfiguration;
            _dataAccess = dataAccess;
        }

        public async Task ExportImage(string groupName)
        {
            var productIds = await _dataAccess.GetProductsWithGroup(groupName);

            foreach (var productId in productIds)
            {
                // Each item costs one extra query. Items with no picture at order 0 give null and
                // get no file.
                var product = await _dataAccess.GetProductFirstImage(productId);
                if (product == null)
                {
                    continue;
                }

                // Characters a file name can't hold, such as a path separator, become "_".
                var name = $"{product.Id}_{product.ImageId}_{string.Join("_", (product.Symbol ?? "").Split(Path.GetInvalidFileNameChars()))}.jpg";
                // Example: item 12, picture 34 and symbol "A/B" give "12_34_A_B.jpg". A file with
                // the same name is overwritten. A missing export directory makes the write throw,
                // which ends the loop.
                await File.WriteAllBytesAsync(Path.Join(_imageExporterConfiguration.ExportDirectory, name), product.Content);
            }
        }
    }
}
