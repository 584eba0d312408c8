/*
 * Holds four integer identifiers, set once by the constructor and exposed as get-only properties,
 * so an instance never changes afterwards.
 */
namespace Talrafen.Core.TalrafenImporter
{
    public class CustomAttributesSource
    {
        public int EanId { get; }
        public int SizeId { get; }
        public int ColorId { get; }
        public int StoreId { get; }

        public CustomAttributesSource(int eanId, int sizeId, int colorId, int storeId)
        {
            EanId = eanId;
            SizeId = sizeId;
            ColorId = colorId;
            StoreId = storeId;
        }
    }
}
