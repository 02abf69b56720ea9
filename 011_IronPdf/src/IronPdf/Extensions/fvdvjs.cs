/*
 * Looks up block i directly, or as blocks[indexMap[i + indexOffset]] when a map exists.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class fvdvjs
	{
		private byte[][] blocks;
		private int[] indexMap;
		private int indexOffset;

		public byte[] this[int i] => (indexMap == null) ? blocks[i] : blocks[indexMap[i + indexOffset]];
	}
}
