/*
 * Plugs Vmb preparation into IProductPrepare. It holds the per-manufacturer markups and the
 * general markup, builds a new VmbProductPrepareProcessing for each compared product, and returns
 * that object's Product.
 */
using System.Collections.Generic;
using Talrafen.Core.Configuration.Shop;
using Talrafen.Core.Enums;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;

namespace Talrafen.Core.ProductPrepare.VmbPrepare
{
    public class VmbProductPrepareService : IProductPrepare
    {
        /// <summary>
        /// Searched by manufacturer name for each sub-product. The list is kept by reference, so
        /// changes the caller makes to it show up in later calls.
        /// </summary>
        private readonly List<ShopProducersMarkup> _shopProducerConfigurations;

        private readonly decimal _markup;

        public VmbProductPrepareService(
            List<ShopProducersMarkup> shopProducerConfigurations,
            decimal markup
        )
        {
            _shopProducerConfigurations = shopProducerConfigurations;
            _markup = markup;
        }

        public StoreEnum Store => StoreEnum.Vmb;

        public ProductPrepareProcessed InternalProcessProduct(
            ProductCompared productCompared
        )
        {
            var vmb = new VmbProductPrepareProcessing(
                productCompared,
                _shopProducerConfigurations,
                _markup
            );
            return vmb.Product;
        }
    }
}
