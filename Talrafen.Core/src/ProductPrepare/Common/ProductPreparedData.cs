/*
 * Bundles the imported, updated and duplicate-imported results for one prepared product. ToString
 * picks a display name from them, and ProductAffectDatabase reports whether any exist.
 */
using System.Collections.Generic;
using System.Linq;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ProductPrepare.Common
{
    public class ProductPreparedData
    {
        public ProductPreparedData(IEnumerable<ProductImported> productImported,
            IEnumerable<ProductUpdated> productUpdated, IEnumerable<ProductDuplicateImported> productDuplicateImported)
        {
            ProductImported = productImported;
            ProductUpdated = productUpdated;
            ProductDuplicateImported = productDuplicateImported;
        }

        public IEnumerable<ProductImported> ProductImported { get; set; }
        public IEnumerable<ProductDuplicateImported> ProductDuplicateImported { get; set; }

        public IEnumerable<ProductUpdated> ProductUpdated { get; }

        /// <summary>
        /// Checks imported first, then duplicate, then updated, taking the first item's
        /// ProductOverallName. Falls back to an empty string when that name is null or all three
        /// sequences are empty.
        /// </summary>
        public override string ToString()
        {
            var productImported = ProductImported.FirstOrDefault();
            var duplicateProduct = ProductDuplicateImported.FirstOrDefault();
            var productUpdated = ProductUpdated.FirstOrDefault();

            if (productImported != null)
            {
                return productImported.ProductOverallName ?? "";
            }

            if (duplicateProduct != null)
            {
                return duplicateProduct.ProductOverallName ?? "";
            }

            return productUpdated?.ProductOverallName ?? "";
        }

        /// <summary>
        /// True when at least one of the three sequences has an element.
        /// </summary>
        internal bool ProductAffectDatabase() => ProductUpdated.Any() || ProductImported.Any() || ProductDuplicateImported.Any();
    }
}
