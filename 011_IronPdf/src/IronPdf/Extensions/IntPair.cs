/*
 * A mutable pair of ints; Set overwrites both fields in place.
 */
namespace IronPdf.Extensions
{
	internal struct IntPair
	{
		internal int First;
		internal int Second;
		public IntPair(int first, int second)
		{
			First = first;
			Second = second;
		}

		public void Set(int first, int second)
		{
			First = first;
			Second = second;
		}
	}
}
