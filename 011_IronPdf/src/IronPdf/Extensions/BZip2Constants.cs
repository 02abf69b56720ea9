/*
 * Holds fixed sizes and limits for the BZip2 code, plus a jagged-array helper. BZip2OutputStream
 * reads MinBlockSize and MaxBlockSize to check and default its block size.
 */
namespace IronPdf.Extensions
{
	internal static class BZip2Constants
	{
		/// <summary>
		/// Allocates every row up front, so a call with 3 rows and 4 columns returns three separate
		/// arrays of four default elements, with no null rows.
		/// </summary>
		internal static T[][] CreateJaggedArray<T>(int rows, int columns)
		{
	        var ret = new T[rows][];
	        int j = 0;
	        while (j < rows)
	        {
	            ret[j] = new T[columns];
	            j++;
	        }
	        return ret;
		}

		public static readonly int BlockSizeMultiple = 100000;
		public static readonly int MinBlockSize = 1;
		public static readonly int MaxBlockSize = 9;
		public static readonly int MaxAlphaSize = 258;
		public static readonly int MaxCodeLength = 23;

		public static readonly char RunA;

		public static readonly char RunB = '\u0001';

		public static readonly int GroupCount = 6;
		public static readonly int GroupSize = 50;
		public static readonly int IterationCount = 4;
		public static readonly int MaxSelectors = 18002;
		public static readonly int OvershootBytes = 34;

		internal static readonly int QuickSortStackSize = 100;
	}
}
