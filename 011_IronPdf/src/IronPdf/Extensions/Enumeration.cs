/*
 * Provides lazy, LINQ-style sequence operators as extension methods: filtering with an element
 * index, pairing two sequences, taking a leading run by count, and taking a leading run while a
 * predicate holds. Each public method only forwards to a private iterator, so no source element is
 * read until the result is enumerated.
 */
using System;
using System.Collections.Generic;
using IronPdf.Extensions;

#pragma warning disable

namespace IronPdf.Extensions
{
    internal static partial class Enumeration
    {
        public static IEnumerable<I> Where<I>(this IEnumerable<I> source, Func<I, int, bool> predicate)
        {
            return WhereIterator(source, predicate);
        }
        private static IEnumerable<I> WhereIterator<I>(IEnumerable<I> source, Func<I, int, bool> predicate)
        {
            // Starting at -1 makes the first element's index 0; the checked increment throws
            // OverflowException rather than wrapping negative after int.MaxValue elements.
            int index = -1;
            foreach (I item in source)
            {
                index = checked(index + 1);
                if (predicate(item, index))
                {
                    yield return item;
                }
            }
        }

        public static IEnumerable<T> Zip<L, R, T>(this IEnumerable<L> source, IEnumerable<R> other, Func<L, R, T> selector)
        {
            return ZipIterator(source, other, selector);
        }
        private static IEnumerable<T> ZipIterator<L, R, T>(IEnumerable<L> source, IEnumerable<R> other, Func<L, R, T> selector)
        {
            // The nested using blocks dispose both enumerators even when the consumer stops early.
            using (IEnumerator<L> sourceEnumerator = source.GetEnumerator())
            {
                using (IEnumerator<R> otherEnumerator = other.GetEnumerator())
                {
                    // Short-circuit evaluation means that once source is exhausted, other is not
                    // advanced, so the output length equals the shorter sequence and any surplus
                    // is never read.
                    while (sourceEnumerator.MoveNext() && otherEnumerator.MoveNext())
                    {
                        yield return selector(sourceEnumerator.Current, otherEnumerator.Current);
                    }
                }
            }
        }

        public static IEnumerable<I> Take<I>(this IEnumerable<I> source, int count)
        {
            return TakeIterator(source, count);
        }
        private static IEnumerable<I> TakeIterator<I>(IEnumerable<I> source, int count)
        {
            int remaining = count;
            foreach (I item in source)
            {
                yield return item;

                remaining--;

                // Checking right after the yield stops without pulling an extra element; for count
                // 2 the items at positions 0 and 1 are returned and the source is not advanced a
                // third time.
                if (remaining == 0)
                {
                    yield break;
                }
            }
        }

        public static IEnumerable<I> TakeWhile<I>(this IEnumerable<I> source, Func<I, bool> predicate)
        {
            return TakeWhileIterator(source, predicate);
        }
        private static IEnumerable<I> TakeWhileIterator<I>(IEnumerable<I> source, Func<I, bool> predicate)
        {
            foreach (I item in source)
            {
                // Elements after the first rejected one are never passed to the predicate, even if
                // they would match.
                if (!predicate(item))
                {
                    break;
                }

                yield return item;
            }
        }

        public static IEnumerable<I> TakeWhile<I>(this IEnumerable<I> source, Func<I, int, bool> predicate)
        {
            return TakeWhileIterator(source, predicate);
        }
        private static IEnumerable<I> TakeWhileIterator<I>(IEnumerable<I> source, Func<I, int, bool> predicate)
        {
            int index = -1;
            foreach (I item in source)
            {
                // Indexed the same way as Where, so the predicate sees 0, 1, 2 and so on.
                index = checked(index + 1);
                if (!predicate(item, index))
                {
                    yield break;
                }

                yield return item;
            }
        }
    }
}
