/*
 * Lazily yields each source element whose selected key has not been seen yet, keeping source
 * order.
 */
using System;
using System.Collections.Generic;

namespace Talrafen.Core.LinqExtensions
{
    public static class DistinctByExtension
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector) {
            var knownKeys = new HashSet<TKey>();
            foreach (var element in source) {
                // HashSet.Add returns false for a key already present, so only the first element
                // per key is yielded.
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
            }
        }
    }
}
