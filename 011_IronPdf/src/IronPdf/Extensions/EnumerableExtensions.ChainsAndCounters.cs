/*
 * Walks chains built by a descend function to find where two of them meet, keeps per-key counts in
 * a dictionary, and supplies a singleton comparer that matches objects by identity alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static partial class EnumerableExtensions
    {
        public static TSource? Descendants<TSource>(TSource? source, TSource? after, Func<TSource, TSource?> descend)
            where TSource : class
        {
            var comparer = EqualityComparer<TSource>.Default;
            if (comparer.Equals(source, after)) return source;

            // Collects every node reachable from source; a failed Add means the chain has looped,
            // so the walk stops there.
            var visited = new HashSet<TSource>(comparer);
            {
                var current = source;
                while (current != null)
                {
                    if (!visited.Add(current))
                    {
                        break;
                    }
                    current = descend(current);
                }
            }

            // Example: source a→b→c and after d→b→c; d is not in the set but b is, so b is
            // returned, and null comes back when no node is shared.
            for (var current = after; current != null; current = descend(current))
            {
                if (visited.Contains(current))
                    return current;
            }
            return default;
        }

        public static void AddOrUpdate<T>(T key, Dictionary<T, int> dictionary)
        {
            // A missing key leaves result at 0, so the first call for a key stores 1.
            dictionary.TryGetValue(key, out var result);

            dictionary[key] = result + 1;
        }
    }

    internal sealed class ReferenceEqualityComparer<T> : IEqualityComparer<T> where T : class
    {
        private ReferenceEqualityComparer()
        {
        }

        public bool Equals(T? x, T? y)
        {
            // With only a class constraint, == compares references and ignores any overloaded
            // operator or Equals override.
            return x == y;
        }

        public int GetHashCode(T? obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }

        internal static readonly ReferenceEqualityComparer<T> Instance = new ReferenceEqualityComparer<T>();
    }
}
