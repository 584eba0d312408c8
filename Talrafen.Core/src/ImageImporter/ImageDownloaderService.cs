/*
 * Downloads a list of requested images, resizes them and stores them in the database.
 * DownloadImages checks its arguments. InternalDownloadImages then fetches each image through
 * GetImage, which logs a failure and returns null instead of throwing, and sorts the requests into
 * succeeded and failed lists. Successes are appended to the caller's imagesDownloaded list, and
 * that whole list is inserted through ImageDownloaderAccess in one transaction. Logo images are
 * also fitted to a 151x100 canvas.
 */
using LinqToDB;
using Talrafen.Core.Database.Models;
using Talrafen.Core.ImageDownload;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Response;
using Serilog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Talrafen.Core.ImageImporter
{
    public class ImageDownloaderAccess
    {
        /// <summary>
        /// All images go in one transaction; one failed insert rolls back the whole batch and the
        /// error is rethrown to the caller.
        /// </summary>
        public async Task AddNewImages(IEnumerable<ImageDownloaded> images)
        {
            using var db = new NowaDB();
            try
            {
                db.BeginTransaction();
                foreach (var imageToAdd in images)
                {
                    // The URL fills both the address and the name column, and the two path columns
                    // get empty strings.
                    var imImage = new ImImage
                    {
                        ImId = imageToAdd.ImageId,
                        ImHttpAddress = imageToAdd.Url,
                        ImName = imageToAdd.Url,
                        ImImageColumn = imageToAdd.Content,
                        ImPreview = imageToAdd.PreviewContent,
                        ImSrcPath = "",
                        ImAllegroLocation = ""
                    };

                    // Inserts run one after another on the same connection, inside the open
                    // transaction.
                    await db.InsertAsync(imImage);
                }
                db.CommitTransaction();
            }
            catch
            {
                db.RollbackTransaction();
                throw;
            }
        }
    }

    public class ImageDownloaderResult
    {
        /// <summary>
        /// Requests whose image was fetched and resized; the failed list holds those for which
        /// GetImage returned null.
        /// </summary>
        public List<ImageToDownload> ImagesToDownloadSucceeded { get; }
        public List<ImageToDownload> ImagesToDownloadFailed { get; }

        public ImageDownloaderResult(List<ImageToDownload> imagesToDownloadSucceeded, List<ImageToDownload> imagesToDownloadFailed)
        {
            ImagesToDownloadSucceeded = imagesToDownloadSucceeded;
            ImagesToDownloadFailed = imagesToDownloadFailed;
        }
    }

    public class ImageDownloaderService : IImageDownloader
    {
        private readonly ImageDownloaderAccess _access;

        public ImageDownloaderService(ImageDownloaderAccess access)
        {
            _access = access;
        }

        public Task<ImageDownloaderResult> DownloadImages(List<ImageDownloaded> imagesDownloaded, List<ImageToDownload> imagesToDownload)
        {
            // These checks run before the async method starts, so a null argument throws at the
            // call itself rather than inside the returned task.
            if (imagesDownloaded == null) throw new ArgumentNullException(nameof(imagesDownloaded));
            if (imagesToDownload == null) throw new ArgumentNullException(nameof(imagesToDownload));

            return InternalDownloadImages(imagesDownloaded, imagesToDownload);
        }

        private async Task<ImageDownloaderResult> InternalDownloadImages(List<ImageDownloaded> imagesDownloaded, List<ImageToDownload> imagesToDownload)
        {
            var failedImages = new List<ImageToDownload>();
            var succeededImages = new List<ImageToDownload>();

            foreach (var imageToDownload in imagesToDownload)
            {
                var image = GetImage(imageToDownload);
                if (image != null)
                {
                    // The caller's list is changed in place: new images are appended to whatever
                    // it already held.
                    imagesDownloaded.Add(image);
                    succeededImages.Add(imageToDownload);
                }
                else
                {
                    failedImages.Add(imageToDownload);
                }
            }

            // Inserts every entry of imagesDownloaded, including any it held before the call, not
            // only the ones fetched here. A database error propagates, and no result is returned.
            await _access.AddNewImages(imagesDownloaded);

            return new ImageDownloaderResult(succeededImages, failedImages);
        }

        public static ImageDownloaded GetImage(ImageToDownload imageToDownload)
        {
            byte[] content = null;
            try
            {
                // Blocks until the download finishes; a network error or non-success status throws
                // into the catch below.
                content = ImageDownloader.GetImageContent(imageToDownload.Url).GetAwaiter().GetResult();
                // Every image is first capped at 2560 pixels per side; logos are then fitted to
                // 151x100.
                content = ImageDownloader.ResizeToAllowedSize(content);
                if(imageToDownload.ImageType == ImageType.Logo)
                {
                    content = ImageDownloader.ResizeLogo(content, 151, 100);
                }
            }
            catch(Exception e)
            {
                // Only the message is logged, not the stack trace; the null return marks the
                // request as failed.
                Log.Error($"Problem z pobraniem obrazka {imageToDownload.Url}");
                Log.Error(e.Message);
                return null;
            }

            return new ImageDownloaded(imageToDownload.ImageId, imageToDownload.Url, content, imageToDownload.ImageType, imageToDownload.Order);
        }
    }
}
