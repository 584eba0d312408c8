/*
 * Flattens every group's offers into one list and parses each offer's price and box size once. It
 * copies those values and the offer's texts into one sub-product per attribute, and each
 * sub-product gets its own image list from GetImages. A missing group, offer or attribute list
 * counts as empty. ProcessedItems is filled entirely in the constructor, so an instance holds one
 * feed's result.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talrafen.Core.Cyranor.ParserModels;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.Cyranor
{
    /// <summary>
    /// Turns the parsed feed into one ProductData per offer, with one sub-product per size/colour
    /// attribute. Texts the feed leaves out become "".
    /// </summary>
    public class CyranorProcessing
    {
        public List<ProductData> ProcessedItems { get; } = new List<ProductData>();

        public CyranorProcessing(CyranorParser parsed)
        {
            foreach (var offer in (parsed.Offers.Group ?? new List<Group>()).SelectMany(g => g.Overall ?? new List<Overall>()))
            {
                // The price is parsed with the invariant culture, so "12.50" gives 12.50. A null
                // or non-numeric price throws and ends processing of the whole feed.
                var price = decimal.Parse(offer.Price, CultureInfo.InvariantCulture);
                // A missing, non-numeric, zero or negative PcsInBox falls back to 1, so "6" gives
                // 6 and "0" gives 1.
                var piecesInBox = int.TryParse(offer.PcsInBox, out var pieces) && pieces > 0 ? pieces : 1;
                var subProducts = (offer.Attributes?.Attribute ?? new List<Attribute>())
                    .Select(attribute => new SubProductData(
                        offer.Category?.Name ?? "",
                        attribute.Size ?? "",
                        attribute.Color ?? "",
                        attribute.Ean?.Value ?? "",
                        int.TryParse(attribute.Available, out var available) ? available : 0,
                        price,
                        offer.Symbol ?? "",
                        offer.Material ?? "",
                        offer.Name ?? "",
                        offer.Description ?? "",
                        offer.Manufacturer ?? "",
                        offer.Url ?? "",
                        GetImages(offer, attribute),
                        new List<ProductDownloadedImage>(),
                        piecesInBox))
                    .ToList();

                // An offer without attributes would give an empty ProductData, so it is skipped.
                if (subProducts.Any())
                    ProcessedItems.Add(new ProductData(subProducts));
            }
        }

        /// <summary>
        /// Main image first, then the variant's own image and the other images, then the size chart
        /// and the manufacturer's logo.
        /// </summary>
        private static List<ProductDownloadImageRequest> GetImages(Overall offer, Attribute attribute)
        {
            var images = new List<ProductDownloadImageRequest>();
            // Candidates are ordered main, then variant, then sub-images, and empty URLs are
            // dropped. Distinct keeps a repeated URL at its first place, so a variant image equal
            // to the main image is listed once.
            var productUrls = new[] { offer.Images?.MainImage?.Url, attribute.Image?.Url }
                .Concat((offer.Images?.SubImages ?? new List<Image>()).Select(i => i.Url))
                .Where(url => !string.IsNullOrEmpty(url))
                .Distinct();
            // Each order is the list's count at that moment, so numbering runs 0, 1, 2 with no
            // gaps and carries on into the extra images. With two product images the size chart
            // gets 2 and the logo 3.
            foreach (var url in productUrls)
                images.Add(new ProductDownloadImageRequest(url, ImageType.Product, images.Count));

            if (!string.IsNullOrEmpty(offer.SizeChartUrl))
                images.Add(new ProductDownloadImageRequest(offer.SizeChartUrl, ImageType.SizeTable, images.Count));
            if (!string.IsNullOrEmpty(offer.ManufacturerImageUrl))
                images.Add(new ProductDownloadImageRequest(offer.ManufacturerImageUrl, ImageType.Logo, images.Count));

            return images;
        }
    }
}
