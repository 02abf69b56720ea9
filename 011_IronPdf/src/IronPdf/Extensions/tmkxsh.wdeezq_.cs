/*
 * Forwards every Stream operation to an inner stream and also feeds the data that crosses it to
 * tmkxjp objects: readSigner for bytes read and writeSigner for bytes written, each optional. The
 * wrapper holds no buffer of its own, so position, length and seeking belong to the inner stream.
 * yrncfk and yrncfl hand the two objects back once the data has been streamed.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class tmkxxr :
		Stream
	{
		protected readonly Stream stream;
		protected readonly tmkxjp readSigner;
		protected readonly tmkxjp writeSigner;
		public tmkxxr(
			Stream innerStream,
			tmkxjp readSignerValue,
		    tmkxjp writeSignerValue
			)
		{
			stream = innerStream;
			readSigner = readSignerValue;
			writeSigner = writeSignerValue;
		}

		public tmkxjp yrncfk() { return readSigner; }
		public tmkxjp yrncfl() { return writeSigner; }

		public override int Read(byte[] buffer, int offset, int count)
		{
			// The signer sees exactly the n bytes the inner stream delivered, and nothing when
			// that count fails the tmless.cilcdv check.
			int n = stream.Read(buffer, offset, count);
			tmkxjp h = readSigner;
			if (h != null)
			{
				if (n > tmless.cilcdv(0))
				{
					readSigner.xfclil(buffer, offset, n);
				}
			}
			return n;
		}

		public override int ReadByte()
		{
			int b = stream.ReadByte();
			tmkxjp h = readSigner;
			if (h != null)
			{
				if (b >= tmless.cilcdv(0))
				{
					readSigner.xfclik((byte)b);
				}
			}
			return b;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			tmkxjp h = writeSigner;
			if (h != null)
			{
				if (count > tmless.cilcdv(0))
				{
					writeSigner.xfclil(buffer, offset, count);
				}
			}
			stream.Write(buffer, offset, count);
		}

		public override void WriteByte(byte b)
		{
			tmkxjp h = writeSigner;
			if (h != null)
			{
				writeSigner.xfclik(b);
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
			// The inner stream is handed to tmkwvo.arjbqv before the base Stream close runs.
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
