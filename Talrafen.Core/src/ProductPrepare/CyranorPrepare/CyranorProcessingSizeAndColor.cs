/*
 * Immutable size and color of one product variant, used to build the description's variant
 * summary.
 */
namespace Talrafen.Core.ProductPrepare.CyranorPrepare
{
    public class CyranorProcessingSizeAndColor
    {
        public string Size { get; }
        public string Color { get; }

        public CyranorProcessingSizeAndColor(string size, string color)
        {
            Size = size;
            Color = color;
        }
    }
}
