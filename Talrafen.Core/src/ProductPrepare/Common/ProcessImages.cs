/*
 * Turns a sub-product's downloaded and requested images into work lists: pictures to update, to
 * import, to save from already downloaded content, or to fetch. Both methods match images to image
 * sources by URL and reuse the source id when one matches; otherwise they take the current
 * lastImageId and increment it, so successive calls through the ref counter keep handing out new
 * numbers. ProcessUpdatedImage works against the pictures a product already has, while
 * ProcessImportImage builds the lists from scratch.
 */
using System.Collections.Generic;
using System.Linq;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Response;
using ImageType = Talrafen.Core.ProductInformation.ImageType;

namespace Talrafen.Core.ProductPrepare.Common
{
    public static class ProcessImages
    {
        public static void ProcessUpdatedImage(SubProductData product,
                                               List<PictureSource> productImageSource,
                                               IEnumerable<ImageSource> imageSources,
                                               ref int lastImageId,
                                               ref List<ImageUpdated> imagesUpdated,
                                               ref List<ImageImported> imagesImported,
                                               ref List<ImageToDownload> imagesToDownload)
        {
            // Only URLs the product does not already hold are kept; requested images are flagged
            // false and already downloaded ones true, with requests placed first.
            List<ImageProcessingData> newImages = product.ImageDownloadRequests
                .Where(i => !productImageSource.Any(pic => pic.Url == i.Url))
                .Select(i => new ImageProcessingData(i.Url, i.ImageType, false, i.Order)).ToList();

            newImages.AddRange(product.ImageDownloaded.Where(i => !productImageSource.Any(pic => pic.Url == i.Url))
                .Select(i => new ImageProcessingData(i.Url, i.ImageType, true, i.Order)).ToList());

            // Starts at 1 and is passed by ref to GetPictureSort, so it can carry state from one
            // image to the next within the loop.
            int productPicturesAdded = 1;

            // Because && binds before ||, a stored "Empty picture" placeholder enters the block
            // even when the product already has three or more pictures; without one, there must be
            // new images and fewer than three existing pictures.
            if (newImages is not null && newImages.Count() > 0 && productImageSource.Count() < 3 ||
                productImageSource.Any(pic => pic.Url == "Empty picture"))
            {
                var currentEmptyPicture =
                    productImageSource.Where(pic => pic.Url == "Empty picture").FirstOrDefault();

                var primaryImageProcessed = false;

                foreach (var newImage in newImages)
                {
                    // The sort is computed before primaryImageProcessed is updated for this image,
                    // so it reflects only earlier images in the list.
                    var pictureSort = ProcessImageOrder.GetPictureSort(ref productPicturesAdded, primaryImageProcessed, newImage);

                    // FirstOrDefault yields 0 when no source has this URL, and 0 is treated below
                    // as an unknown image needing a fresh id.
                    var imageId = imageSources.Where(i => i.Url == newImage.Url).Select(i => i.Id).FirstOrDefault();

                    if (newImage.ImageType == ImageType.Product)
                        primaryImageProcessed = true;

                    // Only the first Product picture takes over the stored placeholder's
                    // PictureId; every other picture is imported.
                    if (newImage.ImageType == ImageType.Product && currentEmptyPicture is not null)
                    {
                        // With lastImageId at 7, the placeholder is pointed at id 7, URL 7 is
                        // queued for download, and the counter moves to 8.
                        if (imageId == 0)
                        {
                            imagesUpdated.Add(new ImageUpdated(currentEmptyPicture.PictureId, lastImageId,
                                newImage.Url));

                            imagesToDownload.Add(new ImageToDownload(lastImageId, newImage.Url, newImage.ImageType,
                                newImage.Order));

                            lastImageId++;
                        }
                        else
                        {
                            imagesUpdated.Add(new ImageUpdated(currentEmptyPicture.PictureId, imageId, newImage.Url));
                        }

                        currentEmptyPicture = null;
                    }
                    else
                    {
                        if (imageId == 0)
                        {
                            imagesImported.Add(new ImageImported(lastImageId, pictureSort, newImage.Url,
                                newImage.ImageType, newImage.Order));

                            imagesToDownload.Add(new ImageToDownload(lastImageId, newImage.Url, newImage.ImageType,
                                newImage.Order));

                            lastImageId++;
                        }
                        else
                        {
                            imagesImported.Add(
                                new ImageImported(imageId, pictureSort, newImage.Url, newImage.ImageType,
                                    newImage.Order));
                        }
                    }
                }
            }
        }

        public static void ProcessImportImage(SubProductData product,
                                              IEnumerable<ImageSource> imageSources,
                                              ref int lastImageId,
                                              ref List<ImageImported> imagesImported,
                                              ref List<ImageDownloaded> imagesDownloaded,
                                              ref List<ImageToDownload> imagesToDownload)
        {
            // Downloaded images come first, then requests; a URL present in both lists appears
            // twice here.
            var images = product.ImageDownloaded
                .Select(i => new {i.Url, i.ImageType, i.Order})
                .ToList();

            images.AddRange(product.ImageDownloadRequests
                .Select(i => new {i.Url, i.ImageType, i.Order})
                .ToList());

            // Join emits one entry for every matching source/image pair, so repeated URLs or
            // sources produce duplicates; the picture sort is left null for these.
            var knownImages =
                imageSources
                    .Join(images,
                        source => source.Url,
                        image => image.Url,
                        (source, image) => new ImageImported(source.Id, null, image.Url, image.ImageType, image.Order))
                        .ToList();

            // Anything whose URL matched no source counts as unknown and gets a new id below.
            var unknownDownloadedImages = product.ImageDownloaded
                .Where(i => !knownImages.Any(im => im.Url == i.Url))
                .ToList();

            var unknownImageRequests = product.ImageDownloadRequests
                .Where(i => !knownImages.Any(im => im.Url == i.Url))
                .ToList();

            // Assigns a new list to the caller's reference instead of appending, unlike the other
            // three output lists.
            imagesImported = knownImages.Distinct(new ImageImportedComparer()).ToList();

            // Ids go to unknown downloaded images first, then to unknown requests: starting at 10
            // with two of each, downloads get 10 and 11, requests 12 and 13, and the counter ends
            // at 14.
            foreach (var image in unknownDownloadedImages)
            {
                imagesDownloaded.Add(new ImageDownloaded(lastImageId, image.Url, image.Content, image.ImageType,
                    image.Order));

                lastImageId++;
            }

            foreach (var image in unknownImageRequests)
            {
                imagesToDownload.Add(new ImageToDownload(lastImageId, image.Url, image.ImageType, image.Order));

                lastImageId++;
            }
        }
    }
}
