/*
 * Maps an instruction offset to source information: a file name, line and column, or only the
 * offset for hidden entries. FindNearest looks up a position in an array sorted by Offset, using a
 * comparer that orders by Offset alone, and ToString formats a position with invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace IronPdf.Extensions
{
	internal sealed class SourcePosition
	{
		public int Line;

		public int Column;

		public int Offset;

		public string FileName;

		public bool IsHidden;

		/// <summary>
		/// Requires positions sorted by Offset in ascending order; returns the exact match or the
		/// nearest earlier entry.
		/// </summary>
		public static SourcePosition FindNearest(SourcePosition[] positions, int offset)
		{
			SourcePosition key = new SourcePosition
			{
				Offset = offset
			};
			int index = Array.BinarySearch<SourcePosition>(positions, key, SourcePosition.Comparer);
			if (index < fvedlp.igfdbs(0))
			{
				// A negative BinarySearch result is the complement of the insertion point. If that
				// point is zero, the offset lies before every entry, so no position applies.
				index = ~index;
				if (index == 0)
				{
					return null;
				}
				index -= fvedlp.igfdbs(1);
			}
			return positions[index];
		}

		public override string ToString()
		{
			bool flag = this.IsHidden;
			string result;
			if (flag)
			{
				// Hidden positions show only their offset.
				result = string.Format(CultureInfo.InvariantCulture, fvedlo.igfdbp(678425), new object[]
				{
					this.Offset
				});
			}
			else
			{
				result = string.Format(CultureInfo.InvariantCulture, fvedlo.igfdbp(678374), new object[]
				{
					this.Offset,
					this.Line,
					this.Column,
					this.FileName
				});
			}
			return result;
		}

		private static readonly SourcePosition.OffsetComparer Comparer = new SourcePosition.OffsetComparer();

		/// <summary>
		/// Compares Offset only, so entries with the same offset count as equal.
		/// </summary>
		private class OffsetComparer : IComparer<SourcePosition>
		{
			int IComparer<SourcePosition>.Compare(SourcePosition left, SourcePosition right)
			{
				if (left.Offset > right.Offset)
				{
					return fvedlp.igfdbs(1);
				}
				if (left.Offset == right.Offset)
				{
					return fvedlp.igfdbs(0);
				}
				return -1;
			}
		}
	}
}
