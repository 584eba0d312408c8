/*
 * Immutable link between an image id and URL and a PcId, listed in ProductUpdated.ImagesUpdated.
 */
namespace Talrafen.Core.ProductPrepare.Response
{
    public class ImageUpdated
    {
        public int PcId { get; }
        public int ImageId { get; }
        public string Url { get; }

        public ImageUpdated(int pcId, int imageId, string url)
        {
            PcId = pcId;
            ImageId = imageId;
            Url = url;
        }
    }
}
