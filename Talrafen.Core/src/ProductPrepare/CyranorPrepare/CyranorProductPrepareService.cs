/*
 * Lets the shared preparation pipeline handle Cyranor products. It keeps the markup settings from
 * construction and, for each compared product, returns the results collected by
 * CyranorProductPrepareProcessing.
 */
using System.Collections.Generic;
using Talrafen.Core.Configuration.Shop;
using Talrafen.Core.Enums;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;

namespace Talrafen.Core.ProductPrepare.CyranorPrepare
{
    /// <summary>
    /// Cyranor implementation of IProductPrepare. It holds the per-manufacturer markups and the
    /// fallback markup.
    /// </summary>
    public class CyranorProductPrepareService : IProductPrepare
    {
        private readonly List<ShopProducersMarkup> _shopProducerConfigurations;
        private readonly decimal _markup;

        public CyranorProductPrepareService(List<ShopProducersMarkup> shopProducerConfigurations, 
            decimal markup)
        {
            _shopProducerConfigurations = shopProducerConfigurations;
            _markup = markup;
        }
        
        public StoreEnum Store => StoreEnum.Cyranor;

        public ProductPrepareProcessed InternalProcessProduct(ProductCompared productCompared)
        {
            // Each call creates a new processing object, so results from different compared
            // products never share one Product list.
            var preprocessed = new CyranorProductPrepareProcessing(productCompared, _shopProducerConfigurations, _markup);
            return preprocessed.Product;
        }
    }
}
