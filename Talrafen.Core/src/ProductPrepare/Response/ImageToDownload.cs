/*
 * Immutable note of an image still to be fetched from Url, keeping its id, its type and the Order
 * used to sort image lists.
 */
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.ProductPrepare.Response
{
    public class ImageToDownload
    {
        public int ImageId { get;  }
        public string Url { get; }
        public ImageType ImageType { get; }
        public int Order { get; }

        public ImageToDownload(int imageId, string url, ImageType imageType, int order)
        {
            ImageId = imageId;
            Url = url;
            ImageType = imageType;
            Order = order;
        }
    }
}
