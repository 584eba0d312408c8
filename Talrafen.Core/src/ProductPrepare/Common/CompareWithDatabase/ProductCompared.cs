/*
 * Groups the comparison outcome by parent product. Each SubProduct carries its own data, the
 * matched database source (null when there is none) and whether it is to be added, updated or
 * duplicated.
 */
using Talrafen.Core.ProductInformation;
using System.Collections.Generic;

namespace Talrafen.Core.ProductPrepare.Common.CompareWithDatabase
{
    public class ProductCompared
    {
        public class SubProduct
        {
            public ProductCompareType ProductCompareType { get; set; }
            public SubProductData SubProductData { get; set; }
            public PrepareSource PrepareSource { get; set; }
        }

        public ProductData ProductData { get; set; }

        public List<SubProduct> SubProductData { get; set; }
    }
}
