/*
 * Returns byte arrays by position, either directly or through an optional index map that is
 * shifted by an offset.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class vswlpu
	{
		private byte[][] items;
		
		private int[] map;
		
		private int offset;
		
		public vswlpu()
		{
		}
		
		public vswlpu(byte[][] items, int[] map, int offset)
		{
			this.blcuai(items, map, offset);
		}
		
		public byte[] this[int i]
		{
			get
			{
				if (this.map == null)
				{
					return this.items[i];
				}
				// For example, with map {3,1} and offset 1, index 0 reads map[1] and returns
				// items[1].
				return this.items[this.map[i + this.offset]];
			}
		}
	}
}
