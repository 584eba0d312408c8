/*
 * Builds one ProductData per PRODUCT, with a sub-product for every size of every colour. GetImages
 * runs once per product, and the same list object is passed to all of its sub-products. MODEL
 * serves as both symbol and name, while material and URL stay "".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talrafen.Core.Configuration;
using Talrafen.Core.Download.Vmb.ParserModels;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.Download.Vmb
{
    /// <summary>
    /// One ProductData per PRODUCT and one sub-product per colour and size; the producer's logo
    /// and size table come from the shop configuration.
    /// </summary>
    public class VmbProcessing
    {
        public List<ProductData> ProcessedItems { get; } = new List<ProductData>();

        public VmbProcessing(VmbParser parsed, List<ShopProducersImages> producersImages)
        {
            foreach (var product in parsed.Root.PRODUCTS?.PRODUCT ?? new List<PRODUCT>())
            {
                // NETPRICE is parsed with the invariant culture. A null or non-numeric value
                // throws and ends the whole run.
                var price = decimal.Parse(product.NETPRICE, CultureInfo.InvariantCulture);
                var images = GetImages(product, producersImages);
                // Sub-products are flattened colour by colour. Colour A with sizes S and M, plus
                // colour B with size L, give A-S, A-M, B-L. The category is the first CATEGORY's
                // text.
                var subProducts = (product.COLORS?.COLOR ?? new List<COLOR>())
                    .SelectMany(color => (color.SIZE ?? new List<SIZE>()).Select(size => new SubProductData(
                        product.CATEGORIES?.CATEGORY?.FirstOrDefault()?.Text ?? "",
                        size.Text ?? "",
                        color.Text ?? "",
                        size.Ean ?? "",
                        size.Quantity,
                        price,
                        product.MODEL ?? "",
                        "",
                        product.MODEL ?? "",
                        product.DESCRIPTION ?? "",
                        product.PRODUCER ?? "",
                        "",
                        images,
                        new List<ProductDownloadedImage>())))
                    .ToList();

                if (subProducts.Any())
                    ProcessedItems.Add(new ProductData(subProducts));
            }
        }

        private static List<ProductDownloadImageRequest> GetImages(PRODUCT product, List<ShopProducersImages> producersImages)
        {
            // Images are sorted by No before empty LARGE URLs are dropped, so orders 0, 1, 2
            // follow No with no gaps.
            var images = (product.IMAGES?.IMAGE ?? new List<IMAGE>())
                .OrderBy(i => i.No)
                .Where(i => !string.IsNullOrEmpty(i.LARGE))
                .Select((i, order) => new ProductDownloadImageRequest(i.LARGE, ImageType.Product, order))
                .ToList();

            // The producer is matched by name ignoring case. With no match or a null list, neither
            // size table nor logo is added.
            var producer = producersImages?.FirstOrDefault(p =>
                string.Equals(p.ProducerName, product.PRODUCER, StringComparison.OrdinalIgnoreCase));
            if (!string.IsNullOrEmpty(producer?.ProducerSizeTableImage))
                images.Add(new ProductDownloadImageRequest(producer.ProducerSizeTableImage, ImageType.SizeTable, images.Count));
            if (!string.IsNullOrEmpty(producer?.ProducerLogoImage))
                images.Add(new ProductDownloadImageRequest(producer.ProducerLogoImage, ImageType.Logo, images.Count));

            return images;
        }
    }
}
