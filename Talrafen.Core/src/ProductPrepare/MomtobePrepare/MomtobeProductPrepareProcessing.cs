/*
 * Turns one compared Momtobe product into prepared entries, doing all the work in the constructor.
 * For each sub-product that passes ProductValidator, it adds a Result to Product.Products, builds
 * an HTML description whose size and colour lines summarise every variant of the parent product,
 * and fills either Updated or Imported according to the compare type. Category chooses the
 * description layout, and Figi sub-products in a colour other than the first variant's are dropped
 * again. The sale price is cost times markup, rounded up to a whole number, less 0.01.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talrafen.Core.Download.Momtobe.Api;
using Talrafen.Core.Enums;
using Talrafen.Core.Helper;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ProductPrepare.MomtobePrepare
{
    public class MomtobeProductPrepareProcessing
    {
        public ProductPrepareProcessed
            Product { get; set; } =
                new ProductPrepareProcessed();

        public MomtobeProductPrepareProcessing(
            ProductCompared productCompared,
            decimal markup
        )
        {
            var product = productCompared;
            foreach (var subProductInfo in product.SubProductData)
            {
                var subProduct = subProductInfo.SubProductData;
                var prepareSource = subProductInfo.PrepareSource;

                // The summary is built from all variants of the parent product, not from this
                // sub-product alone, so every description of one product lists the same sizes and
                // colours.
                var sizeAndColors = GetSizeAndColors(
                    product.ProductData.Products.Select(
                        p => new MomtobeProcessingSizeAndColor(p.Size, p.Color)
                    ).ToList()
                );

                var sizes = sizeAndColors.Sizes;
                var colors = sizeAndColors.Colors;

                // Sub-products that fail validation are skipped and produce no Result.
                if (!ProductValidator.HasAllNecessaryData(subProductInfo))
                    continue;

                var result = new ProductPrepareProcessed.Result
                {
                    PrepareSource = prepareSource,
                    SubProductData = subProduct,
                    ProductData = product.ProductData
                };

                // Added before the category checks so the Figi branch below can still remove it;
                // Updated or Imported is attached later through this same reference.
                Product.Products.Add(result);

                var description = $"<div>" +
                                  $"<p>{FormatDescription(subProduct.Description)}</p>" +
                                  $"<p>kolor: {colors}</p>" +
                                  $"<p>rozmiary: {sizes}</p></div>";

                // Enum.Parse requires Category to be a member name of MomtobeCategories, matched
                // case-sensitively, and throws otherwise, which ends the whole constructor rather
                // than skipping one sub-product.
                var category = System.Enum.Parse<MomtobeCategories>(subProduct.Category);
                // Koszulki and Biustonosze drop the colour paragraph and list only the description
                // and sizes.
                if (category == MomtobeCategories.Koszulki || category == MomtobeCategories.Biustonosze)
                    description = $"<div>" +
                                  $"<p>{FormatDescription(subProduct.Description)}</p>" +
                                  $"<p>rozmiary: {sizes}</p></div>";
                else if (category == MomtobeCategories.Figi)
                {
                    description = $"<div>" +
                                  $"<p>{FormatDescription(subProduct.Description)}</p>" +
                                  $"<p>kolor: {colors}</p>" +
                                  $"<p>rozmiary: {sizes}</p></div>";
                    // Figi keep only sub-products whose colour matches the first variant's colour,
                    // so one colour is listed. The result has already been added to Products, so a
                    // skipped entry is taken out again. Products must not be empty here.
                    var mainColor = product.ProductData.Products[0].Color;
                    if (subProduct.Color != mainColor)
                    {
                        Product.Products.Remove(result);
                        continue;
                    }
                }

                // Update entries put the duplicated product's name and symbol from PrepareSource
                // ahead of the generated name and the supplier symbol; a null PrepareSource makes
                // that candidate null.
                if (subProductInfo.ProductCompareType ==
                    ProductCompareType.Update)
                {
                    var productName = TextHelper.GetFirstNonEmptyString(
                        subProductInfo.PrepareSource
                            ?.NameFromDuplicatedProduct,
                        GetProductName(subProduct)
                    );

                    var symbol = TextHelper.GetFirstNonEmptyString(
                        subProductInfo.PrepareSource
                            ?.SymbolFromDuplicatedProduct,
                        subProduct.Symbol
                    );

                    // Price example: cost 40.00 with markup 1.25 gives 50.00, which Ceiling keeps,
                    // so the sale price is 49.99; cost 37.50 with markup 1.5 gives 56.25, rounded
                    // up to 57 and stored as 56.99.
                    var productUpdated = new ProductUpdated(
                        $"{subProduct.Name} {subProduct.Manufacturer}"
                            .ToUpper(),
                        productName,
                        subProduct.Ean,
                        subProduct.Category,
                        subProduct.Size,
                        subProduct.Color,
                        price: System.Math.Ceiling(
                            subProduct.Price * markup
                        ) - 0.01m,
                        costPrice: subProduct.Price,
                        symbol: symbol,
                        subProduct.Material,
                        description,
                        subProduct.Manufacturer,
                        subProduct.Url,
                        subProduct.Available,
                        StoreEnum.Momtobe
                    );

                    result.Updated = productUpdated;
                }
                else
                {
                    // New entries always use the generated name, which becomes both the template
                    // name and the product name passed to ProductImported.
                    var productName = GetProductName(subProduct);

                    var productImported = new ProductImported(
                        $"{subProduct.Name} {subProduct.Manufacturer}".ToUpper(),
                        productName ?? "",
                        subProduct.Category,
                        subProduct.Size,
                        subProduct.Color,
                        price: System.Math.Ceiling(
                            subProduct.Price * markup
                        ) - 0.01m,
                        costPrice: subProduct.Price,
                        symbol: subProduct.Symbol,
                        subProduct.Material,
                        productName,
                        description,
                        subProduct.Manufacturer,
                        subProduct.Url,
                        subProduct.Ean,
                        subProduct.Available,
                        StoreEnum.Momtobe
                    );

                    result.Imported = productImported;
                }
            }
        }

        /// <summary>
        /// Prefixes ZZZ to name, manufacturer and size and upper-cases the whole string; for
        /// example, top, brand and m give ZZZ TOP BRAND M. Colour is not included.
        /// </summary>
        private static string GetProductName(SubProductData subProduct)
        {
            var productName =
                $"ZZZ {subProduct.Name} {subProduct.Manufacturer} {subProduct.Size}"
                    .ToUpper();

            return productName;
        }

        /// <summary>
        /// Collects distinct sizes and colours in first-seen order and joins each list with a comma
        /// and a space. Colours are lower-cased before the duplicate check, so Red and red count
        /// once, while sizes are compared exactly. Example: (M, Red), (L, red), (M, Blue) give
        /// sizes M, L and colours red, blue. Empty input gives two empty strings, and a null colour
        /// throws at ToLower.
        /// </summary>
        private (string Sizes, string Colors) GetSizeAndColors(
            IEnumerable<MomtobeProcessingSizeAndColor> attributes
        )
        {
            var colors = new List<string>();
            var sizes = new List<string>();
            foreach (var attribute in attributes)
            {
                if (!colors.Contains(attribute.Color.ToLower()))
                    colors.Add(attribute.Color.ToLower());
                if (!sizes.Contains(attribute.Size))
                    sizes.Add(attribute.Size);
            }

            var colorsString = new StringBuilder();
            var sizesString = new StringBuilder();

            foreach (var size in sizes)
            {
                if (sizesString.Length != 0)
                    sizesString.Append(", ");
                sizesString.Append(size);
            }

            foreach (var color in colors)
            {
                if (colorsString.Length != 0)
                    colorsString.Append(", ");
                colorsString.Append(color);
            }

            return (Sizes: sizesString.ToString(), Colors: colorsString.ToString());
        }

        /// <summary>
        /// Every match of skład or rozmiar in any case is replaced with the lower-case word, and
        /// each newline becomes &lt;/br&gt;. A carriage return before a newline is left in place,
        /// and a null description throws.
        /// </summary>
        private string FormatDescription(string description)
        {
            return description
                .Replace("skład", "skład", System.StringComparison.OrdinalIgnoreCase)
                .Replace("rozmiar", "rozmiar", System.StringComparison.OrdinalIgnoreCase)
                .Replace("\n", "</br>", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
