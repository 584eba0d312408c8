/*
 * Plugs Momtobe preparation into IProductPrepare: each call builds a new
 * MomtobeProductPrepareProcessing with the stored markup and returns its Product, so no state
 * carries over between products.
 */
using Talrafen.Core.Enums;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;

namespace Talrafen.Core.ProductPrepare.MomtobePrepare
{
    public class MomtobeProductPrepareService : IProductPrepare
    {
        /// <summary>
        /// Multiplier applied to every cost price before rounding up.
        /// </summary>
        private readonly decimal _markup;

        public MomtobeProductPrepareService(
            decimal markup
        )
        {
            _markup = markup;
        }

        public StoreEnum Store => StoreEnum.Momtobe;

        public ProductPrepareProcessed InternalProcessProduct(
            ProductCompared productCompared
        )
        {
            var momtobe = new MomtobeProductPrepareProcessing(
                productCompared,
                _markup
            );
            return momtobe.Product;
        }
    }
}
