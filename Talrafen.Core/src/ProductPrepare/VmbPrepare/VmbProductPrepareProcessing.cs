/*
 * Turns one compared Vmb product into prepared entries in the constructor, following the Momtobe
 * processing but with a markup per manufacturer and no category rules. Each sub-product that
 * passes ProductValidator gets a Result in Product.Products, with an HTML description of all the
 * parent's sizes and colours plus its material. It then gets an Updated or Imported value
 * according to the compare type. The markup comes from the first configuration whose name matches
 * the manufacturer, ignoring case, and falls back to the general markup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talrafen.Core.Configuration.Shop;
using Talrafen.Core.Enums;
using Talrafen.Core.Helper;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ProductPrepare.VmbPrepare
{
    public class VmbProductPrepareProcessing
    {
        public ProductPrepareProcessed
            Product { get; set; } =
                new ProductPrepareProcessed();

        public VmbProductPrepareProcessing(
            ProductCompared productCompared,
            List<ShopProducersMarkup> shopProducerConfigurations,
            decimal generalMarkup
        )
        {
            var product = productCompared;
            foreach (var subProductInfo in product.SubProductData)
            {
                var subProduct = subProductInfo.SubProductData;
                var prepareSource = subProductInfo.PrepareSource;

                // Built from every variant of the parent product, so all sub-products of one
                // product show the same size and colour lists.
                var sizeAndColors = GetSizeAndColors(
                    product.ProductData.Products.Select(
                        p => (p.Size, p.Color)
                    ).ToList()
                );

                var sizes = sizeAndColors.Sizes;
                var colors = sizeAndColors.Colors;

                if (!ProductValidator.HasAllNecessaryData(subProductInfo))
                    continue;

                // Names are compared after ToLower, so Brand and brand match, and a null
                // manufacturer or configuration name throws. When nothing matches, FirstOrDefault
                // yields 0.
                var markup = shopProducerConfigurations
                    .Where(s =>
                        s.Name.ToLower() == subProduct.Manufacturer.ToLower()
                    ).Select(
                        s => s.Markup
                    ).FirstOrDefault();

                // Zero means no configuration, and a configured markup of exactly 0 falls back the
                // same way. Example: a configured 1.4 with a general markup of 1.2 uses 1.4, and
                // cost 25.00 times 1.4 is 35.00, priced 34.99.
                if (markup == 0)
                    markup = generalMarkup;

                var result = new ProductPrepareProcessed.Result
                {
                    PrepareSource = prepareSource,
                    SubProductData = subProduct,
                    ProductData = product.ProductData
                };

                // Added before Updated or Imported is set; both are attached later through this
                // same reference.
                Product.Products.Add(result);

                // Material is lower-cased into its own paragraph, so a null Material throws here.
                var description = $"<div>" +
                                  $"<p>{FormatDescription(subProduct.Description)}</p>" +
                                  $"<p>kolor: {colors}</p>" +
                                  $"<p>{subProduct.Material.ToLower()}</p>" +
                                  $"<p>rozmiary: {sizes}</p></div>";

                if (subProductInfo.ProductCompareType ==
                    ProductCompareType.Update)
                {
                    // Update entries put the duplicated product's name and symbol ahead of the
                    // generated name and the supplier symbol; a null PrepareSource makes that
                    // candidate null.
                    var productName = TextHelper.GetFirstNonEmptyString(
                        subProductInfo?.PrepareSource
                            ?.NameFromDuplicatedProduct,
                        GetProductName(subProduct)
                    );

                    var symbol = TextHelper.GetFirstNonEmptyString(
                        subProductInfo?.PrepareSource
                            ?.SymbolFromDuplicatedProduct,
                        subProduct.Symbol
                    );

                    var productUpdated = new ProductUpdated(
                        $"{subProduct.Name} {subProduct.Manufacturer}"
                            .ToUpper(),
                        productName,
                        subProduct.Ean,
                        subProduct.Category,
                        subProduct.Size,
                        subProduct.Color,
                        price: Math.Ceiling(
                            subProduct.Price * markup
                        ) - 0.01M,
                        costPrice: subProduct.Price,
                        symbol: symbol,
                        subProduct.Material,
                        description,
                        subProduct.Manufacturer,
                        subProduct.Url,
                        subProduct.Available,
                        StoreEnum.Vmb
                    );

                    result.Updated = productUpdated;
                }
                else
                {
                    var productName = GetProductName(subProduct);

                    // The generated name fills both the template name and the product name.
                    var productImported = new ProductImported(
                        $"{subProduct.Name} {subProduct.Manufacturer}"
                            .ToUpper(),
                        productName,
                        subProduct.Category,
                        subProduct.Size,
                        subProduct.Color,
                        price: Math.Ceiling(
                            subProduct.Price * markup
                        ) - 0.01M,
                        costPrice: subProduct.Price,
                        symbol: subProduct.Symbol,
                        subProduct.Material,
                        productName,
                        description,
                        subProduct.Manufacturer,
                        subProduct.Url,
                        subProduct.Ean,
                        subProduct.Available,
                        StoreEnum.Vmb
                    );

                    result.Imported = productImported;
                }
            }
        }

        /// <summary>
        /// Unlike the Momtobe name, this one includes colour and adds a count prefix when a box
        /// holds more than one piece. Example: top, brand, m, red with PiecesInBox 3 give 3 SZT.
        /// ZZZ TOP BRAND M RED, while PiecesInBox 0 or 1 adds no prefix.
        /// </summary>
        private static string GetProductName(SubProductData subProduct)
        {
            var productName =
                $"ZZZ {subProduct.Name} {subProduct.Manufacturer} {subProduct.Size} {subProduct.Color}"
                    .ToUpper();

            if (subProduct.PiecesInBox > 1)
                productName =
                    $"{subProduct.PiecesInBox} SZT. {productName}";

            return productName;
        }

        /// <summary>
        /// Builds the same summary as the Momtobe version, but over (size, colour) tuples. It keeps
        /// distinct values in first-seen order, lower-cases colours before deduplication, matches
        /// sizes exactly, and joins each list with a comma and a space.
        /// </summary>
        private (string Sizes, string Colors) GetSizeAndColors(
            IEnumerable<(string Size, string Color)> attributes
        )
        {
            var colors = new List<string>();
            var sizes = new List<string>();
            foreach (var (size, color) in attributes)
            {
                if (!colors.Contains(color.ToLower()))
                    colors.Add(color.ToLower());
                if (!sizes.Contains(size))
                    sizes.Add(size);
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
        /// Matches of skład and rozmiar in any case become lower-case and newlines become
        /// &lt;/br&gt;; a null description throws.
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
