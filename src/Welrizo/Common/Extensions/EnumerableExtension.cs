/*
 * Formats a sequence as one quoted, comma-joined string and turns a null sequence into an empty
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welrizo.Common.Extensions
{
    public static class EnumerableExtension
    {
        public static string ToCsvString<TSource>(this IEnumerable<TSource> items, Func<TSource, string> selector)
        {
            if (items == null)
            {
                return null;
            }

            // Only the whole result is quoted, with no per-item quoting or escaping: items a and b
            // give "a,b", and an empty sequence gives two quote characters.
            return String.Format("\"{0}\"", String.Join(",", items.Select(selector)));
        }

        public static IEnumerable<T> OrEmptyIfNull<T>(this IEnumerable<T> items)
        {
            return items ?? Enumerable.Empty<T>();
        }
    }
}
