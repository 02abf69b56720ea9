/*
 * Wraps a stream so that one byte can be pushed back with Unread and returned by the next read;
 * every other member forwards to the inner stream. Seeking or setting Position discards a pushed
 * byte.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class PushbackStream : Stream
	{
		private readonly Stream innerStream;

		/// <summary>
		/// -1 means no byte is pending; a pending value is always 0–255.
		/// </summary>
		private int pushedByte = -1;

		public override bool CanRead => innerStream.CanRead;

		public override bool CanSeek => innerStream.CanSeek;

		public override bool CanWrite => innerStream.CanWrite;

		public override long Length => innerStream.Length;

		public override long Position
		{
			get
			{
				return innerStream.Position;
			}
			set
			{
				innerStream.Position = value;
				pushedByte = -1;
			}
		}

		public PushbackStream(Stream stream)
		{
			innerStream = stream;
		}

		public override void Flush()
		{
			innerStream.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			// Only the pushed byte is returned even when count asks for more, so callers must read
			// again for the rest.
			if (pushedByte != -1 && count > 0)
			{
				buffer[offset] = (byte)pushedByte;
				pushedByte = -1;
				return 1;
			}
			return innerStream.Read(buffer, offset, count);
		}

		public override int ReadByte()
		{
			if (pushedByte != -1)
			{
				int result = pushedByte;
				pushedByte = -1;
				return result;
			}
			return innerStream.ReadByte();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			pushedByte = -1;
			return innerStream.Seek(offset, origin);
		}

		public override void SetLength(long value)
		{
			innerStream.SetLength(value);
		}

		public void Unread(int value)
		{
			if (pushedByte != -1)
			{
				// Only one byte may be pending, so a second Unread before any read throws.
				throw new InvalidOperationException("Push back b");
			}
			// Masking keeps the byte apart from the sentinel: Unread(-1) stores 255, not -1.
			pushedByte = value & 0xFF;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			innerStream.Write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			innerStream.WriteByte(value);
		}
	}
}
