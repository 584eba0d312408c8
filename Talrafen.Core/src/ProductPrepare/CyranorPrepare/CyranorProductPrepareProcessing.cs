/*
 * Turns one compared Cyranor product into prepared results. Each sub-product that passes
 * ProductValidator gets a Result, a markup and an HTML description, and then the payload that
 * matches its compare type: Updated, DuplicateImported or Imported. The size and color lists come
 * from all variants of the parent product, so every sub-product of one product shares the same
 * summary lines. All work runs in the constructor, and callers read Product afterwards.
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

namespace Talrafen.Core.ProductPrepare.CyranorPrepare
{
    public class CyranorProductPrepareProcessing
    {
        /// <summary>
        /// Holds one Result per valid sub-product. It stays empty when none pass, and the general
        /// processor then drops the product.
        /// </summary>
        public ProductPrepareProcessed Product { get; set; } = new ProductPrepareProcessed();

        /// <summary>
        /// Builds Cyranor results from each validated sub-product. The compare type selects which
        /// result kind is produced.
        /// </summary>
        public CyranorProductPrepareProcessing(ProductCompared productCompared, 
            List<ShopProducersMarkup> shopProducerConfigurations, decimal generalMarkup)
        {
            var product = productCompared;
            foreach (var subProductInfo in product.SubProductData)
            {
                var productData = subProductInfo.SubProductData;
                var rawSource = subProductInfo.PrepareSource;
                
                // This is built from the parent's full variant list, so it gives the same strings
                // on every pass. It runs before validation, so skipped sub-products still compute
                // it.
                var (sizes, colors) = GetSizeAndColors(product.ProductData.Products.Select(p => 
                    new CyranorProcessingSizeAndColor(p.Size, p.Color))
                    .ToList());
                
                if (!ProductValidator.HasAllNecessaryData(subProductInfo))
                    continue;

                var result = new ProductPrepareProcessed.Result
                {
                    PrepareSource = rawSource,
                    SubProductData = productData,
                    ProductData = product.ProductData
                };
                // The Result is added before the compare-type checks. A valid sub-product whose
                // type is none of Update, Duplicate or None therefore still yields a Result with
                // all three payloads null.
                Product.Products.Add(result);

                // The manufacturer match is case-insensitive through ToLower, and the first
                // matching entry wins. No match makes FirstOrDefault return 0, and a configured
                // markup of 0 is treated the same way: both fall back to generalMarkup.
                var markup = shopProducerConfigurations
                    .Where(s => s.Name.ToLower() == productData.Manufacturer.ToLower())
                    .Select(s => s.Markup).FirstOrDefault();
                if (markup == 0)
                    markup = generalMarkup; 
                
                // Material is added without a label and lowercased. Colors and sizes are the
                // comma-joined summaries of all variants, for example "<p>kolor: red, blue</p>".
                var description = $"<div><p>" +
                                  $"{FormatDescription(productData.Description)}</p>" +
                                  $"<p>kolor: {colors}</p>" +
                                  $"<p>{productData.Material.ToLower()}</p>" +
                                  $"<p>rozmiary: {sizes}</p></div>";
                
                if (subProductInfo.ProductCompareType == ProductCompareType.Update)
                {
                    // The name stored for the duplicated product in PrepareSource is the first
                    // candidate, and the generated name is the second.
                    var compareSourceName = TextHelper.GetFirstNonEmptyString(new[]
                    {
                        subProductInfo?.PrepareSource?.NameFromDuplicatedProduct,
                        GetProductName(productData)
                    });
                    
                    // The duplicated product's symbol is the first candidate, and the
                    // sub-product's own symbol is the second.
                    var compareSourceSymbol = TextHelper.GetFirstNonEmptyString(new[]
                    {
                        subProductInfo?.PrepareSource?.SymbolFromDuplicatedProduct,
                        productData.Symbol
                    });

                    // The sale price is the wholesale price times the markup, rounded up to a
                    // whole unit, minus 0.01. For example, price 10.20 at markup 1.5 gives 15.30,
                    // ceiling 16, result 15.99.
                    result.Updated = new ProductUpdated(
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
                        StoreEnum.Cyranor);
                }

                // Duplicates take their symbol and base name from the PrepareSource record rather
                // than the sub-product, so rawSource must be non-null here. ProductValidator does
                // not check it.
                if (subProductInfo.ProductCompareType == ProductCompareType.Duplicate)
                {
                    var name = GetProductName(productData);
                    result.DuplicateImported = new ProductDuplicateImported(
                            (productData.Name + " " + productData.Manufacturer).ToUpper(), // wyswietl. nazwa +wordpress
                            name, // nazwa w tytule woocommerce
                            productData.Category,
                            productData.Size,
                            productData.Color,
                            System.Math.Ceiling(productData.Price * markup) - 0.01M,
                            productData.Price,
                            rawSource.Symbol,
                            productData.Material,
                            rawSource.Name,
                            description,
                            productData.Manufacturer,
                            productData.Url,
                            productData.Ean,   
                            productData.Available,
                            StoreEnum.Cyranor);
                }

                // A fresh import uses the generated name both as the shop title and as the base
                // product name.
                if (subProductInfo.ProductCompareType == ProductCompareType.None)
                {
                    var name = GetProductName(productData);
                    result.Imported = new ProductImported(
                            (productData.Name + " " + productData.Manufacturer).ToUpper(), // wyswietl. nazwa +wordpress
                            name, // nazwa w tytule woocommerce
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
                            StoreEnum.Cyranor);
                }
            }
        }

        /// <summary>
        /// Builds an uppercase title from the fixed prefix, name, manufacturer, size and color,
        /// separated by spaces. If PiecesInBox exceeds 1, a count is put in front: 3 pieces gives
        /// "3 SZT. " before the rest. A value of 0 or 1 leaves the name unchanged.
        /// </summary>
        private static string GetProductName(SubProductData subProduct)
        {
            var name = ("WEG " + subProduct.Name + " " + subProduct.Manufacturer + " " + subProduct.Size + " " + subProduct.Color).ToUpper();
            if (subProduct.PiecesInBox > 1)
                name = $"{subProduct.PiecesInBox} SZT. {name}";

            return name;
        }

        (string Size, string Color) GetSizeAndColors(IEnumerable<CyranorProcessingSizeAndColor> attributes)
        {
            // Deduplicates in first-seen order. Colors are compared after lowercasing, while sizes
            // are compared exactly, so "M" and "m" both stay. For example, (M, Red), (L, red), (M,
            // Blue) gives sizes "M, L" and colors "red, blue". An empty input gives two empty
            // strings.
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

            // The separator is inserted before every entry except the first.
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
        /// Rewrites any casing of the two label words in lowercase and turns each newline into a
        /// "&lt;/br&gt;" tag. A null description makes Replace throw.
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
