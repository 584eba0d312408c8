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
        private readonly IEnumerable<string> CategoryWhitelist;
        private readonly IEnumerable<string> ProducersWhitelist;
        private readonly IEnumerable<string> ProducersOnlyUpdate;

        public FilterData(IEnumerable<string> categoryWhitelist, IEnumerable<string> producersWhitelist, IEnumerable<string> producersOnlyUpdate)
        {
            CategoryWhitelist = categoryWhitelist;
            ProducersWhitelist = producersWhitelist;
            ProducersOnlyUpdate = producersOnlyUpdate;
        }

        public IEnumerable<ProductData> GetFilteredData(IEnumerable<ProductData> input)
        {
            Log.Information("Aktywne filtry " + string.Join(",", CategoryWhitelist ?? Enumerable.Empty<string>()));
            Log.Information($"Ilosc produktow: {input.Count()}");

            Log.Information("Aktywne filtry " + string.Join(",", ProducersWhitelist ?? Enumerable.Empty<string>()));

            // A null or empty list turns that filter off. Matching is a case-insensitive substring
            // test on the first entry only, so "tel" matches "Hotel".
            if (CategoryWhitelist != null && CategoryWhitelist.Count() > 0)
            {
                input = input.Where(x => CategoryWhitelist.Any(y => x.Products.First().Category != null && x.Products.First().Category.Contains(y, System.StringComparison.OrdinalIgnoreCase))).ToList();
            }

            if (ProducersWhitelist != null && ProducersWhitelist.Count() > 0)
            {
                input = input.Where(x => ProducersWhitelist.Any(y => x.Products.First().Manufacturer != null && x.Products.First().Manufacturer.Contains(y, System.StringComparison.OrdinalIgnoreCase))).ToList();
            }

            return input.ToList();
        }

        /// <summary>
        /// Drops imported and duplicate entries from the update-only manufacturers using exact
        /// case-insensitive equality. Prepared products left without database effect are removed.
        /// </summary>
        public ProductPrepareResponse GetPostFilteredData(ProductPrepareResponse input)
        {
            if (ProducersOnlyUpdate != null && ProducersOnlyUpdate.Count() > 0)
            {
                foreach (var preparedProduct in input.ProductsPrepared)
                {
                    preparedProduct.ProductImported = preparedProduct.ProductImported
                        .Where(x => !ProducersOnlyUpdate.Any(up => string.Equals(up, x.Manufacturer, System.StringComparison.OrdinalIgnoreCase)))
                        .ToList();

                    preparedProduct.ProductDuplicateImported = preparedProduct.ProductDuplicateImported
                        .Where(x => !ProducersOnlyUpdate.Any(up => string.Equals(up, x.Manufacturer, System.StringComparison.OrdinalIgnoreCase)))
                        .ToList();
                }

                input.ProductsPrepared = input.ProductsPrepared.Where(x => x.ProductAffectDatabase()).ToList();
            }

            return input;
        }
    }
}
