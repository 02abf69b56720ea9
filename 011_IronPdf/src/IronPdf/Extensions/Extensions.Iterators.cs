using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extensions to make code more readable
    /// </summary>
    internal static partial class Extensions
    {
        #region iterators

        /// <summary>
        /// Lazily casts every item of an untyped sequence to the given type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        private static IEnumerable<T> CastIterator<T>(IEnumerable source)
        {
            // Each item is cast only when the caller reaches it, so an item of the wrong type
            // throws InvalidCastException at that point, after earlier items were already yielded.
            // A null item casts to a reference type as null but throws for a value type.
            foreach (object item in source)
                yield return (T)item;
        }

        /// <summary>
        /// Yields every item of the sequence, followed by the given element
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        private static IEnumerable<T> AppendIterator<T>(IEnumerable<T> source, T element)
        {
            foreach (T item in source)
                yield return item;

            // The element is yielded only after source is fully enumerated; an endless source
            // never reaches it.
            yield return element;
        }

        /// <summary>
        /// Yields the given element, followed by every item of the sequence
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="element"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        private static IEnumerable<T> PrependIterator<T>(T element, IEnumerable<T> source)
        {
            // The element comes out before source is touched, so a source that throws fails only
            // on the second MoveNext.
            yield return element;

            foreach (T item in source)
                yield return item;
        }

        #endregion
    }
}
