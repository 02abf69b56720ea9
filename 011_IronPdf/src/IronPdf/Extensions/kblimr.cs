/*
 * Acts as a write-only stream that discards data and only counts the bytes, so output size can be
 * measured without storing it. fetuhq returns that count.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimr : Stream
	{
		/// <summary>
		/// Running total of bytes, added to by both Write and WriteByte.
		/// </summary>
		private long equkpf;

		public override void Flush()
		{
		}

		public long fetuhq()
		{
			return equkpf;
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
			// Uses the same range checks as kblimn.Write, so a bad offset or length throws even
			// though no bytes are copied.
			if (off < kbljmm.ohbdnm(0) || off > src.Length || len < kbljmm.ohbdnm(0) || off + len > src.Length || off + len < kbljmm.ohbdnm(0))
			{
				throw new IndexOutOfRangeException();
			}
			// Only len is added and the bytes are never read. For example, Write(buf, 2, 5) on a
			// 10-byte buf adds 5.
			equkpf += len;
		}

		public override void WriteByte(byte value)
		{
			equkpf += kbljmm.ohbdnm(1);
		}

		public override bool CanRead
		{
			get
			{
				return kbljmm.ohbdnm(0) != 0;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return kbljmm.ohbdnm(0) != 0;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return kbljmm.ohbdnm(1) != 0;
			}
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
	}
}
