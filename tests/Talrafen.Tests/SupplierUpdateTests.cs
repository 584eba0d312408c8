/*
 * Runs each supplier's update job end to end against the shared feed server and test database,
 * then checks the rows it wrote. Every test starts from an emptied database, builds the service
 * from the shop's entry in Config, scripts the console prompts through StandIns.Answer and awaits
 * Run. Helpers read back item names, picture files and their orders, and check the set of rows
 * that each added item must have. Tests that edit a feed or image file in the shared feeds folder
 * restore it in finally, because later tests in the collection read the same files.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using Talrafen.Core.Database.Models;
using Talrafen.Core.Enums;
using Talrafen.Core.ImageImporter;
using Talrafen.Core.ProductPrepare.Response;
using Talrafen.Core.TalrafenImporter;
using Talrafen.Core.TalrafenWrapper;
using Xunit;

namespace Talrafen.Tests
{
    /// <summary>
    /// Aktualizacja bazy: each supplier's TalrafenWrapperService, as TalrafenWrapperFactory builds
    /// it, on the feed stand-in and the database stand-in.
    /// </summary>
    [Collection("stand-ins")]
    public class SupplierUpdateTests
    {
        /// <summary>
        /// Answers to the job's first menu prompt. Tests use 2 to add every product, 1 on a second
        /// run that updates existing items, and 3 to get prompts for each product.
        /// </summary>
        private const string OnlyUpdate = "1", AddAll = "2", SelectManually = "3";
        private readonly StandIns _standIns;

        public SupplierUpdateTests(StandIns standIns)
        {
            _standIns = standIns;
            // Runs before every test, because xUnit constructs this class anew for each test while
            // the fixture and its database persist.
            _standIns.ResetDatabase();
        }

        /// <summary>
        /// Finds the shop by name in Config; Single throws if the name is missing or repeated. Any
        /// name not listed in the switch goes to the last factory method, which also needs the
        /// shop's AdditionalData converted from a JObject into a string dictionary.
        /// </summary>
        private TalrafenWrapperService Shop(string name)
        {
            var shop = _standIns.Config.Shops.Single(s => s.Name == name);
            var talrafen = _standIns.Config.TalrafenConfiguration;
            return name switch
            {
                "Cyranor" => TalrafenWrapperFactory.Cyranor(shop, talrafen),
                "Vmb" => TalrafenWrapperFactory.Vmb(shop, talrafen),
                "Kentex" => TalrafenWrapperFactory.Kentex(shop, talrafen),
                "Momtobe" => TalrafenWrapperFactory.Momtobe(shop, talrafen),
                _ => TalrafenWrapperFactory.Wadima(shop, talrafen,
                    ((Newtonsoft.Json.Linq.JObject)shop.AdditionalData).ToObject<System.Collections.Generic.Dictionary<string, string>>()),
            };
        }

        /// <summary>
        /// Answer must come first: it replaces Console.In, so the prompts the service reads during
        /// Run get these lines.
        /// </summary>
        private static async Task Run(TalrafenWrapperService service, params string[] answers)
        {
            StandIns.Answer(answers);
            await service.Run();
        }

        /// <summary>
        /// Returns the file names and orders of the pictures of the lowest-id item, in picture-id
        /// order. Path.GetFileName is applied after ToList, so it runs in memory rather than inside
        /// the query.
        /// </summary>
        private static (string, int)[] FirstItemPictures()
        {
            using var db = new NowaDB();
            var first = db.ItItems.OrderBy(i => i.ItId).First().ItId;
            return db.ItItemPictures.Where(p => p.PcItemId == first).OrderBy(p => p.PcId)
                .Select(p => new { p.PcPicture.ImName, p.PcPictureOrder }).ToList()
                .Select(p => (Path.GetFileName(p.ImName), p.PcPictureOrder)).ToArray();
        }

        private static string[] ItemNames()
        {
            using var db = new NowaDB();
            return db.ItItems.OrderBy(i => i.ItId).Select(i => i.ItName).ToArray();
        }

        /// <summary>
        /// Every added item has its EAN, auction template, auction, Allegro row, 16 auction picture
        /// slots and pictures pointing at stored images with previews.
        /// </summary>
        private static void AssertItemsWritten(string[] eans, int images)
        {
            using var db = new NowaDB();
            var items = db.ItItems.Select(i => i.ItId).ToList();
            // Both sides are sorted before comparing, because the EAN attribute rows need not come
            // back in item order.
            Assert.Equal(eans.OrderBy(e => e), db.ItCustomAttributes.Where(a => a.IaAttribute.CatName == "EAN")
                .Select(a => a.IaAttributeValue).ToList().OrderBy(e => e));
            // Three custom attribute rows per item, one of which is the EAN counted above.
            Assert.Equal(items.Count * 3, db.ItCustomAttributes.Count());
            Assert.Equal(items.OrderBy(i => i), db.ItAuctionTemplates.Select(t => t.IaItemId).ToList().OrderBy(i => i));
            Assert.Equal(items.Count, db.AuAuctions.Count());
            Assert.Equal(items.Count, db.AuAllegroes.Count());
            Assert.Equal(items.Count * 16, db.AuPictures.Count());
            // images is the total number of image rows with both image and preview data, so a
            // picture shared by several items is expected to be stored once.
            Assert.Equal(images, db.ImImages.Count(i => i.ImImageColumn != null && i.ImPreview != null));
            Assert.All(items, item => Assert.Contains(db.ItItemPictures, p => p.PcItemId == item && p.PcPictureOrder == 0));
            // No item picture may point to an image id that is missing from ImImages.
            Assert.Empty(db.ItItemPictures.Where(p => !db.ImImages.Any(i => i.ImId == p.PcPictureId)));
        }

        [Fact]
        public async Task Cyranor_adds_items_with_markups_and_skips_a_new_variant_out_of_stock()
        {
            await Run(Shop("Cyranor"), AddAll);

            using var db = new NowaDB();
            // Each row is name, sale price, cost and stock. The cost 20.40 taken from the feed
            // becomes a sale price of 40.99, and the second test below shows 30.00 becoming 59.99.
            Assert.Equal(new[]
            {
                ("WEG SUKIENKA LETNIA CYRANOR S CZERWONY", 40.99m, 20.40m, 5m),
                ("WEG SUKIENKA LETNIA CYRANOR M CZERWONY", 40.99m, 20.40m, 3m),
                ("2 SZT. WEG SKARPETY BAWEŁNIANE MODA 39-42 CZARNY", 14.99m, 10.00m, 10m)
            }, db.ItItems.OrderBy(i => i.ItId).Select(i => new { i.ItName, i.ItPrice, i.ItCostPrice, i.ItStock }).ToList()
                .Select(i => (i.ItName, i.ItPrice, i.ItCostPrice, i.ItStock)));
            AssertItemsWritten(new[] { "5900000000011", "5900000000012", "5900000000021" }, 6);
            Assert.Contains("<p>bawełna 100%</p>", db.ItItems.OrderBy(i => i.ItId).First().ItDescr);
            // Main image first, size table at 2, further product images after it.
            Assert.Equal(new[] { ("p1-main.jpg", 0), ("p1-red.jpg", 3), ("p1-2.jpg", 4), ("size-chart.jpg", 2), ("logo.jpg", 4) },
                FirstItemPictures());
            // New auctions follow on from the highest auction id with no gap, as the items do.
            Assert.Equal(db.ItItems.OrderBy(i => i.ItId).Select(i => i.ItId).ToList(), db.AuAuctions.OrderBy(a => a.AuId).Select(a => a.AuId).ToList());
        }

        [Fact]
        public async Task Vmb_adds_every_colour_and_size()
        {
            await Run(Shop("Vmb"), AddAll);

            // Names are read in ItId order, so this also checks the order in which items were
            // added.
            Assert.Equal(new[] { "ZZZ BLUZKA LENA VMB S BIAŁY", "ZZZ BLUZKA LENA VMB M BIAŁY", "ZZZ BLUZKA LENA VMB S GRANATOWY", "ZZZ SPÓDNICA OLA INNA L CZARNY" }, ItemNames());
            AssertItemsWritten(new[] { "5901000000011", "5901000000012", "5901000000021", "5901000000031" }, 5);
            Assert.Equal(new[] { ("m1-1.jpg", 0), ("m1-2.jpg", 3), ("sizes.jpg", 2), ("logo.jpg", 3) }, FirstItemPictures());
        }

        [Fact]
        public async Task Kentex_adds_one_item_per_variant()
        {
            await Run(Shop("Kentex"), AddAll);

            Assert.Equal(new[] { "KEN SPODNIE DRESOWE KENTEX KENTEX S CZARNY", "KEN SPODNIE DRESOWE KENTEX KENTEX M CZARNY", "KEN CZAPKA ZIMOWA KENTEX U SZARY" }, ItemNames());
            // The M variant brings its own back picture beside the group's main one: each picture is stored once.
            AssertItemsWritten(new[] { "5902000000011", "5902000000012", "5902000000021" }, 4);
            using var db = new NowaDB();
            // The first item's description combines the feed text, the colour and every size of
            // the group into one div.
            Assert.Equal("<div><p>Spodnie dresowe z kieszeniami, rozmiar M.</p><p>kolor: czarny</p><p>rozmiary: S, M</p></div>",
                db.ItItems.OrderBy(i => i.ItId).First().ItDescr);
        }

        [Fact]
        public async Task Kentex_keeps_a_stored_picture_that_can_no_longer_be_fetched_when_it_drops_a_duplicate()
        {
            // The first run stores the group's pictures, including side.jpg, before the feed and
            // image files are changed.
            await Run(Shop("Kentex"), AddAll);
            var img = Path.Combine(_standIns.FeedsDir, "kentex", "img");
            var feed = Path.Combine(_standIns.FeedsDir, "kentex", "feed.xml");
            // The original feed text and the side.jpg bytes are kept so finally can restore the
            // shared folder for later tests.
            var original = File.ReadAllText(feed);
            var side = File.ReadAllBytes(Path.Combine(img, "k1", "side.jpg"));
            try
            {
                // A new size L whose second picture repeats the main one, while the stored side
                // picture is gone from the supplier's server.
                Directory.CreateDirectory(Path.Combine(img, "k4"));
                File.Copy(Path.Combine(img, "k1", "main.jpg"), Path.Combine(img, "k4", "copy.jpg"));
                File.Delete(Path.Combine(img, "k1", "side.jpg"));
                File.WriteAllText(feed, original.Replace("  </group>", """
                        <o id="KX-10-L-CZARNY" url="{{HOST}}/kentex/p/10" price="40.00" stock="1">
                          <cat>Spodnie</cat><name>Spodnie dresowe Kentex</name><desc>Spodnie dresowe.</desc>
                          <imgs><main url="{{HOST}}/kentex/img/k1/main.jpg"/><i url="{{HOST}}/kentex/img/k4/copy.jpg"/></imgs>
                          <attrs><a name="Kolor">Czarny</a><a name="Rozmiar">L</a><a name="EAN">5902000000013</a><a name="Producent">Kentex</a></attrs>
                        </o>
                      </group>
                    """));
                await Run(Shop("Kentex"), AddAll);
            }
            finally
            {
                File.WriteAllText(feed, original);
                File.WriteAllBytes(Path.Combine(img, "k1", "side.jpg"), side);
                Directory.Delete(Path.Combine(img, "k4"), true);
            }

            using var db = new NowaDB();
            var added = db.ItItems.OrderByDescending(i => i.ItId).First().ItId;
            // The newest item carries back, main and side. copy.jpg, a byte copy of main.jpg, does
            // not appear, and side.jpg is kept even though its file is gone.
            Assert.Equal(new[] { "back.jpg", "main.jpg", "side.jpg" }, db.ItItemPictures.Where(p => p.PcItemId == added)
                .Select(p => p.PcPicture.ImName).ToList().Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public async Task Momtobe_adds_figi_in_the_first_colour_only()
        {
            await Run(Shop("Momtobe"), AddAll);

            // Three items: two sizes of the first product and a single item for the second
            // product.
            Assert.Equal(new[] { "ZZZ KOSZULKA DO KARMIENIA MOMTOBE S", "ZZZ KOSZULKA DO KARMIENIA MOMTOBE M", "ZZZ FIGI POPORODOWE MOMTOBE M" }, ItemNames());
            AssertItemsWritten(new[] { "5904000000011", "5904000000012", "5904000000021" }, 3);
        }

        [Fact]
        public async Task Quarinia_adds_one_item_per_option()
        {
            // This shop is read from ServerSideShops rather than Shops, and its factory method
            // takes no AdditionalData.
            var shop = _standIns.Config.ServerSideShops.Single(s => s.Name == "Quarinia");
            await Run(TalrafenWrapperFactory.Quarinia(shop, _standIns.Config.TalrafenConfiguration), AddAll);

            Assert.Equal(new[] { "ZZZ MUSZKA JEDWABNA QUARINIA S", "ZZZ MUSZKA JEDWABNA QUARINIA 40 CM", "ZZZ POSZETKA BAWEŁNIANA QUARINIA -" }, ItemNames());
            // Here the EAN attribute values are option codes such as "QM/100-s", not digits. The
            // item without an option ends its name with "-".
            AssertItemsWritten(new[] { "QM/100-s", "QM/100-40 cm", "QP/200" }, 3);
            using var db = new NowaDB();
            Assert.Contains("<div>Pudełko w zestawie</div>", db.ItItems.OrderBy(i => i.ItId).First().ItDescr);
        }

        [Fact]
        public async Task Wadima_adds_items_with_the_material_text()
        {
            await Run(Shop("Wadima"), AddAll);

            using var db = new NowaDB();
            // Only the material paragraph of each description is compared; the regex extracts it
            // after the rows are fetched.
            Assert.Equal(new[] { "<p>skład: 100% bawełna</p>", "<p>skład: 100% bawełna</p>", "<p>skład: 100% poliester</p>" },
                db.ItItems.OrderBy(i => i.ItId).Select(i => i.ItDescr).ToList()
                    .Select(d => System.Text.RegularExpressions.Regex.Match(d, "<p>skład: [^<]*</p>").Value));
            AssertItemsWritten(new[] { "5903000000011", "5903000000012", "5903000000021" }, 2);
        }

        [Fact]
        public async Task A_second_run_updates_price_and_stock_instead_of_adding()
        {
            await Run(Shop("Cyranor"), AddAll);
            var feed = Path.Combine(_standIns.FeedsDir, "cyranor", "feed.xml");
            var original = File.ReadAllText(feed);
            try
            {
                // The two items priced 20.40 now cost 30.00 in the feed, and availability 3
                // becomes 0 for one of them.
                File.WriteAllText(feed, original.Replace("price=\"20.40\"", "price=\"30.00\"").Replace("available=\"3\"", "available=\"0\""));
                await Run(Shop("Cyranor"), OnlyUpdate);
            }
            finally
            {
                File.WriteAllText(feed, original);
            }

            using var db = new NowaDB();
            // Both rows that cost 20.40 now cost 30.00 and sell at 59.99 instead of 40.99, and the
            // one whose availability was 3 drops to 0 stock. The third row is unchanged, and the
            // auction count stays at 3, so the update run added nothing.
            Assert.Equal(new[] { (59.99m, 30.00m, 5m), (59.99m, 30.00m, 0m), (14.99m, 10.00m, 10m) },
                db.ItItems.OrderBy(i => i.ItId).Select(i => new { i.ItPrice, i.ItCostPrice, i.ItStock }).ToList()
                    .Select(i => (i.ItPrice, i.ItCostPrice, i.ItStock)));
            Assert.Equal(3, db.AuAuctions.Count());
        }

        [Fact]
        public async Task Update_writes_an_item_without_ean_and_failed_writes_are_rethrown()
        {
            await Run(Shop("Cyranor"), AddAll);
            var access = new TalrafenImporterAccess();
            var attributes = await access.GetCustomAttributes();
            int firstId, imageId;
            using (var db = new NowaDB())
                (firstId, imageId) = (db.ItItems.Min(i => i.ItId), db.ImImages.Min(i => i.ImId));
            // Builds an update for an existing item id at the given price. AssignWithDatabase ties
            // it to that id; the remaining arguments are left empty, and the product has no EAN.
            ProductUpdated Updated(int id, decimal price)
            {
                var product = new ProductUpdated("", "", null, "", "", "", price, 1, "", "", "", "Cyranor", "", 1, StoreEnum.Cyranor);
                product.AssignWithDatabase(id, new(), new(), new(), new());
                return product;
            }

            // The first call must succeed. The second batch mixes the valid id with 999, which no
            // item has after a single run, and must throw.
            await access.UpdateProducts(new[] { Updated(firstId, 77m) }, attributes);
            await Assert.ThrowsAnyAsync<System.Exception>(() => access.UpdateProducts(new[] { Updated(firstId, 88m), Updated(999, 88m) }, attributes));
            // An image whose id is taken already.
            var image = File.ReadAllBytes(Path.Combine(_standIns.FeedsDir, "cyranor", "img", "logo.jpg"));
            // imageId is the lowest image id already stored, so DownloadImages has to surface the
            // failing insert as an exception.
            await Assert.ThrowsAnyAsync<System.Exception>(() => new ImageDownloaderService(new ImageDownloaderAccess()).DownloadImages(
                new() { new ImageDownloaded(imageId, "http://host/cyranor/inne.jpg", image, Talrafen.Core.ProductInformation.ImageType.Product, 0) }, new()));

            using var check = new NowaDB();
            // The price is still 77, not 88, so the failed batch left the valid item's row
            // unchanged as well.
            Assert.Equal(77m, check.ItItems.Single(i => i.ItId == firstId).ItPrice);
        }

        [Fact]
        public async Task Selecting_manually_skips_adds_next_and_stops()
        {
            // After SelectManually, the next lines answer the prompts for each product. Answering
            // "4" and then "1" leaves only the item that AddAll writes third.
            await Run(Shop("Cyranor"), SelectManually, "4", "1");
            Assert.Equal(new[] { "2 SZT. WEG SKARPETY BAWEŁNIANE MODA 39-42 CZARNY" }, ItemNames());

            _standIns.ResetDatabase();
            // After a reset, answering "5" alone writes nothing.
            await Run(Shop("Cyranor"), SelectManually, "5");
            Assert.Empty(ItemNames());
        }

        [Fact]
        public async Task Selecting_add_all_and_update_all_apply_to_every_remaining_product()
        {
            // Answering "2" at the first product prompt writes all three items, just as AddAll
            // does.
            await Run(Shop("Cyranor"), SelectManually, "2");
            Assert.Equal(3, ItemNames().Length);

            using (var db = new NowaDB())
                db.ItItems.Set(i => i.ItStock, 99).Update();
            await Run(Shop("Cyranor"), SelectManually, "3");

            using var check = new NowaDB();
            // Answering "3" updates every remaining item: stock returns to the feed values 5, 3
            // and 10.
            Assert.Equal(new[] { 5m, 3m, 10m }, check.ItItems.OrderBy(i => i.ItId).Select(i => i.ItStock).ToList());
        }
    }
}
