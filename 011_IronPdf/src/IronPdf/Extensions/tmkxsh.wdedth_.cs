/*
 * Passes reads and writes through to an inner Stream while feeding the same bytes to one tmkxjk
 * object per direction: readMac for data read and writeMac for data written, where a null one
 * turns that direction's feed off. All stream operations besides reading and writing forward
 * unchanged. kdhktg and kdhkth return the two objects so their result can be taken once the data
 * has passed.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class tmkxxp :
		Stream
	{
		protected readonly Stream stream;
		protected readonly tmkxjk readMac;
		protected readonly tmkxjk writeMac;
		public tmkxxp(
			Stream innerStream,
			tmkxjk readMacValue,
			tmkxjk writeMacValue
			)
		{
			stream = innerStream;
			readMac = readMacValue;
			writeMac = writeMacValue;
		}

		public tmkxjk kdhktg() { return readMac; }
		public tmkxjk kdhkth() { return writeMac; }

		public override int Read(byte[] buffer, int offset, int count)
		{
			int n = stream.Read(buffer, offset, count);
			tmkxjk h = readMac;
			if (h != null)
			{
				if (n > tmless.cilcdv(0))
				{
					readMac.ychlwx(buffer, offset, n);
				}
			}
			return n;
		}

		public override int ReadByte()
		{
			int b = stream.ReadByte();
			tmkxjk h = readMac;
			if (h != null)
			{
				// The byte from the inner stream is fed to readMac only when it passes the check
				// against tmless.cilcdv; the int is returned unchanged either way.
				if (b >= tmless.cilcdv(0))
				{
					readMac.ychlww((byte)b);
				}
			}
			return b;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			tmkxjk h = writeMac;
			if (h != null)
			{
				if (count > tmless.cilcdv(0))
				{
					writeMac.ychlwx(buffer, offset, count);
				}
			}
			stream.Write(buffer, offset, count);
		}

		public override void WriteByte(byte b)
		{
			// Unlike Write, this feeds the byte without a size check, and does so before writing
			// it on.
			tmkxjk h = writeMac;
			if (h != null)
			{
				writeMac.ychlww(b);
			}
			stream.WriteByte(b);
		}

		public override bool CanRead { get { return stream.CanRead; } }
		public override bool CanWrite { get { return stream.CanWrite; } }
		public override bool CanSeek { get { return stream.CanSeek; } }
		public override long Length { get { return stream.Length; } }

		public override long Position
		{
			get { return stream.Position; }
			set { stream.Position = value; }
		}

		public override void Close()
		{
			tmkwvo.arjbqv(stream);
			base.Close();
		}

		public override void Flush()
		{
			stream.Flush();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			return stream.Seek(offset, origin);
		}

		public override void SetLength(long length)
		{
			stream.SetLength(length);
		}
	}
}
