/*
 * Holds the list of sub-product records that together describe one product.
 */
using System.Collections.Generic;

namespace Talrafen.Core.ProductInformation
{
    public class ProductData
    {
        public List<SubProductData> Products { get; }
        
        public ProductData(List<SubProductData> products)
        {
            Products = products;
        }
    }
}
