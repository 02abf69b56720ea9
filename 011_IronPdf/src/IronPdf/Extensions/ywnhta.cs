/*
 * A write-only stream that throws away the data and only counts the bytes written, and axfkrg
 * returns that count. Reading, seeking, Length and Position all throw NotSupportedException.
 */
using System;

namespace IronPdf.Extensions
{
	using System;
	using System.IO;
	internal sealed class ywnhta : Stream
	{
		private long count;

		public override void Flush()
		{
		}

		public long axfkrg()
		{
			return count;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override void Write(byte[] src, int off, int len)
		{
			if (src == null)
			{
				throw new ArgumentNullException();
			}
			if (off < ywnjqh.llstbb(0) || off > src.Length)
			{
				throw new IndexOutOfRangeException();
			}
			if (len < ywnjqh.llstbb(0))
			{
				throw new IndexOutOfRangeException();
			}
			if (off + len > src.Length)
			{
				throw new IndexOutOfRangeException();
			}
			// This check catches off + len overflowing past int.MaxValue into a negative number,
			// which the upper-bound check above lets through.
			if (off + len < ywnjqh.llstbb(0))
			{
				throw new IndexOutOfRangeException();
			}
			// Only len is added, and the source bytes are never read.
			count += len;
		}

		public override void WriteByte(byte value)
		{
			count += ywnjqh.llstbb(0x1);
		}

		public override bool CanRead => ywnjqh.llstbb(0) != 0;

		public override bool CanSeek => ywnjqh.llstbb(0) != 0;

		public override bool CanWrite => ywnjqh.llstbb(0x1) != 0;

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
	}
}
