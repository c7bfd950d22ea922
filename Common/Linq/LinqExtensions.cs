/*
 * Yields, lazily and in source order, the first item for each key the selector produces.
 */
using System;
using System.Collections.Generic;

namespace Common.Linq
{
    public static class LinqExtensions
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector) {
            HashSet<TKey> seenKeys = new HashSet<TKey>();
            foreach (TSource item in source) {
                // Add returns false for a key already seen, so later duplicates are dropped.
                if (seenKeys.Add(keySelector(item)))
                    yield return item;
            }
        }
    }
}
