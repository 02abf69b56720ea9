/*
 * Write-only sink that discards data after counting it. It tallies total bytes and a per-value
 * histogram, and updates a running crc seeded with uint.MaxValue. The expected value arrives
 * through the constructor, and Dispose checks it.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmusl : Stream
	{
		public lvmusl(uint n)
		{
			expectedCrc = n;
			crc = uint.MaxValue;
		}

		protected override void Dispose(bool disposing)
		{
			// This comparison runs before the finishing lvmurs.tnsnru call below, using crc as
			// accumulated so far. On a mismatch it throws before base.Dispose is reached.
			if (crc != expectedCrc)
			{
				throw new InvalidOperationException();
			}
			try
			{
				if (disposing && !closed)
				{
					closed = (lvmxrj.dykfqh(1) != 0);
					crc = lvmurs.tnsnru(crc);
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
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
			bytesWritten += count;
			for (int i = lvmxrj.dykfqh(0); i < count; i += lvmxrj.dykfqh(1))
			{
				// Indexed by the byte's value, so each value has its own counter.
				byteCounts[buffer[offset + i]] += lvmxrj.dykfqh(1);
			}
			crc = lvmurs.tnsnru(crc, buffer, offset, count);
		}

		private readonly uint expectedCrc;

		private uint crc;

		private bool closed;

		private long bytesWritten;

		private readonly long[] byteCounts = new long[lvmxrj.dykfqh(15)];
	}
}
