/*
 * Wraps a stream so that one byte can be pushed back and read again. Writes, length and flushing
 * pass straight to the inner stream. Any seek or position change drops the pending byte.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class PushbackStream : Stream
	{
		private readonly Stream inner;

		/// <summary>
		/// A value of -1 means no byte is pending; any other value is the pushed-back byte.
		/// </summary>
		private int pushedByte = -1;

		public PushbackStream(Stream inner)
		{
			this.inner = inner;
		}

		public override void Flush()
		{
			inner.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			// A pending byte is returned on its own, so the call yields 1 even when more bytes
			// were requested. A zero count leaves the byte pending.
			if (pushedByte != -1 && count > mumfwq.eyypbk(0))
			{
				buffer[offset] = (byte)pushedByte;
				pushedByte = -1;
				return mumfwq.eyypbk(1);
			}
			return inner.Read(buffer, offset, count);
		}

		public override int ReadByte()
		{
			if (pushedByte != -1)
			{
				int result = pushedByte;
				pushedByte = -1;
				return result;
			}
			return inner.ReadByte();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			pushedByte = -1;
			return inner.Seek(offset, origin);
		}

		public override void SetLength(long value)
		{
			inner.SetLength(value);
		}

		public void Unread(int value)
		{
			// Only one byte can be held, so a second Unread before that byte is read throws.
			if (pushedByte != -1)
			{
				throw new InvalidOperationException(mumfwt.eyypbu("", 62828));
			}
			pushedByte = (value & mumfwq.eyypbk(28));
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			inner.Write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			inner.WriteByte(value);
		}

		public override bool CanRead => inner.CanRead;

		public override bool CanSeek => inner.CanSeek;

		public override bool CanWrite => inner.CanWrite;

		public override long Length => inner.Length;

		public override long Position
		{
			get
			{
				return inner.Position;
			}
			set
			{
				inner.Position = value;
				pushedByte = -1;
			}
		}
	}
}
