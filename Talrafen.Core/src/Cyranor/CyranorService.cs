/*
 * Produces the product list for the Cyranor feed. GetParsedData gets XML either from the
 * configured URL (requested as application/xml) or from the string given to the testing
 * constructor. It passes that XML to ProcessData, which wraps a CyranorParser in a
 * CyranorProcessing, and then returns that object's ProcessedItems.
 */
using Talrafen.Core.ApiCall;
using Talrafen.Core.Download;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.Cyranor.ParserModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Talrafen.Core.Cyranor
{
    /// <summary>
    /// Feed source for the Cyranor supplier; either downloads XML from a URL or parses a supplied
    /// string when built for testing.
    /// </summary>
    public class CyranorService : IDownloadData
    {
        private readonly string _url;
        private readonly bool _testing;
        private readonly string _stringToParse = "";

        public CyranorService(string url)
        {
            _url = url;
        }

        public CyranorService(bool testing, string stringToParse)
        {
            _url = "";
            _testing = testing;
            _stringToParse = stringToParse;
        }
        public async Task<List<ProductData>> GetParsedData()
        {
            CyranorProcessing result;

            // _testing is only set by the second constructor, so a service built from a URL always
            // takes this download branch.
            if (!_testing)
            {
                 result = ProcessData(await ApiCall.ApiCall.ReadApiFromUrl(_url, "application/xml"));
            }
            else
            {
                result = ProcessData(_stringToParse);
            }
            
            return result.ProcessedItems;
        }

        /// <summary>
        /// Static and uses no instance state, so it can parse a string without building a service.
        /// </summary>
        public static CyranorProcessing ProcessData(string stringToParse)
        {
            return new CyranorProcessing(new CyranorParser(stringToParse));
        }
    }
}
