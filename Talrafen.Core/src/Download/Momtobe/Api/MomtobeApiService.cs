/*
 * Fetches JSON from the configured URL and parses it. Each product's variants become sub-products
 * that share the product's texts and price, with images numbered 0, 1, 2 in feed order. Material
 * is always "", and products with no variants are left out.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.Download.Momtobe.Api
{
    /// <summary>
    /// Reads the Momtobe JSON API: one ProductData per product, one sub-product per variant.
    /// </summary>
    public class MomtobeApiService : IDownloadData
    {
        private readonly string _url;

        public MomtobeApiService(string url)
        {
            _url = url;
        }

        public async Task<List<ProductData>> GetParsedData()
        {
            var parser = new MomtobeApiParser(await ApiCall.ApiCall.ReadApiFromUrl(_url, "application/json"));

            // The image request list is built anew inside the variant selector, so variants never
            // share one list object.
            return parser.Products
                .Select(product => new ProductData((product.Variants ?? new List<Variant>())
                    .Select(variant => new SubProductData(product.Category ?? "", variant.Size ?? "", variant.Color ?? "",
                        variant.Ean ?? "", variant.Quantity, product.Price, product.Symbol ?? "", "", product.Name ?? "",
                        product.Description ?? "", product.Manufacturer ?? "", product.Url ?? "",
                        (product.Images ?? new List<string>())
                            .Select((url, order) => new ProductDownloadImageRequest(url, ImageType.Product, order)).ToList(),
                        new List<ProductDownloadedImage>()))
                    .ToList()))
                .Where(product => product.Products.Any())
                .ToList();
        }
    }
}
