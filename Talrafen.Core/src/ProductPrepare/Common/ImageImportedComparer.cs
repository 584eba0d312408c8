/*
 * Treats two ImageImported values as equal when their Url strings match, so hash sets and Distinct
 * calls using this comparer collapse images that share a URL.
 */
using Talrafen.Core.ProductPrepare.Response;
using System.Collections.Generic;

namespace Talrafen.Core.ProductPrepare.Common
{
    public class ImageImportedComparer : IEqualityComparer<ImageImported>
    {
        public bool Equals(ImageImported x, ImageImported y)
        {
            if (x.Url == y.Url)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(ImageImported obj)
        {
            if (obj == null)
            {
                return 0;
            }
            // Hashing the same Url that Equals compares keeps equal items in the same bucket.
            return obj.Url.GetHashCode();
        }
    }
}
