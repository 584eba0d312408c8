/*
 * Checks comparison, per-store preparation, filtering and image rules on small hand-built
 * products. Variant gives a single sub-product with a chosen EAN, and Stored gives a database row
 * after CalculateStore has run.
 */
using System.Collections.Generic;
using System.Linq;
using Talrafen.Core.Enums;
using Talrafen.Core.Filter;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;
using Talrafen.Core.ProductPrepare.CyranorPrepare;
using Talrafen.Core.ProductPrepare.MomtobePrepare;
using Talrafen.Core.ProductPrepare.Response;
using Xunit;

namespace Talrafen.Tests
{
    /// <summary>
    /// The rules the supplier updates rest on: comparing with the database, filters, image order.
    /// </summary>
    public class PrepareRuleTests
    {
        /// <summary>
        /// Only EAN, manufacturer, category and stock vary, so the results hinge on those fields
        /// alone.
        /// </summary>
        private static SubProductData Variant(string ean, string manufacturer = "Cyranor", string category = "Sukienki", int available = 1) =>
            new SubProductData(category, "M", "Czarny", ean, available, 10m, "SYM", "", "Nazwa", "", manufacturer, "",
                new List<ProductDownloadImageRequest>(), new List<ProductDownloadedImage>());

        private static PrepareSource Stored(int id, string ean, string pictureUrl)
        {
            // Every stored row has manufacturer Cyranor, so the cases below tell stores apart only
            // by the picture URL's path.
            var source = new PrepareSource(id, "Stara nazwa " + id, new[] { new PictureSource(id, pictureUrl) }, "STARY-" + id, "Cyranor", ean, "");
            source.CalculateStore();
            return source;
        }

        [Fact]
        public void Comparer_updates_own_store_items_duplicates_other_stores_and_adds_the_rest()
        {
            // Rows 3 and 4 share EAN 444 under cyranor and kentex paths, which tests an EAN held
            // by both stores.
            var lookup = new ProductPrepareLookup(new List<PrepareSource>
            {
                Stored(1, "111", "http://host/cyranor/a.jpg"),
                Stored(2, "222", "http://host/kentex/b.jpg"),
                Stored(3, "444", "http://host/cyranor/c.jpg"),
                Stored(4, "444", "http://host/kentex/d.jpg"),
            });
            var product = new ProductData(new List<SubProductData> { Variant("111"), Variant("222"), Variant("333"), Variant("444") });

            // 111 matches own-store row 1, giving Update. 222 matches only the kentex row, giving
            // Duplicate. 333 matches nothing, giving Add with no source. 444 matches both, and
            // own-store row 3 wins, giving Update.
            var result = ProductComparer.CompareProductsWithDatabase(new[] { product }, lookup, StoreEnum.Cyranor);

            var compared = result.ProductsCompared.Single().SubProductData;
            Assert.Equal(new[] { ProductCompareType.Update, ProductCompareType.Duplicate, ProductCompareType.Add, ProductCompareType.Update },
                compared.Select(s => s.ProductCompareType));
            Assert.Equal(new int?[] { 1, 2, null, 3 }, compared.Select(s => s.PrepareSource?.ItemId));
            // An update that another store also holds takes that store's name and symbol.
            Assert.Equal(("Stara nazwa 4", "STARY-4"), (compared[3].PrepareSource.NameFromDuplicatedProduct, compared[3].PrepareSource.SymbolFromDuplicatedProduct));
        }

        [Fact]
        public void Cyranor_prepare_duplicates_an_item_of_another_store_with_its_stored_symbol_and_name()
        {
            var kentexItem = Stored(7, "222", "http://host/kentex/b.jpg");
            var product = new ProductData(new List<SubProductData> { Variant("222") });
            var compared = new ProductCompared
            {
                ProductData = product,
                SubProductData = new List<ProductCompared.SubProduct>
                {
                    new() { SubProductData = product.Products[0], ProductCompareType = ProductCompareType.Duplicate, PrepareSource = kentexItem },
                }
            };

            // With an empty markup list and multiplier 1.5, the test reads only the symbol and
            // name, which must come from stored row 7 rather than from the feed's SYM and Nazwa.
            var prepared = new CyranorProductPrepareService(new List<Talrafen.Core.Configuration.Shop.ShopProducersMarkup>(), 1.5m)
                .InternalProcessProduct(compared).Products;

            Assert.Equal(("STARY-7", "Stara nazwa 7"), (prepared.Single().DuplicateImported.Symbol, prepared.Single().DuplicateImported.Name));
        }

        [Fact]
        public void Momtobe_prepare_leaves_out_figi_in_another_colour_than_the_first()
        {
            SubProductData Figi(string ean, string color) => new SubProductData("Figi", "M", color, ean, 1, 10m, "SYM", "", "Figi", "", "Momtobe", "",
                new List<ProductDownloadImageRequest>(), new List<ProductDownloadedImage>());
            var product = new ProductData(new List<SubProductData> { Figi("1", "Czarny"), Figi("2", "Biały") });
            // An empty lookup makes both variants Add, so only the Momtobe rule decides which one
            // stays.
            var compared = ProductComparer.CompareProductsWithDatabase(new[] { product }, new ProductPrepareLookup(new List<PrepareSource>()), StoreEnum.Momtobe);

            var prepared = new MomtobeProductPrepareService(1.5m).InternalProcessProduct(compared.ProductsCompared.Single()).Products;

            // The black variant comes first, so the white one, EAN 2, is dropped.
            Assert.Equal(new[] { "1" }, prepared.Select(p => p.SubProductData.Ean));
        }

        [Fact]
        public void Filter_keeps_whitelisted_categories_and_producers_ignoring_case()
        {
            var products = new[]
            {
                new ProductData(new List<SubProductData> { Variant("1", "Cyranor", "Sukienki letnie") }),
                new ProductData(new List<SubProductData> { Variant("2", "Moda", "Sukienki") }),
                new ProductData(new List<SubProductData> { Variant("3", "Cyranor", "Skarpety") }),
            };

            // Both lists must match, ignoring case. Product 1 passes even though its category only
            // begins with the listed text, product 2 fails on producer Moda, and product 3 fails
            // on category Skarpety.
            var filtered = new FilterData(new List<string> { "SUKIENKI" }, new List<string> { "cyranor" }, null).GetFilteredData(products);

            Assert.Equal(new[] { "1" }, filtered.Select(p => p.Products[0].Ean));
            // An empty category list and a null producer list filter nothing, so all three
            // products stay.
            Assert.Equal(3, new FilterData(new List<string>(), null, null).GetFilteredData(products).Count());
        }

        [Fact]
        public void Post_filter_only_updates_producers_listed_for_update()
        {
            ProductImported Imported(string manufacturer) => new ProductImported("", "", "", "", "", 1, 1, "", "", "", "", manufacturer, "", "1", 1, StoreEnum.Cyranor);
            ProductUpdated Updated(string manufacturer) => new ProductUpdated("", "", "1", "", "", "", 1, 1, "", "", "", manufacturer, "", 1, StoreEnum.Cyranor);
            var response = new ProductPrepareResponse(new List<ProductPreparedData>
            {
                new(new[] { Imported("Moda") }, new ProductUpdated[0], new ProductDuplicateImported[0]),
                new(new[] { Imported("Moda") }, new[] { Updated("Moda") }, new ProductDuplicateImported[0]),
                new(new[] { Imported("Cyranor") }, new ProductUpdated[0], new ProductDuplicateImported[0]),
            });

            // A listed producer keeps only updates. The first Moda entry, holding only an import,
            // disappears. The second loses its import but keeps its update. The unlisted Cyranor
            // import passes unchanged.
            var filtered = new FilterData(null, null, new List<string> { "moda" }).GetPostFilteredData(response).ProductsPrepared.ToList();

            Assert.Equal(2, filtered.Count);
            Assert.Equal((0, 1), (filtered[0].ProductImported.Count(), filtered[0].ProductUpdated.Count()));
            Assert.Equal("Cyranor", filtered[1].ProductImported.Single().Manufacturer);
        }

        [Fact]
        public void Update_puts_the_first_new_product_picture_in_place_of_the_stored_placeholder()
        {
            var variant = Variant("1");
            variant.ImageDownloadRequests.AddRange(new[]
            {
                new ProductDownloadImageRequest("http://host/cyranor/a.jpg", ImageType.Product, 0),
                new ProductDownloadImageRequest("http://host/cyranor/b.jpg", ImageType.Product, 1),
            });
            var lastImageId = 7;
            var updated = new List<ImageUpdated>();
            var imported = new List<ImageImported>();
            var toDownload = new List<ImageToDownload>();

            // With lastImageId at 7 and a stored picture 5 whose URL is the placeholder text, the
            // first image is expected to take picture 5 with image id 7. The second is imported
            // with id 8.
            ProcessImages.ProcessUpdatedImage(variant, new List<PictureSource> { new(5, "Empty picture") }, new List<ImageSource>(),
                ref lastImageId, ref updated, ref imported, ref toDownload);

            Assert.Equal((5, 7), (updated.Single().PcId, updated.Single().ImageId));
            Assert.Equal(new[] { 8 }, imported.Select(i => i.ImageId));
        }

        [Fact]
        public void Picture_order_puts_a_main_image_at_1()
        {
            // A main image sorts at 1 whatever position, here 4, it was given.
            Assert.Equal(1, ProcessImageOrder.GetPictureSort(4, ImageType.Main));
        }
    }
}
