/*
 * Lets the shared preparation pipeline handle Wadima products. The markup settings given at
 * construction are reused for every compared product, each handled by a new
 * WadimaProductPrepareProcessing whose collected results are returned.
 */
using System.Collections.Generic;
using Talrafen.Core.Configuration.Shop;
using Talrafen.Core.Enums;
using Talrafen.Core.Helper;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ProductPrepare.WadimaPrepare
{
    public class WadimaProductPrepareService : IProductPrepare
    {
        private readonly List<ShopProducersMarkup> _shopProducerConfigurations;
        private readonly decimal _markup;

        public WadimaProductPrepareService(List<ShopProducersMarkup> shopProducerConfigurations,
            decimal markup)
        {
            _shopProducerConfigurations = shopProducerConfigurations;
            _markup = markup;
        }
        
        /// <summary>
        /// The general processor passes this value to the database comparison.
        /// </summary>
        public StoreEnum Store => StoreEnum.Wadima;
        
        public ProductPrepareProcessed InternalProcessProduct(ProductCompared productCompared)
        {
            var preprocessed = new WadimaProductPrepareProcessing(productCompared, _shopProducerConfigurations, _markup);
            return preprocessed.Product;
        }
    }
}
