/*
 * Counts the bytes written to it and throws the data away, so a caller can learn how large some
 * output would be without keeping it in memory. Write and WriteByte only add to a running total,
 * which GetByteCount returns at any time. Reading, seeking, length and position are not supported
 * and throw NotSupportedException.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    	internal class ByteCountingStream:System.IO.Stream
	{
		/// <summary>
		/// Running total of written bytes; it starts at zero and is never reset.
		/// </summary>
		private long byteCount;
				/// <summary>
				/// Nothing is buffered, so there is nothing to flush.
				/// </summary>
				public override void Flush()
		{
		}
		public long GetByteCount()
		{
			return byteCount;
		}
		public override int Read(byte[] buffer,int offset,int count)
		{
			throw new System.NotSupportedException();
		}
		public override long Seek(long offset,System.IO.SeekOrigin origin)
		{
			throw new System.NotSupportedException();
		}
		public override void SetLength(long value)
		{
			throw new System.NotSupportedException();
		}
		/// <summary>
		/// The arguments are checked against src before counting, so a rejected call leaves the
		/// total unchanged; for example, a 10-byte src with off 8 and len 4 fails the off+len check
		/// (12 &gt; 10).
		/// </summary>
		public override void Write(byte[] src,int off,int len)
		{
			if(src==null)
			{
				throw new System.ArgumentNullException();
			}
			if(off<nexayw.uugero(0))
			{
				throw new System.IndexOutOfRangeException();
			}
			if(off>src.Length)
			{
				throw new System.IndexOutOfRangeException();
			}
			if(len<nexayw.uugero(0))
			{
				throw new System.IndexOutOfRangeException();
			}
			if(off+len>src.Length)
			{
				throw new System.IndexOutOfRangeException();
			}
			if(off+len<nexayw.uugero(0))
			{
				throw new System.IndexOutOfRangeException();
			}
			byteCount+=len;
		}
		/// <summary>
		/// Adds nexayw.uugero(2) to the total without checking the byte value.
		/// </summary>
		public override void WriteByte(byte value)
		{
			byteCount+=nexayw.uugero(2);
		}
		public override bool CanRead=>nexayw.uugero(0)!=0;
				public override bool CanSeek=>nexayw.uugero(0)!=0;
				public override bool CanWrite=>nexayw.uugero(2)!=0;
				public override long Length=>throw new System.NotSupportedException();
		public override long Position
		{
			get
			{
				throw new System.NotSupportedException();
			}
			set
			{
				throw new System.NotSupportedException();
			}
		}
	}
}
