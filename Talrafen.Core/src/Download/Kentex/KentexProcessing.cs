/*
 * Builds the downloadable product list from a parsed feed. The constructor groups feed entries by
 * a base code. For each group it collects products and images, keyed by colour. It then emits one
 * ProductData per group that can be downloaded. Each sub-product in that ProductData takes the
 * group's name, description, manufacturer and images.
 */
using System.Collections.Generic;
using System.Linq;
using Talrafen.Core.Download.Kentex.ParseModels;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.Download.Kentex
{
    public partial class KentexProcessing
    {
        public List<ProductData> ProcessedItems { get; } = new List<ProductData>();

        public KentexProcessing(KentexParser parsed)
        {
            // Keyed by base code. The first entry with a code creates the group, and later entries
            // with the same code are merged into it.
            var productGroups = new Dictionary<string, KentexProductGroup>();
            foreach (O product in parsed.Root.Group.O)
            {
                var groupCode = GetBaseCode(product.Code);
                // Entries whose base code is null or empty are skipped entirely.
                if (string.IsNullOrEmpty(groupCode))
                    continue;

                var color = GetColor(product);
                // Every image here gets order 0. The real ordering is assigned per product in
                // GetSubProducts.
                var images = GetProductImages(product, 0);
                if (productGroups.TryGetValue(groupCode, out var pgroup))
                {
                    // An existing group gains this entry's images under its colour and the entry
                    // as a new product, and may have its name and description updated.
                    pgroup.AddImages(color, images);
                    pgroup.UpdateName(product.Name);
                    pgroup.Products.Add(GetKentexProduct(product));
                    pgroup.UpdateDescription(product.Desc);
                }
                else
                {
                    var toAdd = GetKentexProductGroup(product, groupCode);
                    toAdd.Products.Add(GetKentexProduct(product));
                    toAdd.AddImages(color, images);

                    productGroups.Add(groupCode, toAdd);
                }
            }


            // Groups with CanBeDownloaded false or with no products yield no ProductData.
            foreach (var pgroup in productGroups.Where(x => x.Value.CanBeDownloaded && x.Value.Products.Any())
                .Select(x => x.Value))
            {
                var subProduct = GetSubProducts(pgroup);
                if (subProduct.Any())
                    ProcessedItems.Add(new ProductData(subProduct));
            }
        }

        private List<SubProductData> GetSubProducts(KentexProductGroup productGroup)
        {
            var subProducts = new List<SubProductData>();

            foreach (var product in productGroup.Products)
            {
                // imageId is incremented inside Select, so each product's images are numbered from
                // 0 in the order produced by Union. Union lists the product's own colour first and
                // then images of other colours, dropping repeats. For a red product in a group
                // with two red images and one blue image, the orders are red 0 and 1, then blue 2.
                var imageId = 0;
                var images = productGroup.ImageDownloadRequests[product.Color]
                    .Union(productGroup.ImageDownloadRequests.Values.SelectMany(x => x))
                    .Select(x => new ProductDownloadImageRequest(x.Url, x.ImageType, imageId++))
                    .Distinct()
                    .ToList();
                var productData = new SubProductData(
                    product.Category,
                    product.Size,
                    product.Color,
                    product.Ean,
                    product.Available,
                    product.Price,
                    productGroup.GroupCode,
                    product.Material,
                    productGroup.Name,
                    productGroup.Description,
                    productGroup.Manufacturer,
                    product.Url,
                    images,
                    productGroup.ImageDownloaded,
                    product.PiecesInBox,
                    product.Sex
                );
                subProducts.Add(productData);
            }

            return subProducts;
        }

        private static List<ProductDownloadImageRequest> GetProductImages(O product, int startingOrderOfImage)
        {
            var mainImageUrl = product.Imgs?.Main?.Url;
            if (!string.IsNullOrEmpty(mainImageUrl))
            {
                var images = new List<ProductDownloadImageRequest>
                {
                    new ProductDownloadImageRequest(mainImageUrl, ImageType.Product, startingOrderOfImage)
                };
                // Extra images follow the main one and share its order value.
                if (product.Imgs?.I?.Any() == true)
                {
                    foreach (var image in product.Imgs.I)
                    {
                        images.Add(new ProductDownloadImageRequest(image.Url, ImageType.Product,
                            startingOrderOfImage));
                    }
                }

                return images;
            }

            // Without a main image URL the entry contributes no images, even if it lists others.
            return new List<ProductDownloadImageRequest>();
        }

        private static KentexProduct GetKentexProduct(O product)
        {
            // Takes the first size attribute, or null if the entry has none.
            var size = product.Attrs.A
                .Where(x => x.Name == ParseModels.KentexModelConstant.Size)
                .Select(x => x.Text)
                .FirstOrDefault();

            var color = GetColor(product);

            var ean = product.Attrs.A.Where(x => x.Name == ParseModels.KentexModelConstant.Ean).Select(x => x.Text)
                .FirstOrDefault();
            // Forces "." as the decimal separator, so "12.50" parses as 12.50 whatever the machine
            // culture is. A price that cannot be parsed makes decimal.Parse throw, which aborts
            // the whole constructor.
            var priceCulture = new System.Globalization.CultureInfo("en");
            priceCulture.NumberFormat.NumberDecimalSeparator = ".";
            return new KentexProduct(product.Cat, size, color, ean, product.Stock, decimal.Parse(product.Price, priceCulture),
                product.Code, "", "", product.Name, product.Url, 1);
        }

        private static string GetColor(O product)
        {
            // Falls back to a fixed string when an entry has no colour attribute. All such entries
            // then share one colour key for images.
            return product.Attrs.A.Where(x => x.Name == ParseModels.KentexModelConstant.Color).Select(x => x.Text)
                .FirstOrDefault() ?? "Brak_koloru";
        }
    }
}
