/*
 * Takes images already downloaded and images still to download, and returns one combined result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Talrafen.Core.ProductPrepare.Response;

namespace Talrafen.Core.ImageImporter
{
    public interface IImageDownloader
    {
        Task<ImageDownloaderResult> DownloadImages(List<ImageDownloaded> imagesDownloaded, List<ImageToDownload> imagesToDownload);
    }
}
