/*
 * Kentex implementation of IProductPrepare that holds the producer markups and general markup
 * given at construction. For each compared product it builds a new KentexProductPrepareProcessing,
 * whose constructor does the work, and returns its Product; Store reports Kentex.
 */
using System.Collections.Generic;

using Talrafen.Core.Configuration.Shop;
using Talrafen.Core.Enums;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;

namespace Talrafen.Core.ProductPrepare.Kentex
{
    public class KentexProductPrepareService : IProductPrepare
    {
        private readonly List<ShopProducersMarkup> _shopProducerConfigurations;
        private readonly decimal _markup;

        public KentexProductPrepareService(List<ShopProducersMarkup> shopProducerConfigurations, decimal markup)
        {
            _shopProducerConfigurations = shopProducerConfigurations;
            _markup = markup;
        }

        public StoreEnum Store => StoreEnum.Kentex;

        public ProductPrepareProcessed InternalProcessProduct(ProductCompared productCompared)
        {
            // A new processing object per call keeps results from piling up across products.
            KentexProductPrepareProcessing kentexProduct = new KentexProductPrepareProcessing(productCompared, _shopProducerConfigurations, _markup);
            return kentexProduct.Product;
        }
    }
}
