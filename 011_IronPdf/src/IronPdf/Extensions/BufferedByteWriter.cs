namespace IronPdf.Extensions
{
	/// <summary>
	/// Base class that writes bytes into a buffer and flushes it when full.
	/// </summary>
	internal abstract class BufferedByteWriter
	{
		private byte[] buffer;
		private int position;
		private int remaining;

		public abstract void Initialize();

		/// <summary>
		/// Called when the buffer is full.
		/// </summary>
		public abstract bool FlushBuffer();

		public abstract void Complete();
		/// <summary>
		/// Writes a byte into the buffer
		/// </summary>
		/// <param name="value">The value to write</param>
		/// <returns>True if there is still room, otherwise the result of flushing</returns>
		public virtual bool WriteByte(int value)
		{
			this.buffer[this.position] = (byte)value;
			if (--this.remaining != 0)
			{
				this.position += 1;
				return true;
			}
			return this.FlushBuffer();
		}
		/// <summary>
		/// Initializes value of protected fields
		/// </summary>
		/// <param name="target">The buffer</param>
		/// <param name="start">The start position</param>
		protected void SetBuffer(byte[] target, int start)
		{
			this.buffer = target;
			this.remaining = target.Length - start;
			this.position = start;
		}
		/// <summary>
		/// Number of bytes left in the buffer
		/// </summary>
		protected int Remaining
		{
			get { return this.remaining; }
		}
	}
	
}
