/*
 * Source position made of line, column, document and hidden flag, tied to an instruction offset.
 * OffsetComparer compares only Offset, so FindAtOrBefore needs the array sorted ascending by it.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal class SequencePoint
	{
		private class OffsetComparer : IComparer<SequencePoint>
		{
			int IComparer<SequencePoint>.Compare(SequencePoint x, SequencePoint y)
			{
				int left = x.Offset;
				int right = y.Offset;
				if (left > right)
				{
					return 1;
				}
				if (x.Offset == y.Offset)
				{
					return 0;
				}
				return -1;
			}
		}

		public int Line;

		public int Column;

		public int Offset;

		public string Document;

		public bool IsHidden;

		private static readonly OffsetComparer Comparer = new OffsetComparer();

		public static SequencePoint FindAtOrBefore(SequencePoint[] points, int offset)
		{
			SequencePoint key = new SequencePoint
			{
				Offset = offset
			};
			int index = Array.BinarySearch(points, key, Comparer);
			// An exact match returns that point, and with duplicate offsets any one of them may be
			// found.
			if (index >= 0)
			{
				return points[index];
			}
			// Example: for offsets 0, 10 and 20, searching 15 yields ~2, so the index goes to 2
			// and then 1, giving the point at 10; searching -5 yields index 0 and returns null.
			index = ~index;
			if (index == 0)
			{
				return null;
			}
			index -= 1;
			return points[index];
		}
	}
}
