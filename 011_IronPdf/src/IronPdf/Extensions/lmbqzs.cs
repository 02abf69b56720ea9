/*
 * Copies a slice of a source array when constructed, so later writes to that source array don't
 * show here, then exposes the slice's length and indexed reads.
 */
namespace IronPdf.Extensions
{
	internal class lmbqzs : lmbqzh
	{
		private readonly lmbqzi[] items;
		/// <summary>
		/// A count of zero gives an empty array; offset plus count past the source's length throws
		/// IndexOutOfRangeException.
		/// </summary>
		private static lmbqzi[] CopyRange(lmbqzi[] source, int offset, int count)
		{
			lmbqzi[] array = new lmbqzi[count];
			for (int i = 0; i < count; i += 1)
			{
				array[i] = source[offset + i];
			}
			return array;
		}

		public lmbqzs(lmbqzi[] source, int offset, int count) => items = CopyRange(source, offset, count);
		public virtual int yptshe => items.Length;
		public virtual lmbqzi ydikmu(int index) => items[index];
	}
}
