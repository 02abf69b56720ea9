/*
 * Stores source location data for an instruction offset, and finds the point covering a given
 * offset with a binary search over an array that must be sorted by Offset.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class VmSequencePoint
    {
        public int Line;
        public int Column;
        public int Offset;
        public string FileName;
        public bool IsHidden;
        private static readonly VmSequencePoint.OffsetComparer comparer = new VmSequencePoint.OffsetComparer();

        /// <summary>
        /// Returns the point whose offset matches exactly, otherwise the last point before the
        /// offset. For offsets 0, 10 and 20 and a search for 15, BinarySearch gives the complement
        /// of 2, and stepping back lands on the point at 10. An offset below the first point, or an
        /// empty array, returns null.
        /// </summary>
        public static VmSequencePoint FindByOffset(VmSequencePoint[] points, int offset)
        {
            VmSequencePoint key = new VmSequencePoint() { Offset = offset };
            int index = Array.BinarySearch<VmSequencePoint>(points, key, comparer);
            if (index < ggakdd.aibjvo(0))
            {
                index = ~index;
                if (index == 0)
                {
                    return null;
                }
                index -= ggakdd.aibjvo(1);
            }
            return points[index];
        }

        public VmSequencePoint()
        {
        }

        private class OffsetComparer : IComparer<VmSequencePoint>
        {
            int IComparer<VmSequencePoint>.Compare(VmSequencePoint left, VmSequencePoint right)
            {
                if (left.Offset > right.Offset)
                {
                    return ggakdd.aibjvo(1);
                }
                if (left.Offset == right.Offset)
                {
                    return ggakdd.aibjvo(0);
                }
                return -1;
            }

            public OffsetComparer()
            {
            }
        }
    }
}
