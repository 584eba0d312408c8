/*
 * Immutable pair of an image id and name, both set once through the constructor.
 */
namespace Talrafen.Core.ProductPrepare.Common
{
    public class ImageSourceToExamine
    {
        public ImageSourceToExamine(int imId, string imName)
        {
            ImId = imId;
            ImName = imName;
        }

        public int ImId { get; }

        public string ImName { get; }
    }
}
