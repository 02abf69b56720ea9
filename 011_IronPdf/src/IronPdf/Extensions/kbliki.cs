/*
 * Wraps a stream and forwards every call to it, adding a one-byte push-back: wwouoo stores a byte
 * that the next Read or ReadByte hands out before the inner stream is read again.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class kbliki : Stream
	{
		private readonly Stream inner;

		/// <summary>
		/// Minus one marks the slot empty; stored values are masked to 0–255, so they can never be
		/// mistaken for it.
		/// </summary>
		private int pushedBack = -1;

		public kbliki(Stream innerStream)
		{
			inner = innerStream;
		}

		public override void Flush()
		{
			inner.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			// A pending byte is returned alone, so this yields 1 even when count is larger and
			// callers must read again for the rest; with count 0 the byte stays pending.
			if (pushedBack != -1 && count > 0)
			{
				buffer[offset] = (byte)pushedBack;
				pushedBack = -1;
				return 1;
			}
			return inner.Read(buffer, offset, count);
		}

		public override int ReadByte()
		{
			if (pushedBack != -1)
			{
				int result = pushedBack;
				pushedBack = -1;
				return result;
			}
			return inner.ReadByte();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			return inner.Seek(offset, origin);
		}

		public override void SetLength(long value)
		{
			inner.SetLength(value);
		}

		public virtual void wwouoo(int value)
		{
			// Only one byte can be pending; pushing a second before it is read throws.
			if (pushedBack != -1)
			{
				throw new InvalidOperationException(kbljmn.uemyro("", 58367));
			}
			pushedBack = value & 0xFF;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			inner.Write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			inner.WriteByte(value);
		}

		public override bool CanRead
		{
			get
			{
				return inner.CanRead;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return inner.CanSeek;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return inner.CanWrite;
			}
		}

		public override long Length
		{
			get
			{
				return inner.Length;
			}
		}

		public override long Position
		{
			get
			{
				return inner.Position;
			}
			set
			{
				inner.Position = value;
			}
		}
	}
}
