/*
 * The indexer returns a block directly, or, when indexMap is set, through indexMap shifted by
 * offset.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxewav
	{
		private byte[][] blocks;

		private int[] indexMap;

		private int offset;

		public byte[] this[int i]
		{
			get
			{
				if (indexMap == null)
				{
					return blocks[i];
				}
				return blocks[indexMap[i + offset]];
			}
		}
	}
}
