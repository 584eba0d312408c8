/*
 * Immutable record tying a producer name to two image references, a logo and a size table, fixed
 * at construction. ShopConfiguration keeps a list of these.
 */
namespace Talrafen.Core.Configuration
{
    public class ShopProducersImages
    {
        public string ProducerName { get; }
        public string ProducerLogoImage { get; }
        public string ProducerSizeTableImage { get; }

        public ShopProducersImages(string producerName, string producerLogoImage, string producerSizeTableImage)
        {
            ProducerName = producerName;
            ProducerLogoImage = producerLogoImage;
            ProducerSizeTableImage = producerSizeTableImage;
        }
    }
}
