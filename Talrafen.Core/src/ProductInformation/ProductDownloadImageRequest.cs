/*
 * Describes one image to be fetched: its URL, its image type and an ordering value, all fixed at
 * construction.
 */
namespace Talrafen.Core.ProductInformation
{
    public class ProductDownloadImageRequest
    {
        public string Url { get; }
        
        public ImageType ImageType { get; }
        
        public int Order { get; }

        public ProductDownloadImageRequest(string url, ImageType imageType, int order)
        {
            Url = url;
            ImageType = imageType;
            Order = order;
        }
    }
}
