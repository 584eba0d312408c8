/*
 * Indexes PrepareSource records by EAN and by symbol. Keys are lower-cased, so lookups ignore
 * letter case, and records sharing a key stay together in one list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Talrafen.Core.ProductPrepare.Common
{
    /// <summary>
    /// Creates easy lookup for <see cref="PrepareSource"/>
    /// </summary>
    public class ProductPrepareLookup
    {
        private Dictionary<string, List<PrepareSource>> _eanLookup;
        private Dictionary<string, List<PrepareSource>> _symbolLookup;

        public List<PrepareSource> Products { get; set; }

        public ProductPrepareLookup(List<PrepareSource> products)
        {
            Products = products;

            // Lower-casing happens before grouping, so "ABC" and "abc" land in the same list.
            _eanLookup = products.GroupBy(x => x.Ean.ToLower())
                .ToDictionary(x => x.Key.ToLower(), x => x.ToList());

            _symbolLookup = products.GroupBy(x => x.Symbol.ToLower())
                .ToDictionary(x => x.Key.ToLower(), x => x.ToList());
        }

        public List<PrepareSource> GetProductsByEan(string ean)
        {
            // An unknown key yields a new empty list rather than null, so callers can chain
            // FirstOrDefault without a null check.
            return _eanLookup.GetValueOrDefault(ean.ToLower()) ?? new List<PrepareSource>();
        }

        public List<PrepareSource> GetProductsBySymbol(string symbol)
        {
            // Lower-cases the argument to match how the keys were stored.
            return _symbolLookup.GetValueOrDefault(symbol.ToLower()) ?? new List<PrepareSource>();
        }
    }
}
