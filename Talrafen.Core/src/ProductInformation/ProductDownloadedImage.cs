/*
 * Holds one fetched image as raw bytes together with its source URL, image type and ordering
 * value, all set once through the constructor.
 */
namespace Talrafen.Core.ProductInformation
{
    public class ProductDownloadedImage
    {
        public string Url { get; }
        
        public byte[] Content { get; }
        
        public ImageType ImageType { get; }
        
        public int Order { get;} 

        public ProductDownloadedImage(string url, byte[] content, ImageType type, int order)
        {
            Url = url;
            Content = content;
            ImageType = type;
            Order = order;
        }
    }
}
