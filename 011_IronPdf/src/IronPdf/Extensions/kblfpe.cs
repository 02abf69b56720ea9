/*
 * Returns rows of a jagged byte array, either directly or through an index table shifted by an
 * offset.
 */
namespace IronPdf.Extensions
{
	internal partial class kblfpe
	{
		public kblfpe()
		{
		}

		public kblfpe(byte[][] chunks, int[] indices, int offset)
		{
			this.duvrtv(chunks, indices, offset);
		}

		public byte[] this[int i]
		{
			get
			{
				// With indices set, offset 2 and i 0 read chunks[indices[2]]; without indices, the
				// offset is ignored.
				return (this.indices != null) ? this.chunks[this.indices[i + this.offset]] : this.chunks[i];
			}
		}

		private byte[][] chunks;

		private int[] indices;

		private int offset;
	}
}
