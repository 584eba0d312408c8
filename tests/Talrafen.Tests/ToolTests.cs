/*
 * Exercises the maintenance tools and the supplier stock update one service at a time. Each test
 * inserts its own rows into an emptied database. Helpers write items, EAN custom attributes and
 * images whose bytes are blank JPEGs made with System.Drawing. Each test builds its service,
 * scripts console prompts through StandIns.Answer where the service asks, runs it, and then checks
 * database rows or files in a per-instance temporary folder. Feed files a test edits are restored
 * in finally, because the feeds folder is shared by the whole collection.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using LinqToDB;
using Talrafen.Core.Configuration;
using Talrafen.Core.Database.Extensions;
using Talrafen.Core.Database.Models;
using Talrafen.Core.Download.Quarinia;
using Talrafen.Core.FileStorage;
using Talrafen.Core.ImageDownload;
using Talrafen.Core.ImageSizeFixer;
using Talrafen.Core.Initialize;
using Talrafen.Core.PhotoDownloader;
using Talrafen.Core.TalrafenTools.ImageExporter;
using Talrafen.Core.TalrafenTools.ImageImport;
using Talrafen.Core.TalrafenUpdater.EanToAttribute;
using Talrafen.Core.TalrafenUpdater.FixAuctionItemAssociation;
using Talrafen.Core.TalrafenUpdater.Symbol;
using Talrafen.Core.TalrafenUpdater.WadimaAvailableUpdater;
using Xunit;

namespace Talrafen.Tests
{
    /// <summary>
    /// Inne funkcje and the Wadima stock update, each through its service as its page builds it.
    /// </summary>
    [Collection("stand-ins")]
    public class ToolTests
    {
        private readonly StandIns _standIns;
        /// <summary>
        /// A fresh folder for each test, since xUnit creates the class anew for every test.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "talrafen-tools-" + Guid.NewGuid().ToString("N"));

        public ToolTests(StandIns standIns)
        {
            _standIns = standIns;
            _standIns.ResetDatabase();
            Directory.CreateDirectory(_folder);
        }

        /// <summary>
        /// Inserts an item with an explicit id. Text columns the tests do not check are set to
        /// empty strings rather than left unset.
        /// </summary>
        private static void Item(int id, string name, string symbol, string ean = "", string producer = "Inny", decimal stock = 1, int? group = null)
        {
            using var db = new NowaDB();
            db.Insert(new ItItem
            {
                ItId = id, ItName = name, ItSymbol = symbol, ItEan = ean, ItProducer = producer, ItStock = stock,
                ItGroupId = group, ItWww = "", ItDescr = "", ItLinked = true, ItControlStock = true
            });
        }

        /// <summary>
        /// Initialize runs first because the Single lookup needs the EAN attribute definition, and
        /// ResetDatabase has emptied that table. The attribute row reuses the item id as its own
        /// id, so each item gets at most one such row.
        /// </summary>
        private static async Task EanAttribute(int itemId, string ean)
        {
            await new InitializeTalrafen().Initialize();
            using var db = new NowaDB();
            db.Insert(new ItCustomAttribute
            {
                IaId = itemId, IaItemId = itemId, IaAttributeValue = ean,
                IaAttributeId = db.SlCustomAttributes.Single(c => c.CatName == "EAN").CatId
            });
        }

        /// <summary>
        /// Stores the same bytes as both image and preview. An itemId of 0 means no picture link;
        /// otherwise the link row reuses the image id.
        /// </summary>
        private static void Image(int id, byte[] content, int itemId = 0, int order = 0)
        {
            using var db = new NowaDB();
            db.Insert(new ImImage { ImId = id, ImName = "img" + id, ImImageColumn = content, ImPreview = content, ImSrcPath = "", ImAllegroLocation = "" });
            if (itemId != 0)
                db.Insert(new ItItemPicture { PcId = id, PcItemId = itemId, PcPictureId = id, PcPictureOrder = order });
        }

        /// <summary>
        /// A blank JPEG of the given size. Tests compare stored files against a second call with
        /// the same size, relying on identical bytes.
        /// </summary>
        private static byte[] Jpeg(int width, int height)
        {
            using var bitmap = new Bitmap(width, height);
            using var stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Jpeg);
            return stream.ToArray();
        }

        [Fact]
        public async Task Symbol_update_moves_the_text_between_the_markers_into_the_symbol()
        {
            Item(1, "Kubek [AB 12] czerwony", "STARY");
            Item(2, "Talerz bez symbolu", "T-1");

            StandIns.Answer("2");
            await new TalrafenSymbolUpdaterService(new TalrafenSymbolUpdaterDataAccess(), _standIns.Config.TalrafenConfiguration)
                .UpdateTalrafen(new TalrafenUpdateSymbolSettings("[", "]"));

            using var db = new NowaDB();
            // The text between "[" and "]" moves into the symbol, leaving "[ ]" with a space in
            // the name. An item without the markers keeps its symbol.
            Assert.Equal(new[] { ("Kubek [ ] czerwony", "AB 12"), ("Talerz bez symbolu", "T-1") },
                db.ItItems.OrderBy(i => i.ItId).Select(i => new { i.ItName, i.ItSymbol }).ToList().Select(i => (i.ItName, i.ItSymbol)));
        }

        [Fact]
        public async Task Ean_is_copied_into_the_attribute_of_items_that_lack_it()
        {
            Item(1, "Bez atrybutu", "A", ean: "5905555555555");
            Item(2, "Z atrybutem", "B", ean: "5906666666666");
            await EanAttribute(2, "5906666666666");

            await new EanToAttributeService(new InitializeTalrafen()).UpdateEanToAttributeField();

            using var db = new NowaDB();
            // Item 1 gains an attribute from its ItEan. Item 2 keeps its single existing
            // attribute, so no second row is added for it.
            Assert.Equal(new[] { (1, "5905555555555"), (2, "5906666666666") },
                db.ItCustomAttributes.OrderBy(a => a.IaItemId).Select(a => new { a.IaItemId, a.IaAttributeValue }).ToList()
                    .Select(a => (a.IaItemId, a.IaAttributeValue)));
            // The text comparison runs on the server.
            Assert.Equal(1, db.ItCustomAttributes.Count(a => a.IaAttributeValue.Equal("5905555555555")));
        }

        [Fact]
        public async Task Quarinia_photos_are_saved_under_the_symbol_of_the_item_with_that_ean()
        {
            Item(1, "Muszka", "QM-100");
            // Items are found by their EAN attribute value, and the photos are named after the
            // item's symbol.
            await EanAttribute(1, "QM/100-s");
            Item(2, "Poszetka", "QP-200");
            await EanAttribute(2, "QP/200");
            var shop = _standIns.Config.ServerSideShops.Single(s => s.Name == "Quarinia");
            var page = Path.Combine(_standIns.FeedsDir, "quarinia", "p2.html");
            var original = File.ReadAllText(page);
            try
            {
                // A product page with neither images nor description, and a listing address that
                // gives an error page.
                File.WriteAllText(page, System.Text.RegularExpressions.Regex.Replace(original,
                    "<div class=\"product-gallery\">.*</ul></div>", "", System.Text.RegularExpressions.RegexOptions.Singleline));
                // The error-page address is appended to the shop's own listing URLs.
                await new ImageSaverService(new QuariniaService(shop.Url.Append(_standIns.Url("quarinia/brak.html")).ToList(), shop.HostUrl, shop.Credentials),
                    new FileStorageService(_folder)).SaveImages();
            }
            finally
            {
                File.WriteAllText(page, original);
            }

            // Only QM-100.jpg is written, because the other product page lost its gallery and the
            // error page gives nothing.
            Assert.Equal(new[] { "QM-100.jpg" }, Directory.GetFiles(_folder).Select(Path.GetFileName));
            Assert.Equal(File.ReadAllBytes(Path.Combine(_standIns.FeedsDir, "quarinia", "img", "q1.jpg")),
                File.ReadAllBytes(Path.Combine(_folder, "QM-100.jpg")));
        }

        [Fact]
        public async Task Auction_without_product_is_linked_to_the_item_named_in_its_description()
        {
            Item(4, "SKARPETY BAWEŁNIANE", "CY-200");
            Item(5, "INNE SKARPETY", "CY-300");
            Item(6, "SUKIENKA LETNIA", "CY-400");
            using (var db = new NowaDB())
            {
                // Both auctions have no product set. Auction 50 names its item with bracket tags
                // and auction 51 with bold labels.
                foreach (var (id, description) in new[] { (50, "<p>[NAZWA]SKARPETY[/NAZWA] [SYMBOL]CY-200[/SYMBOL]</p>"), (51, "<p>Nazwa: <b>SUKIENKA</b> Symbol: <b>CY-400</b></p>") })
                {
                    db.Insert(new AuAuction { AuId = id, AuState = 3, AuType = 10, AuTitle = "", AuCatName = "", AuCurrency = "PLN", AuNote = "", AuPostalCode = "", AuLocation = "", AuEan = "", AuPublicationCommandId = "", AuExternalSignature = "" });
                    db.Insert(new AuAllegro { AalId = id, AalAuctionId = id, AalDescription = description, AalAdditionalInfo = "", AalBankAccount1 = "", AalBankAccount2 = "", AalImpliedWarrantyServiceId = "", AalReturnPolicyServiceId = "", AalWarrantyServiceId = "" });
                }
            }
            var config = _standIns.Config.FixAuctionItemAssociationConfiguration;

            // An empty line answers the service's prompt.
            StandIns.Answer("");
            await new FixAuctionItemAssociationService(new FixAuctionItemAssociationDataAccess(), config.StartingNameText,
                config.EndingNameText, config.StartingSymbolText, config.EndingSymbolText).FixAssociation(false);
            // Name and symbol may share their closing marker.
            StandIns.Answer("");
            await new FixAuctionItemAssociationService(new FixAuctionItemAssociationDataAccess(), "Nazwa: <b>", "</b>", "Symbol: <b>", "</b>").FixAssociation(false);

            using var check = new NowaDB();
            // Auction 50 links to item 4, whose symbol CY-200 matches, even though SKARPETY
            // appears in the names of both items 4 and 5. Auction 51 links to item 6.
            Assert.Equal(new int?[] { 4, 6 }, check.AuAuctions.OrderBy(a => a.AuId).Select(a => a.AuProductId));
        }

        [Fact]
        public async Task Export_writes_the_first_image_of_each_item_in_the_group()
        {
            using (var db = new NowaDB())
                db.Insert(new SlItemGroup { IgId = 1, IgName = "Sukienki" });
            Item(2, "Sukienka", "CY-100", group: 1);
            Item(3, "Skarpety", "CY-200");
            Image(7, Jpeg(20, 10), itemId: 2, order: 0);
            Image(8, Jpeg(30, 10), itemId: 2, order: 3);
            Image(9, Jpeg(40, 10), itemId: 3, order: 0);

            // Only items in group "Sukienki" are exported, and only each item's order-0 image. The
            // file name combines item id, image id and symbol, as in 2_7_CY-100.jpg.
            await new ImageExporterService(new ImageExporterConfiguration(_folder, _folder), new ImageExporterDataAccess()).ExportImage("Sukienki");

            Assert.Equal(new[] { "2_7_CY-100.jpg" }, Directory.GetFiles(_folder).Select(Path.GetFileName));
            Assert.Equal(Jpeg(20, 10), File.ReadAllBytes(Path.Combine(_folder, "2_7_CY-100.jpg")));
        }

        [Fact]
        public async Task Import_replaces_the_image_and_its_preview_named_by_the_file()
        {
            Image(7, Jpeg(20, 10));
            // The image id 7 in the file name selects the row to replace.
            File.WriteAllBytes(Path.Combine(_folder, "2_7_CY-100.jpg"), Jpeg(400, 300));

            await new ImageImportService(new ImageExporterConfiguration(_folder, _folder), new ImageImportDataAccess()).ImportImages();

            using var db = new NowaDB();
            var image = db.ImImages.Single();
            Assert.Equal(Jpeg(400, 300), image.ImImageColumn);
            using var preview = ImageHelpers.GetImage(image.ImPreview);
            // The imported 400x300 image gets a 200x150 preview.
            Assert.Equal((200, 150), (preview.Width, preview.Height));
        }

        [Fact]
        public async Task Size_fixer_scales_down_images_over_2560_pixels()
        {
            Image(1, Jpeg(3000, 1000));
            Image(2, Jpeg(2560, 100));

            await new ImageSizeFixerService(new ImageSizeFixerDataAccess()).FixImages();

            using var db = new NowaDB();
            var sizes = db.ImImages.OrderBy(i => i.ImId).Select(i => i.ImImageColumn).ToList()
                .Select(c => { using var image = ImageHelpers.GetImage(c); return (image.Width, image.Height); });
            // 3000x1000 is scaled to a width of 2560 with the same ratio: 1000 * 2560 / 3000 =
            // 853.3, stored as 853. An image exactly 2560 wide is left as it is.
            Assert.Equal(new[] { (2560, 853), (2560, 100) }, sizes);
        }

        [Fact]
        public async Task Wadima_stock_is_set_from_the_list_and_to_zero_for_items_missing_from_it()
        {
            Item(1, "Piżama M", "WA-1", producer: "Wadima", stock: 4);
            Item(2, "Piżama L", "WA-1", producer: "Wadima", stock: 2);
            Item(3, "Koszula", "WA-2", producer: "Wadima", stock: 3);
            Item(4, "Inny towar", "X", stock: 5);
            await EanAttribute(1, "5903000000011");
            await EanAttribute(2, "5903000000012");
            await EanAttribute(3, "5903000000021");
            await EanAttribute(4, "5903000000099");

            // The stock list's address is fixed in the code; like http_proxy, the default proxy
            // sends it to the feed stand-in.
            var defaultProxy = HttpClient.DefaultProxy;
            HttpClient.DefaultProxy = new WebProxy(_standIns.Url(""));
            try
            {
                await new WadimaAvailableUpdaterService().Update();
            }
            finally
            {
                // DefaultProxy is process-wide, so it is restored even when the update throws.
                HttpClient.DefaultProxy = defaultProxy;
            }

            using var db = new NowaDB();
            // Item 1 ends at 9 and item 2 at 2, item 3 drops from 3 to 0, and item 4, which has a
            // different producer, keeps its 5.
            Assert.Equal(new[] { 9m, 2m, 0m, 5m }, db.ItItems.OrderBy(i => i.ItId).Select(i => i.ItStock).ToList());
        }
    }
}
