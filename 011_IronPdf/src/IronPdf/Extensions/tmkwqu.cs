// ReSharper disable all UnusedMember.Global
namespace IronPdf.Extensions
{
	internal sealed partial class tmkwqu
	{
		/// <summary>
		/// Returns byte arrays by index, either straight from blocks or through indexMap shifted by
		/// offset.
		/// </summary>
		private byte[][] blocks;

		private int[] indexMap;

		private int offset;

		public byte[] this[int i]
		{
			get
			{
				// A null map means direct indexing, and the offset is ignored.
				if ((indexMap == null ? 0 : 1) == 0)
				{
					return blocks[i];
				}
				// With a map, i = 2 and offset = 3 return blocks[indexMap[5]].
				return blocks[indexMap[i + offset]];
			}
		}

		public tmkwqu()
		{
		}

		public tmkwqu(byte[][] blocks, int[] indexMap, int offset)
		{
			pnihur(blocks, indexMap, offset);
		}
	}
}
