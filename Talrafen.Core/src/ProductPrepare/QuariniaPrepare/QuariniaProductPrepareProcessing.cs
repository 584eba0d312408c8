/*
 * Turns one compared product into prepared results for the Quarinia store, with all work done in
 * the constructor, so Product is complete as soon as the object exists. Each sub-product that
 * passes ProductValidator.HasAllNecessaryData gets a markup, taken from the category list by
 * case-insensitive name or else from the general markup, and a Result added to Product.Products.
 * Sub-products whose compare type is Update receive a ProductUpdated; all others receive a
 * ProductImported. Both carry an upper-case name built from name, manufacturer and size, and a
 * price marked up and rounded to end in .99.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talrafen.Core.Configuration.ServerSideShop;
using Talrafen.Core.Helper;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ProductPrepare.QuariniaPrepare
{
    public class QuariniaProductPrepareProcessing
    {
        /// <summary>
        /// Created up front so the constructor has a target to append results to.
        /// </summary>
        public ProductPrepareProcessed Product { get; set; } = new ProductPrepareProcessed();

        public QuariniaProductPrepareProcessing(ProductCompared productCompared,
            List<ServerSideCategoryMarkup> categoryMarkups, decimal generalMarkup)
        {
            ProductCompared product = productCompared;

            foreach (ProductCompared.SubProduct productWithDetail in product.SubProductData)
            {
                SubProductData subProduct = productWithDetail.SubProductData;
                PrepareSource prepareSource = productWithDetail.PrepareSource;

                // Przygotuj rozmiary i kolory. 
                var (sizes, colors) = GetSizeAndColors(product.ProductData.Products
                    .Select(p => new QuariniaProcessingSizeAndColor(p.Size, p.Color))
                    .ToList());

                if (ProductValidator.HasAllNecessaryData(productWithDetail))
                {
                    // The category match ignores case; if no entry matches, FirstOrDefault gives 0
                    // for a decimal.
                    var markup = categoryMarkups.Where(c => c.Name.ToLower() == subProduct.Category.ToLower())
                        .Select(c => c.Markup)
                        .FirstOrDefault();

                    // A zero from no match, or from an entry whose markup is 0, falls back to the
                    // general markup.
                    if (markup == 0)
                        markup = generalMarkup;

                    // The result is added to the list before Updated or Imported is set; both are
                    // assigned to this same object afterwards, so the list entry sees them.
                    var result = new ProductPrepareProcessed.Result
                        {PrepareSource = prepareSource, SubProductData = subProduct, ProductData = product.ProductData};
                    Product.Products.Add(result);

                    // A null description becomes an empty string for both the update and the
                    // import record.
                    var description = subProduct.Description ?? "";

                    if (productWithDetail.ProductCompareType == ProductCompareType.Update)
                    {
                            // Picks between the duplicated product's name and a built upper-case
                            // "ZZZ NAME MANUFACTURER SIZE"; repeated spaces are not collapsed in
                            // this branch.
                            var nameToUpdate = TextHelper.GetFirstNonEmptyString(productWithDetail?.PrepareSource?.NameFromDuplicatedProduct, ("ZZZ " + subProduct.Name + " " + subProduct.Manufacturer + " " + subProduct.Size).ToUpper());
                            var symbolToUpdate = TextHelper.GetFirstNonEmptyString(productWithDetail?.PrepareSource?.SymbolFromDuplicatedProduct, subProduct.Symbol);
                            // Sale price is base price times markup, rounded up to a whole unit,
                            // minus 0.01: 40 × 1.3 = 52 gives 51.99, while 40.10 × 1.3 = 52.13
                            // rounds to 53 and gives 52.99.
                            var updated = new ProductUpdated((subProduct.Name + " " + subProduct.Manufacturer).ToUpper(), nameToUpdate, subProduct.Ean, subProduct.Category,
                                subProduct.Size, subProduct.Color, Math.Ceiling(subProduct.Price * markup) - 0.01M,
                                subProduct.Price, symbolToUpdate,
                                subProduct.Material, description, subProduct.Manufacturer, subProduct.Url, subProduct.Available, Enums.StoreEnum.Quarinia);

                            result.Updated = updated;
                    }
                    else
                    {
                        // The comparison name is NAME MANUFACTURER in upper case; the regex turns
                        // any run of two or more spaces, such as one left by an empty field, into
                        // one space.
                        string useNameOnCompare = (subProduct.Name + " " + subProduct.Manufacturer).ToUpper();
                        useNameOnCompare = System.Text.RegularExpressions.Regex.Replace(useNameOnCompare, " {2,}", " ");

                        // The display name adds the ZZZ prefix and the size; the import's second
                        // argument also appends " Kod " and the symbol.
                        string finalName = ("ZZZ " + subProduct.Name + " " + subProduct.Manufacturer + " " + subProduct.Size).ToUpper();
                        finalName = System.Text.RegularExpressions.Regex.Replace(finalName, " {2,}", " ");

                        var imported = new ProductImported(
                            useNameOnCompare,
                            finalName + " Kod " + subProduct.Symbol,
                            subProduct.Category,
                            subProduct.Size, subProduct.Color,
                            Math.Ceiling(subProduct.Price * markup) - 0.01M, subProduct.Price, subProduct.Symbol,
                            subProduct.Material, finalName, description, subProduct.Manufacturer, subProduct.Url,
                            subProduct.Ean, subProduct.Available, Enums.StoreEnum.Quarinia);

                        result.Imported = imported;
                    }
                }
            }
        }
        
        /// <summary>
        /// Przygotuj rozmiary i kolory. 
        /// Zwraca tuble - string, bo składają się one w pojedyncze w ciągi, np
        /// kolory: czarny, czerwony, biały
        /// rozmiary: 40, 38, 39
        /// </summary>
        private (string, string) GetSizeAndColors(
            IEnumerable<QuariniaProcessingSizeAndColor> attributes)
        {
            // Both lists keep first-seen order; colours are lower-cased before the check, so "Red"
            // and "red" merge, while sizes must match exactly.
            List<string> colors = new List<string>();
            List<string> sizes = new List<string>();
            
            foreach (var item in attributes)
            {
                if (!colors.Contains(item.Color?.ToLower()))
                    colors.Add(item.Color?.ToLower());

                if (!sizes.Contains(item.Size))
                    sizes.Add(item.Size);
            }

            StringBuilder sColors = new StringBuilder();
            StringBuilder sSizes = new StringBuilder();
            
            // A separator goes before each item unless the builder is still empty, so sizes 40,
            // 38, 39 give "40, 38, 39".
            foreach (var item in sizes)
            {
                if (sSizes.Length != 0)
                    sSizes.Append(", ");

                sSizes.Append(item);
            }

            foreach (var item in colors)
            {
                if (sColors.Length != 0)
                    sColors.Append(", ");

                sColors.Append(item);
            }

            // Returns sizes first and colours second, the order in which the constructor
            // deconstructs them.
            return (sSizes.ToString(), sColors.ToString());
        }
    }
}
