/*
 * Immutable pair of one variant's size and colour, fed into the Momtobe size and colour summary.
 */
namespace Talrafen.Core.ProductPrepare.MomtobePrepare
{
    public class MomtobeProcessingSizeAndColor
    {
        public string Size { get; }
        public string Color { get; }

        public MomtobeProcessingSizeAndColor(string size, string color)
        {
            Size = size;
            Color = color;
        }
    }
}
