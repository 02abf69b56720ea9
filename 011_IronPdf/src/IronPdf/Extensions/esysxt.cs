/*
 * Returns the entry at the given index of a static integer array; an index outside the array
 * throws IndexOutOfRangeException.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class esysxt
	{
		private static int[] values;

		internal static int ejjrvh(int index)
		{
			return values[index];
		}
	}
}
