/*
 * Contract for a source that asynchronously produces a list of parsed ProductData entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.Download
{
    public interface IDownloadData
    {
        Task<List<ProductData>> GetParsedData();
    }
}
