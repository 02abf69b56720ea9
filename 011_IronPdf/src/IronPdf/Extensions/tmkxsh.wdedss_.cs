/*
 * Wraps another Stream so that the bytes passing through it are also fed to tmkxjd objects, one
 * for data read and one for data written, either of which may be null to skip that direction.
 * Reading, writing, seeking, length and position all go to the inner stream, and the wrapper only
 * adds the hashing side effect. The digests can be fetched afterwards through jkaief and jkaieg.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class tmkxxn :
		Stream
	{
		protected readonly Stream stream;
		protected readonly tmkxjd readDigest;
		protected readonly tmkxjd writeDigest;
		public tmkxxn(
			Stream innerStream,
		    tmkxjd readDigestValue,
			tmkxjd writeDigestValue
			)
		{
			stream = innerStream;
			readDigest = readDigestValue;
			writeDigest = writeDigestValue;
		}

		public tmkxjd jkaief() { return readDigest; }
		public tmkxjd jkaieg() { return writeDigest; }

		public override int Read(byte[] buffer, int offset, int count)
		{
			// Only the n bytes actually returned are hashed, not the requested count, so a short
			// read never feeds stale buffer contents.
			int n = stream.Read(buffer, offset, count);
			tmkxjd h = readDigest;
			if (h != null)
			{
				if (n > tmless.cilcdv(0))
				{
					readDigest.xfcwvs(buffer, offset, n);
				}
			}
			return n;
		}

		public override int ReadByte()
		{
			int b = stream.ReadByte();
			tmkxjd h = readDigest;
			if (h != null)
			{
				if (b >= tmless.cilcdv(0))
				{
					readDigest.xfcwvr((byte)b);
				}
			}
			return b;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			// Writes are hashed before the inner write, so the digest already holds the data if
			// the inner stream then throws.
			tmkxjd h = writeDigest;
			if (h != null)
			{
				if (count > tmless.cilcdv(0))
				{
					writeDigest.xfcwvs(buffer, offset, count);
				}
			}
			stream.Write(buffer, offset, count);
		}

		public override void WriteByte(byte b)
		{
			tmkxjd h = writeDigest;
			if (h != null)
			{
				writeDigest.xfcwvr(b);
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
