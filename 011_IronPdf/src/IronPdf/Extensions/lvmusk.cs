/*
 * Write-only stream that forwards every write to baseStream while counting bytes in smdehs and
 * folding the data into a running crc through lvmurs.tnsnru. The crc starts at uint.MaxValue.
 * cpsrip applies the final lvmurs.tnsnru step only on its first call and returns the same value
 * afterwards. Once cpsrip has run, any further Write throws. Disposing also disposes baseStream.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmusk : Stream
	{
		public lvmusk(Stream baseOutputStream)
		{
			baseStream = baseOutputStream;
			crc = uint.MaxValue;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposed)
			{
				return;
			}
			disposed = (lvmxrj.dykfqh(1) != 0);
			baseStream.Dispose();
			base.Dispose(disposing);
		}

		public long smdehs
		{
			get
			{
				return bytesWritten;
			}
			private set
			{
				bytesWritten = value;
			}
		}

		/// <summary>
		/// Calls after the first skip the finishing step, so the value is not transformed twice.
		/// </summary>
		public uint cpsrip()
		{
			if (!finished)
			{
				finished = (lvmxrj.dykfqh(1) != 0);
				crc = lvmurs.tnsnru(crc);
			}
			return crc;
		}

		public override bool CanRead
		{
			get
			{
				return lvmxrj.dykfqh(0) != 0;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return lvmxrj.dykfqh(0) != 0;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return lvmxrj.dykfqh(1) != 0;
			}
		}

		public override void Flush()
		{
		}

		public override long Length
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override long Position
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new InvalidOperationException();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			if (finished)
			{
				// Data written after the checksum is finished would not be covered by it, so it is
				// refused.
				throw new InvalidOperationException(lvmxri.dykfqh(448391));
			}
			smdehs += count;
			baseStream.Write(buffer, offset, count);
			crc = lvmurs.tnsnru(crc, buffer, offset, count);
		}

		private readonly Stream baseStream;

		private uint crc;

		private bool finished;

		private bool disposed;

		private long bytesWritten;
	}
}
