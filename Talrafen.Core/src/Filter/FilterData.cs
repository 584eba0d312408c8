/*
 * Filters product data in two stages. GetFilteredData keeps entries whose first product's
 * category, and then manufacturer, contains any whitelist entry, ignoring case; a list that is
 * null or empty is skipped. GetPostFilteredData removes imported and duplicate-imported products
 * whose manufacturer equals an update-only producer. It then drops prepared entries for which
 * ProductAffectDatabase returns false.
 */
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Response;
using Serilog;
using System.Collections.Generic;
using System.Linq;

namespace Talrafen.Core.Filter
{
    public class FilterData : IFilterProduct
    {
        private readonly IEnumerable<string> _categoryWhitelist;
        private readonly IEnumerable<string> _producersWhitelist;
        private readonly IEnumerable<string> _producersOnlyUpdate;

        public FilterData(IEnumerable<string> categoryWhitelist, IEnumerable<string> producersWhitelist, IEnumerable<string> producersOnlyUpdate)
        {
            _categoryWhitelist = categoryWhitelist;
            _producersWhitelist = producersWhitelist;
            _producersOnlyUpdate = producersOnlyUpdate;
        }

        public IEnumerable<ProductData> GetFilteredData(IEnumerable<ProductData> input)
        {
            Log.Information("Aktywne filtry " + string.Join(",", _categoryWhitelist ?? Enumerable.Empty<string>()));
            // Count() enumerates input once, and the filters below enumerate it again, so a lazy
            // source is evaluated more than once.
            Log.Information($"Ilosc produktow: {input.Count()}");

            Log.Information("Aktywne filtry " + string.Join(",", _producersWhitelist ?? Enumerable.Empty<string>()));

            if (_categoryWhitelist != null && _categoryWhitelist.Count() > 0)
            {
                // This is a substring match on the first product only, so whitelist "shoe" keeps
                // category "Sport Shoes". An entry whose first product has no category is dropped,
                // and First() throws if Products is empty.
                input = input.Where(x => _categoryWhitelist.Any(y => x.Products.First().Category != null && x.Products.First().Category.Contains(y, System.StringComparison.OrdinalIgnoreCase))).ToList();
            }

            if (_producersWhitelist != null && _producersWhitelist.Count() > 0)
            {
                // Runs on the category-filtered list, so when both lists are set an entry must
                // pass both.
                input = input.Where(x => _producersWhitelist.Any(y => x.Products.First().Manufacturer != null && x.Products.First().Manufacturer.Contains(y, System.StringComparison.OrdinalIgnoreCase))).ToList();
            }

            return input.ToList();
        }

        public ProductPrepareResponse GetPostFilteredData(ProductPrepareResponse input)
        {
            if (_producersOnlyUpdate != null && _producersOnlyUpdate.Count() > 0)
            {
                foreach (var preparedProduct in input.ProductsPrepared)
                {
                    // Here the manufacturer must equal an update-only name exactly, ignoring case,
                    // unlike the substring match above. A null manufacturer never matches and is
                    // kept.
                    preparedProduct.ProductImported = preparedProduct.ProductImported
                        .Where(x => !_producersOnlyUpdate.Any(up => string.Equals(up, x.Manufacturer, System.StringComparison.OrdinalIgnoreCase)))
                        .ToList();

                    preparedProduct.ProductDuplicateImported = preparedProduct.ProductDuplicateImported
                        .Where(x => !_producersOnlyUpdate.Any(up => string.Equals(up, x.Manufacturer, System.StringComparison.OrdinalIgnoreCase)))
                        .ToList();
                }

                // This pruning happens only inside the branch; with no update-only producers the
                // response is returned unchanged.
                input.ProductsPrepared = input.ProductsPrepared.Where(x => x.ProductAffectDatabase()).ToList();
            }

            return input;
        }
    }
}
