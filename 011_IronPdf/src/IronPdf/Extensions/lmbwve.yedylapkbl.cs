using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Collection of extensions to Linq
    /// </summary>
    internal static partial class LinqExtensions
    {
        /// <summary>
        /// Yields, in order, the items of the sequences returned by func for each item in source.
        /// func receives each source item together with its zero-based index.
        /// </summary>
        /// <typeparam name="TMessageType1">The type of the items of the source sequence.</typeparam>
        /// <typeparam name="TMessageType2">The type of the result elements.</typeparam>
        /// <param name="source">The source sequence.</param>
        /// <param name="func">A function that maps an item and its index to a sequence of results.</param>
        /// <returns>The concatenation of the sequences returned by <paramref name="func" />.</returns>
        public static IEnumerable<TMessageType2> Repeat<TMessageType1, TMessageType2>(
            this IEnumerable<TMessageType1> source,
            Func<TMessageType1, int, IEnumerable<TMessageType2>> func)
        {
            // Starts at -1 so the increment before the first call gives the first item index 0.
            int i = -1;
            // Nothing runs until the result is enumerated, and source and func are read again each
            // time it is; a null source or func throws only then.
            foreach (TMessageType1 o in source)
            {
                // The checked increment throws OverflowException once the source has more than
                // int.MaxValue items, rather than wrapping to a negative index.
                checked
                {
                    ++i;
                }

                // The index is taken before the inner sequence is enumerated, so every item of one
                // inner sequence shares its parent's index. A source item whose sequence is empty
                // yields nothing but still uses up an index.
                foreach (TMessageType2 r in func(o, i))
                {
                    yield return r;
                }
            }
        }

        /// <summary>
        /// Yields, for each item in source and each item of the sequence returned by func
        /// for it, the result of selector applied to both.
        /// </summary>
        /// <typeparam name="TMessageType1">The type of item in the original sequence.</typeparam>
        /// <typeparam name="TMessageType2">The type of item in the intermediate sequences.</typeparam>
        /// <typeparam name="TMessageType3">The type of the result elements.</typeparam>
        /// <param name="source">The source sequence.</param>
        /// <param name="func">A function that maps an item to a sequence of intermediate items.</param>
        /// <param name="selector">
        /// The function to use to project the result items from the source item and
        /// the intermediate item.
        /// </param>
        /// <returns>A sequence of the projected items.</returns>
        public static IEnumerable<TMessageType3> RepeatWhere<TMessageType1, TMessageType2, TMessageType3>(
            this IEnumerable<TMessageType1> source,
            Func<TMessageType1, IEnumerable<TMessageType2>> func,
            Func<TMessageType1, TMessageType2, TMessageType3> selector)
        {
            // Deferred like the other overloads: func and selector run lazily, once per
            // enumeration of the result.
            foreach (TMessageType1 t1 in source)
            {
                foreach (TMessageType2 t2 in func(t1))
                {
                    // The parent item is passed on with each intermediate item, so selector can
                    // combine them without a second lookup.
                    yield return selector(t1, t2);
                }
            }
        }

        /// <summary>
        /// Yields, for each item in source and each item of the sequence returned by func
        /// for it, the result of selector applied to both.
        /// </summary>
        /// <typeparam name="TMessageType1">The type of item in the original sequence.</typeparam>
        /// <typeparam name="TMessageType2">The type of item in the intermediate sequences.</typeparam>
        /// <typeparam name="TMessageType3">The type of the result elements.</typeparam>
        /// <param name="source">The source sequence.</param>
        /// <param name="func">
        /// A function that maps an item and its zero-based index to a sequence of intermediate items.
        /// </param>
        /// <param name="selector">
        /// The function to use to project the result items from the source item and
        /// the intermediate item.
        /// </param>
        /// <returns>A sequence of the projected items.</returns>
        public static IEnumerable<TMessageType3> RepeatWhere<TMessageType1, TMessageType2, TMessageType3>(
            this IEnumerable<TMessageType1> source,
            Func<TMessageType1, int, IEnumerable<TMessageType2>> func,
            Func<TMessageType1, TMessageType2, TMessageType3> selector)
        {
            // Same indexing as Repeat: the first item gets 0, and the checked increment throws
            // once there are more than int.MaxValue items.
            int i = -1;
            foreach (TMessageType1 t1 in source)
            {
                checked
                {
                    ++i;
                }

                // All results from one source item are yielded before the next source item is
                // read, so output order follows source order, then inner order.
                foreach (TMessageType2 t2 in func(t1, i))
                {
                    yield return selector(t1, t2);
                }
            }
        }
    }
}
