/*
 * Defines two filter stages: one applied to product lists, the other to an already prepared
 * response.
 */
using System.Collections.Generic;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common;

namespace Talrafen.Core.Filter
{
    public interface IFilterProduct
    {
        IEnumerable<ProductData> GetFilteredData(IEnumerable<ProductData> input);

        ProductPrepareResponse GetPostFilteredData(ProductPrepareResponse input);
    }
}
