/*
 * An immutable pair of a size string and a color string, both set once in the constructor and
 * exposed read-only.
 */
namespace Talrafen.Core.ProductPrepare.QuariniaPrepare
{
    public class QuariniaProcessingSizeAndColor
    {
        public string Size { get; }

        public string Color { get; }

        public QuariniaProcessingSizeAndColor(string size, string color)
        {
            Size = size;
            Color = color;
        }
    }
}
