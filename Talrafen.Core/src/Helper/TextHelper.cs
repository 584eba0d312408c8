/*
 * Returns the first argument that is neither null nor empty, or null if there is none.
 */
using System.Linq;

namespace Talrafen.Core.Helper
{
    internal static class TextHelper
    {
        public static string GetFirstNonEmptyString(params string[] texts)
        {
            return texts.Where(x => !string.IsNullOrEmpty(x)).FirstOrDefault();
        }
    }
}
