/*
 * Decides whether a sub-product can be prepared. It needs data and a non-empty EAN, and new or
 * duplicate entries also need stock.
 */
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;

namespace Talrafen.Core.ProductPrepare
{
    internal static class ProductValidator
    {
        public static bool HasAllNecessaryData(ProductCompared.SubProduct subProduct)
        {
            if (subProduct?.SubProductData == null)
                return false;
            
            if (string.IsNullOrEmpty(subProduct.SubProductData.Ean))
                return false;

            // Update entries pass with zero availability. Only exactly 0 is rejected for the other
            // two types.
            if (subProduct.ProductCompareType == ProductCompareType.Duplicate ||
                subProduct.ProductCompareType == ProductCompareType.None)
            {
                if (subProduct.SubProductData.Available == 0)
                    return false;
            }

            return true;
        }
    }
}
