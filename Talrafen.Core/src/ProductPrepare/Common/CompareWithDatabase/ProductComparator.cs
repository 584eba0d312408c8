/*
 * Finds an existing database record that matches an incoming item, either for the requested store
 * or for some other store. With a blank EAN the match is by symbol plus case-insensitive
 * manufacturer; otherwise it is by EAN alone. A record with no store counts as belonging to
 * whichever store is asked for. The IsInDatabase methods only test the lookups for null.
 */
using Talrafen.Core.Enums;
using System;
using System.Linq;

namespace Talrafen.Core.ProductPrepare.Common.CompareWithDatabase
{
    public static class ProductComparator
    {
        /// <summary>
        /// With StoreEnum.None the store is ignored and the first candidate wins. Otherwise only
        /// records whose store equals the given one, or is unset, qualify.
        /// </summary>
        public static PrepareSource GetItemFromDatabase(ProductPrepareLookup sources, string ean, string manufacturer, string symbol, StoreEnum store)
        {
            if (store == StoreEnum.None)
            {
                if (string.IsNullOrWhiteSpace(ean))
                {
                    var withEmptyEanBySymbol = sources
                        .GetProductsBySymbol(symbol)
                        .FirstOrDefault(x => string.Equals(x.Manufacturer, manufacturer, StringComparison.OrdinalIgnoreCase));

                    return withEmptyEanBySymbol;
                }

                if (!string.IsNullOrWhiteSpace(ean))
                {
                    var byEan = sources
                        .GetProductsByEan(ean)
                        .FirstOrDefault();

                    return byEan;
                }

                return null;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(ean))
                {
                    var withEmptyEanBySymbol = sources
                        .GetProductsBySymbol(symbol)
                        .FirstOrDefault(x => string.Equals(x.Manufacturer, manufacturer, StringComparison.OrdinalIgnoreCase) && (x.Store ?? store) == store);

                    return withEmptyEanBySymbol;
                }

                if (!string.IsNullOrWhiteSpace(ean))
                {
                    var byEan = sources
                        .GetProductsByEan(ean)
                        .FirstOrDefault(x => (x.Store ?? store) == store);

                    return byEan;
                }

                return null;
            }
        }

        public static bool IsInDatabase(ProductPrepareLookup sources, string ean, string manufacturer, string symbol, StoreEnum store)
        {
            var currentStoreItem = GetItemFromDatabase(sources, ean, manufacturer, symbol, store);

            return currentStoreItem != null;
        }

        internal static PrepareSource GetItemFromDatabaseButForDifferentStore(ProductPrepareLookup sources,
            string ean, string manufacturer, string symbol, StoreEnum store)
        {
            // None has no other store, so nothing can count as a cross-store duplicate.
            if (store == StoreEnum.None)
            {
                return null;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(ean))
                {
                    var withEmptyEanBySymbol = sources
                        .GetProductsBySymbol(symbol)
                        .FirstOrDefault(x => string.Equals(x.Manufacturer, manufacturer, StringComparison.OrdinalIgnoreCase) && (x.Store ?? store) != store);

                    return withEmptyEanBySymbol;
                }

                if (!string.IsNullOrWhiteSpace(ean))
                {
                    var byEan = sources
                        .GetProductsByEan(ean)
                        .FirstOrDefault(x => (x.Store ?? store) != store);

                    return byEan;
                }

                return null;
            }
        }

        internal static bool IsInDatabaseButForDifferentStore(ProductPrepareLookup sources, string ean, string manufacturer,
            string symbol, StoreEnum store)
        {
            var otherStoreItem = GetItemFromDatabaseButForDifferentStore(sources, ean, manufacturer, symbol, store);

            return otherStoreItem != null;
        }
    }
}
