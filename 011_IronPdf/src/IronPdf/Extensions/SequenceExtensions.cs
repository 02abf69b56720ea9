using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class SequenceExtensions
    {
        /// <summary>
        /// Trims the buffer so the result length equals the element count.
        /// </summary>
        public static TSource[] ToArray<TSource>(IEnumerable<TSource> source)
        {
            var array = ToArray(source, out var length);
            Array.Resize(ref array, length);
            return array;
        }

        /// <summary>
        /// Returns an <see cref="Array"/> containing source elements from a collection.
        /// </summary>
        /// <param name="source">The source sequence.</param>
        /// <param name="length">An output parameter that contains the number of valid elements in the returned array.</param>
        /// <typeparam name="TSource">The type of the elements of <paramref name="source"/>.</typeparam>
        /// <returns>An array containing the valid elements in <paramref name="source"/> as indicated by <paramref name="length"/>.</returns>
        /// <remarks>The array returned by this method is free to modify.</remarks>
        public static TSource[] ToArray<TSource>(IEnumerable<TSource> source, out int length)
        {
            // Collections report their size up front, allowing one exact copy without growth.
            if (source is ICollection<TSource> collection)
            {
                var size = collection.Count;
                if (size == 0)
                {
                    length = 0;
                    // Empty input returns the shared empty array instead of allocating.
                    return Array.Empty<TSource>();
                }

                var destination = new TSource[size];
                collection.CopyTo(destination, 0);
                length = size;
                return destination;
            }

            using var iterator = source.GetEnumerator();

            if (!iterator.MoveNext())
            {
                length = 0;
                return Array.Empty<TSource>();
            }

            // Buffer starts at 13 slots and doubles when full: 13, 26, 52 and so on.
            var array = new TSource[13];
            array[0] = iterator.Current;
            var i = 1;

            while (iterator.MoveNext())
            {
                if (i == array.Length)
                {
                    var newCapacity = i << 1;
                    // Capacity is capped at 2147483591; the uint cast also catches a doubling that
                    // overflows to negative.
                    if ((uint)newCapacity > (uint)2147483591)
                        newCapacity = Math.Max(2147483591, i + 1);
                    Array.Resize(ref array, newCapacity);
                }

                array[i++] = iterator.Current;
            }

            // Slots beyond length may hold stale defaults; callers must use length.
            length = i;
            return array;
        }
    }
}
