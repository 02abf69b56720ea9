/*
 * Wraps another stream and adds a one-byte pushback: a byte handed to anhfqh is returned by the
 * next read before any data from the base stream. Every other member forwards to the base stream.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	sealed class
		vswoqp : Stream
	{
		private readonly Stream baseStream;

		/// <summary>
		/// A value of -1 means no byte is held; stored bytes are always 0 to 255.
		/// </summary>
		private int pushedBack = -1;

		public vswoqp(Stream stream)
		{
			baseStream = stream;
		}

		public override void Flush()
		{
			baseStream.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			// If a byte is held, only that one byte is returned, even when count asks for more.
			// With count 0, the call falls through to the base stream instead.
			if (pushedBack != -1) {
				if (count > 0) {
					buffer[offset] = (byte)pushedBack;
					pushedBack = -1;
					return 1;
				}
			}
			return baseStream.Read(buffer, offset, count);
		}

		public override int ReadByte()
		{
			if (pushedBack != -1) {
				int a = pushedBack;
				pushedBack = -1;
				return a;
			}
			return baseStream.ReadByte();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			return baseStream.Seek(offset, origin);
		}

		public override void SetLength(long value)
		{
			baseStream.SetLength(value);
		}

		public void anhfqh(int value)
		{
			// Holds only one byte, so a second push before a read throws.
			if (pushedBack != -1) {
				throw new InvalidOperationException("" + '\ue309' + '\ub23f');
			}
			// Masking keeps the value out of the -1 sentinel: pushing -1 stores 255, and 0x1FF
			// stores 0xFF.
			pushedBack = value & 255;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			baseStream.Write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			baseStream.WriteByte(value);
		}

		public override bool CanRead {
			get { return baseStream.CanRead; }
		}

		public override bool CanSeek {
			get { return baseStream.CanSeek; }
		}

		public override bool CanWrite {
			get { return baseStream.CanWrite; }
		}

		public override long Length {
			get { return baseStream.Length; }
		}

		public override long Position {
			get { return baseStream.Position; }
			set { baseStream.Position = value; }
		}
	}
}
