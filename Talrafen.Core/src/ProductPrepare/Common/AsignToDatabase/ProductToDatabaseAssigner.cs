/*
 * Gives each prepared sub-product its database ids and image records, advancing the shared
 * NecessaryIds counters as ids are claimed. Each sub-product follows the update, import or
 * duplicate-import branch. ProcessImages fills the image lists, and the matching result's
 * AssignWithDatabase receives them.
 */
using System.Collections.Generic;
using System.Linq;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ProductPrepare.Common.AsignToDatabase
{
    internal class ProductToDatabaseAssigner
    {
        /// <summary>
        /// All work happens in the constructor, which leaves the passed NecessaryIds holding the
        /// last ids handed out.
        /// </summary>
        public ProductToDatabaseAssigner(IEnumerable<ImageSource> allImages,
            IEnumerable<ProductPrepareProcessed> products,
            NecessaryIds necessaryIds)
        {
            // Copied into a list so it can grow with images from earlier sub-products, which later
            // ones can then match.
            var knownImages = allImages.ToList();

            foreach (var product in products)
            {
                foreach (var productData in product.Products)
                {
                    var imagesDownloaded = new List<ImageDownloaded>();
                    var imagesToDownload = new List<ImageToDownload>();

                    // This local copy is passed by ref, and ProcessImages advances it. Each branch
                    // then writes it back to the shared counter.
                    var imageId = necessaryIds.LastImageId;

                    if (productData.Updated is not null)
                    {
                        var imagesUpdated = new List<ImageUpdated>();
                        var imagesImported = new List<ImageImported>();

                        ProcessImages.ProcessUpdatedImage(productData.SubProductData, productData.PrepareSource.Pictures.ToList(),
                            knownImages, ref imageId, ref imagesUpdated, ref imagesImported, ref imagesToDownload);

                        necessaryIds.LastImageId = imageId;
                        productData.Updated.AssignWithDatabase(productData.PrepareSource.ItemId, imagesImported, imagesUpdated, imagesDownloaded,
                            imagesToDownload);
                    }
                    else if (productData.Imported is not null)
                    {
                        var imagesImported = new List<ImageImported>();

                        ProcessImages.ProcessImportImage(productData.SubProductData, knownImages, ref imageId, ref imagesImported,
                            ref imagesDownloaded, ref imagesToDownload);

                        necessaryIds.LastImageId = imageId;
                        // Pre-increment hands out the next free id: with LastProductId at 500, the
                        // counter becomes 501 and 501 is assigned.
                        productData.Imported.AssignWithDatabase(++necessaryIds.LastProductId, ++necessaryIds.LastTemplateId, ++necessaryIds.LastAllegroId, ++necessaryIds.LastAuctionId,
                            necessaryIds.LastPictureId, imagesImported, imagesDownloaded, imagesToDownload);

                        // This product gets the current LastPictureId as its base, then the
                        // counter moves 16 ahead. With 1000, this product gets 1000 and the next
                        // import gets 1016.
                        necessaryIds.LastPictureId += 16;
                    }
                    else if (productData.DuplicateImported is not null)
                    {
                        var imagesImported = new List<ImageImported>();

                        ProcessImages.ProcessImportImage(productData.SubProductData, knownImages, ref imageId, ref imagesImported,
                            ref imagesDownloaded, ref imagesToDownload);

                        necessaryIds.LastImageId = imageId;
                        // Reuses the source's Allegro and auction ids when present and draws new
                        // ones only when they are null. The flag passed next is true exactly when
                        // the auction id was missing.
                        productData.DuplicateImported.AssignWithDatabase(++necessaryIds.LastProductId, ++necessaryIds.LastTemplateId, productData.PrepareSource.AllegroAuctionId ?? ++necessaryIds.LastAllegroId, productData.PrepareSource.AuctionId ?? ++necessaryIds.LastAuctionId,
                            productData.PrepareSource.AuctionId == null, necessaryIds.LastPictureId, imagesImported, imagesDownloaded, imagesToDownload);

                        // Picture ids are reserved only when a new auction id was drawn above.
                        if (productData.PrepareSource.AuctionId == null)
                        {
                            necessaryIds.LastPictureId += 16;
                        }
                    }

                    // Images handled for this sub-product become known, so later sub-products in
                    // the same run can match them.
                    knownImages.AddRange(imagesToDownload.Select(i => new ImageSource(i.ImageId, i.Url, i.Order)).ToList());
                    knownImages.AddRange(imagesDownloaded.Select(i => new ImageSource(i.ImageId, i.Url, i.Order)).ToList());
                }
            }
        }
    }
}
