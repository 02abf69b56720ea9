namespace IronPdf.Extensions
{
	internal static class BZip2Constants
	{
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

		public static readonly int BlockSizeMultiple;
		public static readonly int MinBlockSize;
		public static readonly int MaxBlockSize;
		public static readonly int MaxAlphaSize;
		public static readonly int MaxCodeLength;

		public static readonly char RunA;

		public static readonly char RunB;

		public static readonly int GroupCount;
		public static readonly int GroupSize;
		public static readonly int IterationCount;
		public static readonly int MaxSelectors;
		public static readonly int OvershootBytes;

		internal static readonly int QuickSortStackSize;
	}
}
