using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talrafen.Core.Cyranor;
using Talrafen.Core.Download.Kentex;
using Talrafen.Core.Download.Momtobe.Api;
using Talrafen.Core.Download.Quarinia;
using Talrafen.Core.Download.Vmb;
using Talrafen.Core.Download.Wadima;
using Talrafen.Core.ProductInformation;
using Xunit;

namespace Talrafen.Tests
{
    /// <summary>
    /// Each supplier's download service, built as TalrafenWrapperFactory builds it, on its sample
    /// feed served by the feed stand-in.
    /// </summary>
    [Collection("stand-ins")]
    public class DownloadTests
    {
        private readonly StandIns _standIns;

        public DownloadTests(StandIns standIns) => _standIns = standIns;

        private static IEnumerable<string> Eans(List<ProductData> products) =>
            products.SelectMany(p => p.Products).Select(s => s.Ean);

        private static IEnumerable<(string, ImageType, int)> Images(SubProductData product) =>
            product.ImageDownloadRequests.Select(i => (i.Url.Substring(i.Url.LastIndexOf('/') + 1), i.ImageType, i.Order));

        [Fact]
        public async Task Cyranor_gives_one_product_per_offer_and_one_variant_per_attribute()
        {
            var products = await new CyranorService(_standIns.Url("cyranor/feed.xml")).GetParsedData();

            Assert.Equal(new[] { 3, 1 }, products.Select(p => p.Products.Count));
            Assert.Equal(new[] { "5900000000011", "5900000000012", "5900000000013", "5900000000021" }, Eans(products));
            var red = products[0].Products[0];
            Assert.Equal((20.40m, "CY-100", "S", "Czerwony", 5, "Sukienki", "Bawełna 100%", "Cyranor"),
                (red.Price, red.Symbol, red.Size, red.Color, red.Available, red.Category, red.Material, red.Manufacturer));
            Assert.Equal(new[]
            {
                ("p1-main.jpg", ImageType.Product, 0), ("p1-red.jpg", ImageType.Product, 1), ("p1-2.jpg", ImageType.Product, 2),
                ("size-chart.jpg", ImageType.SizeTable, 3), ("logo.jpg", ImageType.Logo, 4)
            }, Images(red));
            Assert.Equal(2, products[1].Products[0].PiecesInBox);
        }

        [Fact]
        public async Task Vmb_gives_one_variant_per_colour_and_size_with_the_producer_images()
        {
            var shop = _standIns.Config.Shops.Single(s => s.Name == "Vmb");
            var products = await new VmbService(shop.Url, shop.ProducersImages).GetParsedData();

            Assert.Equal(new[] { "5901000000011", "5901000000012", "5901000000021", "5901000000031" }, Eans(products));
            Assert.Equal(new[] { "Biały S", "Biały M", "Granatowy S" }, products[0].Products.Select(s => s.Color + " " + s.Size));
            Assert.Equal((30.00m, 4, "Bluzki", "Vmb"),
                (products[0].Products[0].Price, products[0].Products[0].Available, products[0].Products[0].Category, products[0].Products[0].Manufacturer));
            Assert.Equal(new[]
            {
                ("m1-1.jpg", ImageType.Product, 0), ("m1-2.jpg", ImageType.Product, 1),
                ("sizes.jpg", ImageType.SizeTable, 2), ("logo.jpg", ImageType.Logo, 3)
            }, Images(products[0].Products[0]));
            Assert.Equal(new[] { ("m2-1.jpg", ImageType.Product, 0) }, Images(products[1].Products[0]));
        }

        [Fact]
        public async Task Kentex_groups_variants_by_base_code()
        {
            var shop = _standIns.Config.Shops.Single(s => s.Name == "Kentex");
            var products = await new KentexService(shop.Url, shop.Credentials).GetParsedData();

            Assert.Equal(new[] { "5902000000011", "5902000000012", "5902000000021" }, Eans(products));
            var first = products[0].Products;
            Assert.Equal(new[] { "KX-10", "KX-10" }, first.Select(s => s.Symbol));
            Assert.Equal(new[] { "S Spodnie dresowe Kentex", "M Spodnie dresowe Kentex" }, first.Select(s => s.Size + " " + s.Name));
            Assert.Equal((40.00m, 6, "Kentex", "Spodnie dresowe z kieszeniami, rozmiar M."),
                (first[0].Price, first[0].Available, first[0].Manufacturer, first[0].Description));
            Assert.Equal(new[] { ("main.jpg", ImageType.Product, 0), ("side.jpg", ImageType.Product, 1) }, Images(first[1]));
        }

        [Fact]
        public async Task Quarinia_reads_every_listed_page_and_its_options()
        {
            var shop = _standIns.Config.ServerSideShops.Single(s => s.Name == "Quarinia");
            var products = await new QuariniaService(shop.Url.ToList(), shop.HostUrl, shop.Credentials).GetParsedData();

            Assert.Equal(new[] { "QM/100-s", "QM/100-40 cm", "QP/200" }, Eans(products));
            var bowTie = products[0].Products[0];
            Assert.Equal((49.90m, "QM-100", "Muszki", "s"), (bowTie.Price, bowTie.Symbol, bowTie.Category, bowTie.Size));
            Assert.Equal(new[] { _standIns.Url("quarinia/img/q1.jpg"), _standIns.Url("quarinia/img/q2.jpg") },
                bowTie.ImageDownloadRequests.Select(i => i.Url));
        }

        [Fact]
        public async Task Momtobe_gives_one_variant_per_api_variant()
        {
            var products = await new MomtobeApiService(_standIns.Url("momtobe/products.json")).GetParsedData();

            Assert.Equal(new[] { "5904000000011", "5904000000012", "5904000000021", "5904000000022" }, Eans(products));
            var shirt = products[0].Products[1];
            Assert.Equal((35.00m, "MT-1", "Koszulki", "M", "Beżowy", 2), (shirt.Price, shirt.Symbol, shirt.Category, shirt.Size, shirt.Color, shirt.Available));
            Assert.Equal(new[] { ("t1.jpg", ImageType.Product, 0), ("t2.jpg", ImageType.Product, 1) }, Images(shirt));
        }

        [Fact]
        public async Task Wadima_turns_the_material_code_into_its_text()
        {
            var products = await new WadimaService(_standIns.Url("wadima/feed.xml"),
                new Dictionary<string, string> { ["BAW"] = "100% bawełna" }).GetParsedData();

            Assert.Equal(new[] { "5903000000011", "5903000000012", "5903000000021" }, Eans(products));
            Assert.Equal(new[] { "100% bawełna", "100% bawełna", "POL" }, products.SelectMany(p => p.Products).Select(s => s.Material));
            Assert.Equal((28.00m, "WA-1", "Wadima"), (products[0].Products[0].Price, products[0].Products[0].Symbol, products[0].Products[0].Manufacturer));
        }
    }
}
