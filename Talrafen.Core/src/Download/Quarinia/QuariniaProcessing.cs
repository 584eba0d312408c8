/*
 * Turns product-page HTML into ProductData entries, one per page, each filled with SubProductData
 * rows. Pages come either as URLs fetched through the HtmlWeb given to the constructor, or as a
 * single raw HTML string. Both routes end in ProcessHtml, which reads the name, code, price,
 * description, images and breadcrumbs. It then adds one row for each combination of product
 * options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Newtonsoft.Json;
using NPOI.SS.Formula.Functions;
using RestSharp;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.Download.Quarinia
{
    public partial class QuariniaProcessing
    {

        private readonly string _hostUrl;
        private readonly HtmlWeb _web;
        public List<ProductData> ProductDatas { get; }

        /// <summary>
        /// Initialize object with http urls to download
        /// </summary>
        public QuariniaProcessing(HtmlWeb web, List<string> productUrls, string hostUrl)
        {
            _web = web;
            _hostUrl = hostUrl;
            ProductDatas = new List<ProductData>();
            // Each URL is fetched and parsed synchronously during construction, so ProductDatas
            // keeps the order of productUrls. An empty list leaves ProductDatas empty.
            foreach (var url in productUrls)
            {
                var products = new ProductData(new List<SubProductData>());
                ProcessWebsite(url, products.Products);
                ProductDatas.Add(products);
            }
        }

        /// <summary>
        /// Initialize object with html strings
        /// </summary>
        public QuariniaProcessing(string htmlToParse)
        {
            // This route never sets _web or _hostUrl. An empty string is passed as the URL, so
            // every row built here records "" as its source.
            ProductDatas = new List<ProductData>();
            var products = new ProductData(new List<SubProductData>());
            var htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(htmlToParse);
            ProcessHtml("", products.Products, htmlDocument);
            ProductDatas.Add(products);
        }

        #region Process html

        private void ProcessWebsite(string url, List<SubProductData> products)
        {
            var document = _web.Load(url);
            ProcessHtml(url, products, document);
        }

        private void ProcessHtml(string url, List<SubProductData> products, HtmlDocument product)
        {
            // Strips inline style from every node before the description HTML is captured, so the
            // copied markup carries no inline styling. Class attributes stay.
            product.DocumentNode.Descendants().Where(n => n.Attributes.Contains("style") || n.Attributes.Contains("class")).ToList().ForEach(n => n.Attributes.Remove("style"));

            var panelBody = product.DocumentNode.SelectSingleNode("//div[@class='panel-body']");
            // XPaths starting with // search the whole document, so these lookups are not limited
            // to panelBody or productLabel.
            var productLabel = panelBody.SelectSingleNode("//div[contains(@class, 'product-label')]");
            var name = productLabel.SelectSingleNode("//h1[@itemprop='name']").InnerText;
            // Removes code-like numbers. For example, "Shirt kod 123 red" loses "kod 123 " and
            // becomes "Shirt red". A number at the very end of the name is kept, because the
            // pattern needs one character after it.
            name = Regex.Replace(name, @"((?i)kod)?(.| )?(\d+/\d+|\d+)[ |\d+/\d+ ]", "");
            name = Regex.Replace(name, @" {2,}", " ");
            var productCode = productLabel.SelectSingleNode("//li[@class='code']//span[@class='product_code']").InnerText;
            var trimmedProductCode = productCode.Trim();
            HtmlNode productPriceContainer;
            IEnumerable<string> sizes;
            IEnumerable<string> tieSizes;
            IEnumerable<string> colors;
            GetProductOptions(productLabel, out productPriceContainer, out sizes, out tieSizes, out colors);
            var price = GetPrice(productPriceContainer);
            var productDescription = panelBody.SelectSingleNode("//div[@itemprop='description']")?.InnerHtml ?? "";
            productDescription = FormatDescription(productDescription);
            GetImages(panelBody, out var productDownloadImageRequests, out var productDownloadedImages);
            // SelectNodes returns null when nothing matches, so a page without breadcrumbs throws
            // here.
            var breadCrumbs = product.DocumentNode.SelectNodes("//ol[contains(@class, 'breadcrumb')]//span[@itemprop='name']").Select(b => b.InnerText).ToList();

            // One record is made for each size, tie size and colour combination. If any of the
            // three lists is empty, the page yields no records.
            foreach (var size in sizes)
            {
                foreach (var tieSize in tieSizes)
                {
                    foreach (var color in colors)
                    {
                        // The description is reset on each pass, so changes GetEan makes through
                        // ref do not carry into later rows.
                        var formattedDescription = productDescription;
                        var ean = GetEan(trimmedProductCode, sizes, colors, size, tieSize, color, ref formattedDescription);
                        // Needs at least two breadcrumb entries. The untrimmed code is stored with
                        // '/' replaced by '-'.
                        products.Add(new SubProductData(breadCrumbs[1], size, color, ean ?? "", 10, price, productCode.Replace('/', '-'), "", name, formattedDescription, "Quarinia", url, productDownloadImageRequests, productDownloadedImages, 1, ""));
                    }
                }
            }
        }

        #endregion
    }
}
