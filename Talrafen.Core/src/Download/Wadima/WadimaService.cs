using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talrafen.Core.Cyranor;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.Download.Wadima
{
    /// <summary>
    /// Wadima's feed has the offers > group > o format that the Cyranor parser reads; the material
    /// code of each product is turned into its text through the material dictionary.
    /// </summary>
    public class WadimaService : IDownloadData
    {
        private readonly string _url;
        private readonly Dictionary<string, string> _materialDictionary;

        public WadimaService(string url, Dictionary<string, string> materialDictionary)
        {
            _url = url;
            _materialDictionary = materialDictionary;
        }

        public async Task<List<ProductData>> GetParsedData()
        {
            var processed = CyranorService.ProcessData(await ApiCall.ApiCall.ReadApiFromUrl(_url, "application/xml"));

            return processed.ProcessedItems
                .Select(product => new ProductData(product.Products
                    .Select(s => new SubProductData(s.Category, s.Size, s.Color, s.Ean, s.Available, s.Price, s.Symbol,
                        _materialDictionary.GetValueOrDefault(s.Material, s.Material), s.Name, s.Description,
                        s.Manufacturer, s.Url, s.ImageDownloadRequests, s.ImageDownloaded, s.PiecesInBox, s.Sex))
                    .ToList()))
                .ToList();
        }
    }
}
