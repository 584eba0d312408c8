using Talrafen.Core.ApiCall;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talrafen.Core.Configuration;

namespace Talrafen.Core.Download.Vmb
{
    /// <summary>
    /// A service class that connects to the product API and returns a list with all the products that are available.
    /// </summary>
    public class VmbService : IDownloadData
    {
        /// <summary>
        /// Gets the url used to fetch and parse information about all the products.
        /// </summary>
        private readonly string _url;

        /// <summary>
        /// Set only by the testing constructor; when true, GetParsedData parses _stringToParse and
        /// never calls the API.
        /// </summary>
        private readonly bool _testing;
        private readonly List<ShopProducersImages> _producersImages;
        private readonly string _stringToParse = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="VmbService"/> class.
        /// </summary>
        /// <param name="url">The API url.</param>
        /// <param name="producersImages">The producers images.</param>
        public VmbService(string url, List<ShopProducersImages> producersImages)
        {
            _url = url;
            _producersImages = producersImages;
        }
        
        /// <summary>
        /// Leaves _producersImages null, so VmbProcessing receives null producer images in test
        /// mode.
        /// </summary>
        public VmbService(bool testing, string stringToParse)
        {
            _url = "";
            _testing = testing;
            _stringToParse = stringToParse;
        }
    
        /// <summary>
        /// Returns only VmbProcessing.ProcessedItems; everything else built during processing is
        /// dropped.
        /// </summary>
        public async Task<List<ProductInformation.ProductData>> GetParsedData()
        {
            VmbProcessing vmb;
            
            if (!_testing)
            {
                // The feed is requested as XML, since VmbParser reads the XML models.
                vmb = ProcessData(await ApiCall.ApiCall.ReadApiFromUrl(_url, "application/xml"));
            }
            else
            {
                vmb = ProcessData(_stringToParse);
            }
            
            return vmb.ProcessedItems;
        }

        /// <summary>
        /// Builds a new VmbProcessing on every call, so no parsed state is shared between calls.
        /// </summary>
        public VmbProcessing ProcessData(string stringToParse)
        {
            return new VmbProcessing(new VmbParser(stringToParse), _producersImages);
        }
    }
}
