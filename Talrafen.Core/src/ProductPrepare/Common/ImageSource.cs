/*
 * Immutable holder pairing an image id with its URL and order, fixed at construction.
 */
namespace Talrafen.Core.ProductPrepare.Common
{
    public class ImageSource
    {
        public int Id { get; }
        public string Url { get; }
        public int Order { get; }

        public ImageSource(int id, string url, int order)
        {
            Id = id;
            Url = url;
            Order = order;
        }
    }
}
