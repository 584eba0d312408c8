/*
 * Turns one compared Kentex product into prepared results; the constructor does all the work, so
 * Product is filled as soon as the object exists. For each sub-product that passes
 * ProductValidator it picks a markup, appends a Result holding the source, sub-product and product
 * data, then attaches an Updated, DuplicateImported or Imported payload according to the
 * comparison type. Prices are cost times markup rounded up to a whole unit minus 0.01, and every
 * payload shares an HTML description built from the sub-product text plus the colors and sizes
 * gathered across all product variants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Talrafen.Core.Configuration.Shop;
using Talrafen.Core.Enums;
using Talrafen.Core.Helper;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ProductPrepare.Kentex
{
    public class KentexProductPrepareProcessing
    {
        /// <summary>
        /// Initialized here so Product is never null, even when no sub-product is processed.
        /// </summary>
        public ProductPrepareProcessed Product { get; set; } = new ProductPrepareProcessed();

        public KentexProductPrepareProcessing(ProductCompared productCompared, List<ShopProducersMarkup> shopProducerConfigurations, decimal generalMarkup)
        {
            var product = productCompared;
            var kentexSubProducts = product.SubProductData;
            
            foreach (var subProductDetails in kentexSubProducts)
            {
                var subProduct = subProductDetails.SubProductData;
                var prepareSource = subProductDetails.PrepareSource;

                // The summary depends only on product.ProductData, so every iteration computes the
                // same sizes and colors, and does so before validation.
                var (size, fabric) = GetSizeAndColors(product.ProductData.Products.Select(p => (Size: p.Size, Color: p.Color)).ToList());

                // Sub-products lacking required data add no Result at all.
                if (!ProductValidator.HasAllNecessaryData(subProductDetails))
                {
                    continue;
                }

                // Producer names are matched to the manufacturer case-insensitively through
                // ToLower; the first match wins, and FirstOrDefault yields 0 when nothing matches.
                var markup = 
                    shopProducerConfigurations
                    .Where(s => s.Name.ToLower() == subProduct.Manufacturer.ToLower())
                    .Select(s => s.Markup)
                    .FirstOrDefault();

                // A configured markup of exactly 0 is handled like a missing entry and falls back
                // to the general markup.
                if (markup == 0)
                {
                    markup = generalMarkup;
                }

                // Add basic product information
                var processedProduct = new ProductPrepareProcessed.Result
                {
                    PrepareSource = prepareSource,
                    SubProductData = subProduct,
                    ProductData = product.ProductData
                };

                // The Result is added before its payload is set, so a compare type other than the
                // three handled below leaves it with no payload.
                Product.Products.Add(processedProduct);

                // Format common description
                string formattedDescription = 
                    "<div>" +
                        "<p>" + FormatDescription(subProduct.Description) + "</p>" +
                        "<p>" + "kolor: " + fabric + "</p>" +
                        "<p>" + "rozmiary: " + size + "</p>" +
                    "</div>";

                // Process all product compare types
                if (subProductDetails.ProductCompareType == ProductCompareType.Update)
                {
                    // The duplicated product's name and symbol are listed first, ahead of the
                    // generated name and the sub-product's own symbol.
                    var productName = TextHelper.GetFirstNonEmptyString(new[] { subProductDetails?.PrepareSource?.NameFromDuplicatedProduct, GetProductName(subProduct) });
                    var symbol = TextHelper.GetFirstNonEmptyString(new[] { subProductDetails?.PrepareSource?.SymbolFromDuplicatedProduct, subProduct.Symbol });

                    // Example: cost 40.00 with markup 1.35 gives 54.00, ceiling 54, price 53.99;
                    // cost 40.10 gives 54.135, ceiling 55, price 54.99.
                    var updatedProduct = new ProductUpdated(
                        productOverallName: $"{subProduct.Name} {subProduct.Manufacturer}".ToUpper(),
                        productName: productName,
                        ean: subProduct.Ean,
                        category: subProduct.Category,
                        size: subProduct.Size,
                        color: subProduct.Color,
                        price: Math.Ceiling(subProduct.Price * markup) - 0.01M,
                        costPrice: subProduct.Price,
                        symbol: symbol,
                        material: subProduct.Material,
                        description: formattedDescription,
                        manufacturer: subProduct.Manufacturer,
                        url: subProduct.Url,
                        available: subProduct.Available,
                        storeProvided: StoreEnum.Kentex
                    );

                    processedProduct.Updated = updatedProduct;
                }
                else if (subProductDetails.ProductCompareType == ProductCompareType.Duplicate)
                {
                    var formattedName = GetProductName(subProduct);
                    // Duplicates take symbol and name from the prepare source, while the template
                    // name is generated.
                    var duplicateImported = new ProductDuplicateImported(
                        productOverallName: $"{subProduct.Name} {subProduct.Manufacturer}".ToUpper(),
                        productTemplateName: formattedName,
                        category: subProduct.Category,
                        size: subProduct.Size,
                        color: subProduct.Color,
                        price: Math.Ceiling(subProduct.Price * markup) - 0.01M,
                        costPrice: subProduct.Price,
                        symbol: prepareSource.Symbol,
                        material: subProduct.Material,
                        name: prepareSource.Name,
                        description: formattedDescription,
                        manufacturer: subProduct.Manufacturer,
                        url: subProduct.Url,
                        ean: subProduct.Ean,
                        available: subProduct.Available,
                        storeProvided: StoreEnum.Kentex
                    );

                    processedProduct.DuplicateImported = duplicateImported;
                }
                else if (subProductDetails.ProductCompareType == ProductCompareType.NoExistedInDb)
                {
                    var formattedName = GetProductName(subProduct);
                    // New products use the generated name as both template name and name, along
                    // with the sub-product's symbol.
                    var imported = new ProductImported(
                        productOverallName: $"{subProduct.Name} {subProduct.Manufacturer}".ToUpper(),
                        productTemplateName: formattedName,
                        category: subProduct.Category,
                        size: subProduct.Size,
                        color: subProduct.Color,
                        price: Math.Ceiling(subProduct.Price * markup) - 0.01M,
                        costPrice: subProduct.Price,
                        symbol: subProduct.Symbol,
                        material: subProduct.Material,
                        name: formattedName,
                        description: formattedDescription,
                        manufacturer: subProduct.Manufacturer,
                        url: subProduct.Url,
                        ean: subProduct.Ean,
                        available: subProduct.Available,
                        storeProvided: StoreEnum.Kentex
                    );

                    processedProduct.Imported = imported;
                }
            }
        }

        /// <summary>
        /// Builds the upper-cased name from the KEN prefix, name, manufacturer, size and color.
        /// Example: Bluza, Abc, M, red with 2 pieces gives "2 SZT. KEN BLUZA ABC M RED"; a null
        /// part leaves an empty slot between spaces.
        /// </summary>
        private static string GetProductName(SubProductData subProduct)
        {

            StringBuilder sb = new StringBuilder();
            sb.Append("KEN " + subProduct.Name + " " + subProduct.Manufacturer);
            sb.Append(" " + subProduct.Size);
            sb.Append(" " + subProduct.Color);

            string name = sb.ToString().ToUpper();
            
            // The piece-count prefix is added after upper-casing, and only for counts above 1.
            if (subProduct.PiecesInBox > 1)
            {
                name = $"{subProduct.PiecesInBox} SZT. {name}";
            }

            return name;
        }

        private static string FormatDescription(string description)
        {
            // A null description yields an empty paragraph instead of failing.
            if (description == null) { return ""; }
            // The first two replacements turn any case variant of each word into its lower-case
            // form; newlines become </br> tags so line breaks survive in the HTML paragraph.
            return description
                .Replace("skład", "skład", StringComparison.OrdinalIgnoreCase)
                .Replace("rozmiar", "rozmiar", StringComparison.OrdinalIgnoreCase)
                .Replace("\n", "</br>", StringComparison.OrdinalIgnoreCase);
        }

        (string Size, string Color) GetSizeAndColors(IEnumerable<(string Size, string Color)> attributes)
        {
            // Colors are compared after lower-casing and sizes as given, and both lists keep
            // first-seen order. Example: (M, Red), (L, red), (M, Blue) give sizes "M, L" and
            // colors "red, blue".
            var colorList = new List<string>();
            var sizeList = new List<string>();

            foreach (var attribute in attributes)
            {
                if (!colorList.Contains(attribute.Color.ToLower()))
                {
                    colorList.Add(attribute.Color.ToLower());
                }

                if (!sizeList.Contains(attribute.Size))
                {
                    sizeList.Add(attribute.Size);
                }
            }

            var combinedColors = new StringBuilder();
            var combinedSizes = new StringBuilder();

            foreach (var size in sizeList)
            {
                // A separator is written only once the builder already holds text, so there is no
                // leading comma.
                if (combinedSizes.Length > 0)
                {
                    combinedSizes.Append(", ");
                }

                combinedSizes.Append(size);
            }

            foreach (var color in colorList)
            {
                if (combinedColors.Length > 0)
                {
                    combinedColors.Append(", ");
                }

                combinedColors.Append(color);
            }

            // Returned as (sizes, colors); the caller deconstructs it as (size, fabric), so fabric
            // receives the colors.
            return (combinedSizes.ToString(), combinedColors.ToString());
        }
    }
}
