/*
 * Holds the sequence of prepared-product results as one response object. The constructor stores
 * the sequence as given.
 */
using System.Collections.Generic;

namespace Talrafen.Core.ProductPrepare.Common
{
    public class ProductPrepareResponse
    {
        public IEnumerable<ProductPreparedData> ProductsPrepared { get; set; }

        public ProductPrepareResponse(IEnumerable<ProductPreparedData> productsPrepared)
        {
            ProductsPrepared = productsPrepared;
        }
    }
}
