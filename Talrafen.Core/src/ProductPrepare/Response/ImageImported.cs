/*
 * Immutable record of an image already held for a product, with an optional picture position and
 * the Order that the product classes sort their image lists by.
 */
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.ProductPrepare.Response
{
    public class ImageImported
    {
        public int ImageId { get; }
        public int? PictureOrder { get; }
        public string Url { get; }
        public ImageType ImageType { get; }
        public int Order { get; }

        public ImageImported(int imageId, int? pictureOrder, string url, ImageType imageType, int order)
        {
            ImageId = imageId;
            PictureOrder = pictureOrder;
            Url = url;
            ImageType = imageType;
            Order = order;
        }
    }
}
