namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds a kind byte, an offset and a data buffer of a fixed length.
	/// </summary>
	internal class DataBlock
	{
		private byte kind;
		private int offset;
		private byte[] data;

		/// <summary>
		/// Initializes new instance of the DataBlock class
		/// </summary>
		/// <param name="kind">The kind.</param>
		/// <param name="offset">The offset.</param>
		/// <param name="length">The length of the data buffer.</param>
		internal DataBlock(byte kind, int offset, int length)
		{
			this.kind = kind;
			this.data = new byte[length];
			this.offset = offset;
		}

		/// <summary>
		/// The kind.
		/// </summary>
		public byte Kind
		{
			get { return kind; }
		}
		/// <summary>
		/// The offset.
		/// </summary>
		public int Offset
		{
			get { return offset; }
		}
		/// <summary>
		/// The data buffer.
		/// </summary>
		public byte[] Data
		{
			get { return data; }
		}
	}
}
