/*
 * Lazy LINQ-style helpers over sequences: projecting each item with its position, composing two
 * selectors into one, flattening per-item sequences, and joining an outer sequence to an inner one
 * by matching keys. The iterator methods do no work until they are enumerated. JoinItems builds
 * its grouping from the inner sequence only after it sees that the outer sequence has at least one
 * item.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static partial class dquwxm
    {
        internal static IEnumerable<TResult> SelectWithIndex<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, int, TResult> selector)
        {
            // Starting at -1 makes the first increment give index 0. The checked addition makes a
            // sequence longer than int.MaxValue throw OverflowException instead of wrapping to a
            // negative index.
            int i = -1;

            foreach (TSource item in source)
            {
                i = checked(i + 1);
                yield return selector(item, i);
            }
        }
        internal static Func<TSource, TResult> CombineSelectors<TSource, TMiddle, TResult>(Func<TSource, TMiddle> first, Func<TMiddle, TResult> second)
        {
            // Runs first, then passes its result to second; for example, x => x + 1 then y => y *
            // 2 turns 3 into 8.
            return item => second(first(item));
        }
        internal static IEnumerable<TResult> SelectManyItems<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TResult>> selector)
        {
            foreach (TSource item in source)
            {
                foreach (TResult item2 in selector(item))
                {
                    yield return item2;
                }
            }
        }
        internal static IEnumerable<TResult> JoinItems<TOuter, TInner, TKey, TResult>(this IEnumerable<TOuter> outer, IEnumerable<TInner> inner, Func<TInner, TKey> innerKeySelector, Func<TOuter, TKey> outerKeySelector, Func<TOuter, TInner, TResult> resultSelector, IEqualityComparer<TKey> comparer)
        {
            using (IEnumerator<TOuter> enumerator = outer.GetEnumerator())
            {
                // An empty outer sequence ends here, so the inner sequence and the key selectors
                // are never used.
                if (enumerator.MoveNext())
                {
                    dquwxz<TKey, TInner> lookup = dquwxz<TKey, TInner>.biebah(inner, innerKeySelector, comparer);
                    // When omxnal is 0, the outer loop is skipped entirely and nothing is yielded.
                    if (lookup.omxnal != 0)
                    {
                        do
                        {
                            TOuter a = enumerator.Current;
                            // A null group means this outer key has no match, so this outer item
                            // yields nothing.
                            dquwxt<TKey, TInner> gd = lookup.biebam(outerKeySelector(a), false);
                            if (gd != null)
                            {
                                int i = gd.jayngz;
                                TInner[] elements = gd.jayngy;
                                int j = 0;
                                // Only the first jayngz entries of jayngy are read, in array
                                // order; with a count of 2, this outer item yields two results.
                                while (j != i)
                                {
                                    TInner arg = elements[j];
                                    yield return resultSelector(a, arg);
                                    j++;
                                }
                            }
                        }
                        while (enumerator.MoveNext());
                    }
                }
            }
        }
    }
}
