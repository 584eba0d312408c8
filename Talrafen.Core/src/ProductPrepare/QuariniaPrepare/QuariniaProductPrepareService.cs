/*
 * Adapts the Quarinia preparation to IProductPrepare. The general markup and category markups are
 * fixed at construction. Each call builds a fresh QuariniaProductPrepareProcessing for the
 * compared product, lets its constructor do all the work, and returns its Product.
 */
using System.Collections.Generic;
using Talrafen.Core.Configuration.ServerSideShop;
using Talrafen.Core.Enums;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ProductPrepare.QuariniaPrepare
{
    /// <summary>
    /// Prepares products for the Quarinia store using one general markup and a list of
    /// per-category markups.
    /// </summary>
    public class QuariniaProductPrepareService : IProductPrepare
    {
        private readonly decimal _markup;
        private readonly List<ServerSideCategoryMarkup> _categoryMarkups;

        public QuariniaProductPrepareService(decimal markup, List<ServerSideCategoryMarkup> categoryMarkups)
        {
            _markup = markup;
            _categoryMarkups = categoryMarkups;
        }

        public StoreEnum Store => StoreEnum.Quarinia;

        /// <summary>
        /// A new processing object is made per call, so results never carry over from one product
        /// to the next.
        /// </summary>
        public ProductPrepareProcessed InternalProcessProduct(ProductCompared productCompared)
        {
            var processing = new QuariniaProductPrepareProcessing(productCompared, _categoryMarkups, _markup);
            return processing.Product;
        }
    }
}
