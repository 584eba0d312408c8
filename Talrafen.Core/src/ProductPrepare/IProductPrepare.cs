/*
 * Prepares one compared product for a store, and Store names the supplier that an implementation
 * handles.
 */
using Talrafen.Core.Enums;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;

namespace Talrafen.Core.ProductPrepare
{
    public interface IProductPrepare
    {
        StoreEnum Store { get; }

        ProductPrepareProcessed InternalProcessProduct(ProductCompared productCompared);
    }
}
