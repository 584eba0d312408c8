/*
 * Loads catalogue data through LinqToDB for product preparation. GetAllProducts runs separate
 * queries for images, EAN-tagged items and two auction lists. It then matches them in memory to
 * give each product its pictures and template, and wraps the list in a ProductPrepareLookup. The
 * GetImageSourceData overloads pair stored images with requested and downloaded image metadata by
 * matching the image name to the URL. One overload takes the image list from GetAllImages; the
 * other queries it itself.
 */
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Database.Models;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.TalrafenWrapper;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Talrafen.Core.ProductPrepare.Common
{
    public class ProductPrepareDataAccess
    {
        public async Task<ProductPrepareLookup> GetAllProducts()
        {
            using NowaDB db = new NowaDB();
            // Left join: every image row is returned. An image tied to several item pictures
            // appears once per picture, so one image name can serve several products.
            var imagesData = await (
                from image in db.ImImages
                from productImage in db.ItItemPictures.Where(x => x.PcPictureId == image.ImId).DefaultIfEmpty()
                select new
                {
                    image.ImId,
                    productImage.PcId,
                    productImage.PcItemId,
                    image.ImName
                })
                .ToListAsync();

            // Builds one PrepareSource per attribute record whose attribute name is the EAN name,
            // carrying that record's value. An item with two such records would be listed twice.
            var allProducts = await db.ItCustomAttributes
                .Where(a => a.IaAttribute.CatName == CUSTOM_ATTRIBUTE.EAN_NAME)
                .Select(x => new PrepareSource(x.IaItem.ItId,
                                                x.IaItem.ItName,
                                                null,
                                                x.IaItem.ItSymbol,
                                                x.IaItem.ItProducer,
                                                x.IaAttributeValue,
                                                x.IaItem.ItWww))
                .ToListAsync();

            // Both auction lists are filtered to the same auction type and loaded whole, so the
            // loop below matches against memory rather than querying per product.
            var auctions = await db.ItAuctionTemplates
                .Where(x => x.IaAuction.AuType == 11)
                .Select(x => new
                {
                    x.IaAuction.AuId,
                    x.IaItemId
                }).ToListAsync();

            var auctionsAllegro = await db.AuAllegroes
                .Where(x => x.AalAuction.AuType == 11)
                .Select(x => new
                {
                    x.AalId,
                    x.AalAuctionId
                }).ToListAsync();

            foreach (var product in allProducts)
            {
                // Takes the images whose item id matches this product; a product with none gets an
                // empty list.
                var pictures = imagesData
                    .Where(im => im.PcItemId == product.ItemId)
                    .Select(im => new PictureSource(im.PcId, im.ImName)).ToList();

                product.SetPictures(pictures);

                // Only the first template for the item is used. If the template's auction has no
                // Allegro record, SetTemplate gets a null Allegro id along with the auction id. If
                // there is no template, SetTemplate is not called.
                var productTemplate = auctions
                    .FirstOrDefault(x => x.IaItemId == product.ItemId);
                if (productTemplate != null)
                {
                    var productAllegroTemplate = auctionsAllegro
                        .FirstOrDefault(x => x.AalAuctionId == productTemplate.AuId);
                    product.SetTemplate(productAllegroTemplate?.AalId, productTemplate.AuId);
                }
                product.CalculateStore();
            }

            return new ProductPrepareLookup(allProducts);
        }

        public async Task<List<ImageSourceToExamine>> GetAllImages()
        {
            using NowaDB db = new NowaDB();
            return await db.ImImages.Select(p => new ImageSourceToExamine(p.ImId, p.ImName)).ToListAsync();
        }

        public async Task<IEnumerable<ImageSource>> GetImageSourceData(IEnumerable<ProductDownloadImageRequest> imagesToDownload, IEnumerable<ProductDownloadedImage> downloadedImages, IEnumerable<ImageSourceToExamine> allImages)
        {
            // DistinctBy keeps the first entry for each URL within each list. A URL in both lists
            // survives once in each, so after the inner join an image with that name yields two
            // ImageSource objects, for example requested Order 1 and downloaded Order 3. Images
            // with no matching URL, and URLs with no stored image, are dropped.
            var imagesRequests = imagesToDownload.DistinctBy(x => x.Url).ToList();
            var imagesResults = downloadedImages.DistinctBy(x => x.Url).ToList();

            var allMetadata = imagesRequests.Select(i => new { i.Url, i.Order }).Concat(imagesResults.Select(d => new { d.Url, d.Order }).ToList());

            return allImages.Join(allMetadata,
                                  source => source.ImName,
                                  metadata => metadata.Url,
                                  (source, metadata) => new ImageSource(source.ImId, source.ImName, metadata.Order)).ToList();
        }

        public async Task<IEnumerable<ImageSource>> GetImageSourceData(IEnumerable<ProductDownloadImageRequest> imagesToDownload, IEnumerable<ProductDownloadedImage> downloadedImages)
        {
            using NowaDB db = new NowaDB();
            {
                var imagesRequests = imagesToDownload.DistinctBy(x => x.Url).ToList();
                var imagesResults = downloadedImages.DistinctBy(x => x.Url).ToList();

                // These URL lists are used in Contains, which LinqToDB translates into an IN
                // filter on ImName.
                var imagesToDownloadUrl = imagesRequests.Select(i => i.Url).ToList();
                var imagesDownloadedUrl = imagesResults.Select(i => i.Url).ToList();

                // Requested and downloaded addresses are queried separately. An image whose name
                // appears in both lists is kept once, as in the overload above.
                var existingImages = await db.ImImages
                                    .Where(p => imagesToDownloadUrl.Contains(p.ImName))
                                    .Select(p => new
                                    {
                                        p.ImId,
                                        p.ImName
                                    })
                                    .ToListAsync();

                var existingImagesDownloaded = await db.ImImages
                                .Where(p => imagesDownloadedUrl.Contains(p.ImName))
                                .Select(p => new
                                {
                                    p.ImId,
                                    p.ImName
                                })
                                .ToListAsync();

                // Anonymous types compare by value, so Except drops rows with the same ImId and
                // ImName as ones already found, and it also collapses repeats within the
                // downloaded result.
                existingImages.AddRange(existingImagesDownloaded.Except(existingImages).ToList());

                var allMetadata = imagesRequests.Select(i => new { i.Url, i.Order }).Concat(imagesResults.Select(i => new { i.Url, i.Order }).ToList());

                // Gives one ImageSource per stored image and matching metadata entry, each
                // carrying that entry's Order.
                return existingImages.Join(allMetadata,
                                           source => source.ImName,
                                           metadata => metadata.Url,
                                           (source, metadata) => new ImageSource(source.ImId, source.ImName, metadata.Order)).ToList();
            }
        }
    }
}
