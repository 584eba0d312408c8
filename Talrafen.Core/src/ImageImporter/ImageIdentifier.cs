/*
 * Returns increasing ids from a static counter; the first call returns 2.
 */
namespace Talrafen.Core.ImageImporter
{
    public static class ImageIdentifier
    {
        private static int id = 1;

        public static int GetNextImageId()
        {
            id++;
            return id;
        }
    }
}
