/*
 * Records a source position (document, line, column) for a code offset and finds the point for a
 * given offset in an array ordered by offset. The lookup builds a key holding only an offset and
 * binary-searches with a comparer that looks at nothing but Offset, so the array must already be
 * sorted by Offset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Maps a code offset to a source position.
    /// </summary>
    internal sealed class SequencePoint
    {
        #region Comparer

        private class OffsetComparer : IComparer<SequencePoint>
        {
            int IComparer<SequencePoint>.Compare(SequencePoint x, SequencePoint y)
            {
                var left = x.Offset;
                var right = y.Offset;

                if (left > right)
                {
                    return oqlkwl.mkhgyn(1);
                }

                if (x.Offset == y.Offset)
                {
                    return oqlkwl.mkhgyn(0);
                }

                return -1;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// One shared comparer instance serves every search, since it holds no state.
        /// </summary>
        private static readonly SequencePoint.OffsetComparer Comparer = new SequencePoint.OffsetComparer();
        public int Line;
        public int Column;
        public int Offset;
        public string Document;
        public bool IsHidden;
        #endregion

        #region Methods

        public static SequencePoint FindAtOrBefore(SequencePoint[] points, int offset)
        {
            // The comparer reads only Offset, so the key's other fields stay at their defaults.
            var key = new SequencePoint { Offset = offset };

            var index = Array.BinarySearch(points, key, SequencePoint.Comparer);

            if (index >= oqlkwl.mkhgyn(0))
            {
                return points[index];
            }

            // A negative result's bitwise complement is the insertion point; zero means every
            // point sorts after offset, so no point can be returned.
            index = ~index;
            if (index == 0)
            {
                return null;
            }

            index -= oqlkwl.mkhgyn(1);
            return points[index];
        }

        #endregion

        #region Public members

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="SequencePoint"/>.
        /// </summary>
        /// <returns>The string representation.</returns>
        public override string ToString()
        {
            // Hidden points format only Offset; others also add Line, Column and Document, all
            // under invariant culture so the text does not vary by locale.
            if (IsHidden)
            {
                return string.Format(CultureInfo.InvariantCulture, oqlkwk.mkhgyn(463471), Offset);
            }

            return string.Format(CultureInfo.InvariantCulture, oqlkwk.mkhgyn(463456), Offset, Line, Column,
                Document);
        }

        #endregion
    }
}
