/*
 * Immutable record of one image's URL, type, download flag and position, all set in the
 * constructor; ProcessImageOrder reads its ImageType to choose a sort number.
 */
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.ProductPrepare.Common
{
    /// <summary>
    /// Dane o stanie przetwarzania zdjęć
    /// </summary>
    public class ImageProcessingData
    {
        public string Url { get; }
        public ImageType ImageType { get; }
        public bool IsDownloaded { get; }
        /// <summary>
        /// Stored exactly as given, with no range check here.
        /// </summary>
        public int Order { get; }

        public ImageProcessingData(string url, ImageType imageType, bool isDownloaded, int order)
        {
            Url = url;
            ImageType = imageType;
            IsDownloaded = isDownloaded;
            Order = order;
        }
    }
}
