/*
 * Turns one compared Wadima product into prepared results, one Result per sub-product that passes
 * ProductValidator. Only the Update type gets an Updated payload, and the other branch builds an
 * Imported payload. Markup lookup, price rounding and the HTML description follow the Cyranor
 * scheme, except that material carries a label and the import title ends with the symbol. All work
 * runs in the constructor, and callers read Product afterwards.
 */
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

namespace Talrafen.Core.ProductPrepare.WadimaPrepare
{
    public class WadimaProductPrepareProcessing
    {
        /// <summary>
        /// Stays empty when no sub-product passes validation, and the general processor then drops
        /// the product.
        /// </summary>
        public ProductPrepareProcessed Product { get; set; } = new ProductPrepareProcessed();

        /// <summary>
        /// Builds Wadima results. Unlike Cyranor, there is no Duplicate branch: every non-Update type,
        /// including Duplicate, is prepared as a new import.
        /// </summary>
        public WadimaProductPrepareProcessing(ProductCompared productCompared, List<ShopProducersMarkup> shopProducerConfigurations, decimal generalMarkup)
        {
            var product = productCompared;
            foreach (var subProductInfo in product.SubProductData)
            {
                var productData = subProductInfo.SubProductData;
                var rawSource = subProductInfo.PrepareSource;

                // Variants are passed as plain tuples. The summary comes from the whole parent
                // product, so it is the same for every sub-product.
                var (sizes, colors) = GetSizeAndColors(product.ProductData.Products.Select(p => 
                        (p.Size, p.Color))
                    .ToList());
                
                // Results are only added inside the branches below, so each valid sub-product gets
                // exactly one Result with exactly one payload.
                if (!ProductValidator.HasAllNecessaryData(subProductInfo))
                    continue;

                // The lookup is case-insensitive. A missing entry or a configured 0 falls back to
                // generalMarkup.
                var markup = shopProducerConfigurations
                    .Where(s => s.Name.ToLower() == productData.Manufacturer.ToLower())
                    .Select(s => s.Markup).FirstOrDefault();
                if (markup == 0)
                    markup = generalMarkup;
                
                // Unlike the Cyranor description, material here carries the "skład:" label.
                var description = $"<div><p>" +
                                  $"{FormatDescription(productData.Description)}</p>" +
                                  $"<p>kolor: {colors}</p>" +
                                  $"<p>skład: {productData.Material.ToLower()}</p>" +
                                  $"<p>rozmiary: {sizes}</p></div>";

                if (subProductInfo.ProductCompareType == ProductCompareType.Update)
                {
                    // The duplicated product's stored name is the first candidate, and the
                    // generated name is the second.
                    var compareSourceName = TextHelper.GetFirstNonEmptyString(new[]
                    {
                        subProductInfo?.PrepareSource?.NameFromDuplicatedProduct,
                        GetProductName(productData)
                    });
                    
                    // The duplicated product's stored symbol is the first candidate, and the
                    // sub-product's symbol is the second.
                    var compareSourceSymbol = TextHelper.GetFirstNonEmptyString(new[]
                    {
                        subProductInfo?.PrepareSource?.SymbolFromDuplicatedProduct,
                        productData.Symbol
                    });

                    // The price is rounded up to a whole unit and then reduced by 0.01. For
                    // example, 8.40 at markup 2 gives 16.80, ceiling 17, result 16.99.
                    Product.Products.Add(new ProductPrepareProcessed.Result
                    {
                        PrepareSource = rawSource,
                        SubProductData = productData,
                        ProductData = product.ProductData,
                        Updated = new ProductUpdated(
                            (productData.Name + " " + productData.Manufacturer).ToUpper(),
                            compareSourceName,
                            productData.Ean,
                            productData.Category,
                            productData.Size,
                            productData.Color,
                            System.Math.Ceiling(productData.Price * markup) - 0.01M, // cena bez vatu
                            productData.Price, // cena hurtowa
                            compareSourceSymbol,
                            productData.Material,
                            description,
                            productData.Manufacturer,
                            productData.Url,
                            productData.Available,
                            StoreEnum.Wadima)
                    });
                }
                else
                {
                    // The generated name without the symbol is also passed as the base product
                    // name.
                    var name = GetProductName(productData);
                    // The title gets the symbol appended and uppercased. For example, "ZZZ SHIRT
                    // ABC M RED" with symbol "x-12" becomes "ZZZ SHIRT ABC M RED X-12".
                    var productNameWithSize = (name + " " + productData.Symbol).ToUpper();
                    Product.Products.Add(new ProductPrepareProcessed.Result
                    {
                        PrepareSource = rawSource,
                        SubProductData = productData,
                        ProductData = product.ProductData,
                        Imported = new ProductImported(
                            (productData.Name + " " + productData.Manufacturer).ToUpper(), // wyswietl. nazwa +wordpress
                            productNameWithSize, // nazwa w tytule woocommerce
                            productData.Category,
                            productData.Size,
                            productData.Color,
                            System.Math.Ceiling(productData.Price * markup) - 0.01M,
                            productData.Price,
                            productData.Symbol,
                            productData.Material,
                            name, // base product name
                            description,
                            productData.Manufacturer,
                            productData.Url,
                            productData.Ean,
                            productData.Available,
                            StoreEnum.Wadima)
                    });
                }
            }
        }

        /// <summary>
        /// Same layout as the Cyranor title apart from the fixed prefix. A count prefix such as "2
        /// SZT. " is added only when PiecesInBox is above 1.
        /// </summary>
        private static string GetProductName(SubProductData subProduct)
        {
            var name = ("ZZZ " + subProduct.Name + " " + subProduct.Manufacturer + " " + subProduct.Size + " " + subProduct.Color).ToUpper();
            if (subProduct.PiecesInBox > 1)
                name = $"{subProduct.PiecesInBox} SZT. {name}";

            return name;
        }

        (string Size, string Color) GetSizeAndColors(IEnumerable<(string Size, string Color)> attributes)
        {
            // Colors are deduplicated after lowercasing and sizes exactly, both in first-seen
            // order. For example, (S, Black), (S, black) gives "S" and "black".
            var colors = new List<string>();
            var sizes = new List<string>();

            foreach (var attribute in attributes)
            {
                if(!colors.Contains(attribute.Color.ToLower()))
                    colors.Add(attribute.Color.ToLower());

                if(!sizes.Contains(attribute.Size))
                    sizes.Add(attribute.Size);
            }

            var colorBuilder = new StringBuilder();
            var sizeBuilder = new StringBuilder();

            // Joins with ", " by adding the separator before every entry after the first.
            foreach (var size in sizes)
            {
                if (sizeBuilder.Length > 0)
                    sizeBuilder.Append(", ");

                sizeBuilder.Append(size);
            }

            foreach (var color in colors)
            {
                if (colorBuilder.Length > 0)
                    colorBuilder.Append(", ");

                colorBuilder.Append(color);
            }

            return (sizeBuilder.ToString(), colorBuilder.ToString());
        }
        
        /// <summary>
        /// Lowercases the two label words whatever their casing and converts newlines to
        /// "&lt;/br&gt;" tags. A null description makes Replace throw.
        /// </summary>
        string FormatDescription(string description)
        {
            return description
                .Replace("skład", "skład", System.StringComparison.OrdinalIgnoreCase)
                .Replace("rozmiar", "rozmiar", System.StringComparison.OrdinalIgnoreCase)
                .Replace("\n", "</br>", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
