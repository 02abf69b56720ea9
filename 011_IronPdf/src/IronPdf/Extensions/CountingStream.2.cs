/*
 * Acts as a write-only sink that throws the data away and keeps only a running total in count,
 * which GetCount returns, so a caller can measure how many bytes some output would take. Write
 * applies the same argument checks as ChunkedBufferStream before adding len, and WriteByte adds a
 * fixed step on each call. Reading, seeking, Length and Position all throw, so GetCount is the
 * only way to read the total.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	sealed class CountingStream : Stream
	{
		long count;

		public override void Flush()
		{
		}

		public long GetCount()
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
			if (src == null) {
				throw new ArgumentNullException();
			}
			if (off < vswqqf.ymnhmm(0)) {
				throw new IndexOutOfRangeException();
			}
			if (off > src.Length) {
				throw new IndexOutOfRangeException();
			}
			if (len < vswqqf.ymnhmm(0)) {
				throw new IndexOutOfRangeException();
			}
			if (off + len > src.Length) {
				throw new IndexOutOfRangeException();
			}
			if (off + len >= vswqqf.ymnhmm(0)) {
				count += len;
			}
		}

		public override void WriteByte(byte value)
		{
			count += vswqqf.ymnhmm(1);
		}

		public override bool CanRead {
			get {
				return vswqqf.ymnhmm(0) != 0;
			}
		}

		public override bool CanSeek {
			get {
				return vswqqf.ymnhmm(0) != 0;
			}
		}

		public override bool CanWrite {
			get {
				return vswqqf.ymnhmm(1) != 0;
			}
		}

		public override long Length {
			get {
				throw new NotSupportedException();
			}
		}

		public override long Position {
			get {
				throw new NotSupportedException();
			}
			set {
				throw new NotSupportedException();
			}
		}
	}
}
