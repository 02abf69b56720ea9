using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Wraps a stream and allows one byte to be pushed back.
	/// </summary>
	internal sealed partial class fvdyjq : Stream
	{
		private readonly Stream baseStream;

		/// <summary>
		/// -1 means no byte is pending. Any other value is returned before the wrapped stream is
		/// read again.
		/// </summary>
		private int pushedBackByte = -1;

		public fvdyjq(Stream stream)
		{
			baseStream = stream;
		}

		public override void Flush()
		{
			baseStream.Flush();
		}

		/// <summary>
		/// Returns the pushed back byte if there is one, otherwise the next byte of the wrapped stream.
		/// </summary>
		public override int ReadByte()
		{
			// The slot is cleared before returning, so the next call reads from the wrapped
			// stream. At the end of the wrapped stream, its -1 is passed on unchanged.
			if (pushedBackByte != -1)
			{
				int value = pushedBackByte;
				pushedBackByte = -1;
				return value;
			}

			return baseStream.ReadByte();
		}

		/// <summary>
		/// Seeking leaves a pending byte in place, so it is still the next byte read.
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin)
		{
			return baseStream.Seek(offset, origin);
		}

		public override void SetLength(long value)
		{
			baseStream.SetLength(value);
		}

		/// <summary>
		/// Pushes a byte back so that it is read next.
		/// </summary>
		public void ufxgpx(int value)
		{
			// Only one byte can be pending. A second push before a read throws.
			if (pushedBackByte != -1)
			{
				throw new System.InvalidOperationException(fvedlo.igfdbp(484007));
			}

			pushedBackByte = value & fvedlp.igfdbs(25);
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			baseStream.Write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			baseStream.WriteByte(value);
		}

		public override bool CanRead
		{
			get
			{
				return baseStream.CanRead;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return baseStream.CanSeek;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return baseStream.CanWrite;
			}
		}

		public override long Length
		{
			get
			{
				return baseStream.Length;
			}
		}

		/// <summary>
		/// Position is that of the wrapped stream and does not count a pending byte.
		/// </summary>
		public override long Position
		{
			get
			{
				return baseStream.Position;
			}
			set
			{
				baseStream.Position = value;
			}
		}
	}
}
