/*
 * Returns stored byte arrays by position: through the offset index table when there is one,
 * otherwise directly.
 */
namespace IronPdf.Extensions
{
	internal sealed class dquqhm
	{
		private byte[][] chunks;
		private int[] indexMap;
		private int offset;
		public byte[] this[int i] => (indexMap != null) ? chunks[indexMap[i + offset]] : chunks[i];
		public dquqhm()
		{
		}
	}
}
