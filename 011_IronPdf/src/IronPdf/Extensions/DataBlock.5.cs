/*
 * Pairs a one-byte kind and a position with a zero-filled byte buffer of the requested length,
 * which callers fill through Data.
 */
namespace IronPdf.Extensions
{
	internal class DataBlock
	{
		private byte kind;

		private int position;

		private byte[] data;

		public byte Kind
		{
			get
			{
				return kind;
			}
		}

		public int Position
		{
			get
			{
				return position;
			}
		}

		public byte[] Data
		{
			get
			{
				return data;
			}
		}

		/// <summary>
		/// A negative length makes the array allocation throw.
		/// </summary>
		internal DataBlock(byte kind, int position, int length)
		{
			this.kind = kind;
			this.position = position;
			data = new byte[length];
		}
	}
}
