/*
 * Implements a write-only in-memory stream that stores bytes as a list of finished byte-array
 * chunks plus one current buffer being filled. Writes copy into that buffer. When it fills, the
 * buffer itself moves into the chunk list and a replacement is allocated, which may be larger. The
 * array overload of cqjibc can append a large array as its own chunk without copying it. The
 * content comes back out as one array from ypb, as the chunk list from ypc, or written to another
 * stream by ypd, and ypa gives the total length.
 */
using System;
using System.Collections;
using System.IO;


namespace IronPdf.Extensions
{
	internal class newzyx : System.IO.Stream
	{
		/// <summary>
		/// Holds finished chunks in write order; the bytes in these chunks plus the first
		/// bufferPosition bytes of buffer make up the whole content, and length is their sum.
		/// </summary>
		private readonly System.Collections.ArrayList chunks;
		private byte[] buffer;
		private int bufferPosition;
		private int length;
		public newzyx() : this(nexayw.uugero(17))
		{
		}
		/// <summary>
		/// The size is rounded up by doubling from the start value until it is at least
		/// initialSize, so the result is the smallest start·2^k not below it.
		/// </summary>
		public newzyx(int initialSize)
		{
			this.chunks = new System.Collections.ArrayList();
			if (initialSize <= 0 || initialSize > nexayw.uugero(595))
			{
				throw new ArgumentException(string.Format(nexayx.ecopfq("", 59386), initialSize));
			}
			int size = nexayw.uugero(38);
			while (size < initialSize)
			{
				size <<= 1;
			}
			this.buffer = new byte[size];
		}
		private void FlushBuffer()
		{
			this.FlushBuffer(1);
		}
		/// <summary>
		/// An empty buffer is left as is. A partly filled buffer has its bytes copied into a new
		/// chunk and is then reused. A full buffer is handed over as a chunk without copying, and a
		/// new one is allocated that doubles toward a target grown from length. Doubling stops
		/// early once it reaches minimumSize, so the parameterless overload, passing 1, grows by at
		/// most one doubling. If the old size already meets the target, the new buffer keeps the
		/// old size.
		/// </summary>
		private void FlushBuffer(int minimumSize)
		{
			if (minimumSize < 0)
			{
				throw new ArgumentException();
			}
			if (this.bufferPosition == 0)
			{
				return;
			}
			if (this.bufferPosition != this.buffer.Length)
			{
				byte[] chunk = new byte[this.bufferPosition];
				Array.Copy(this.buffer, 0, chunk, 0, this.bufferPosition);
				this.chunks.Add(chunk);
			}
			else
			{
				this.chunks.Add(this.buffer);
				int size = this.buffer.Length;
				int target = Math.Max(1, this.length >> nexayw.uugero(87)) << nexayw.uugero(37);
				this.buffer = null;
				while (size < target)
				{
					size <<= 1;
					if (size >= minimumSize)
					{
						break;
					}
				}
				this.buffer = new byte[size];
			}
			this.bufferPosition = 0;
		}
		/// <summary>
		/// Passing the remaining count to FlushBuffer lets the next buffer grow toward fitting the
		/// rest of the write. Every path that fills the buffer flushes it at once, so buffer is
		/// never left full between calls.
		/// </summary>
		private void WriteCore(byte[] source, int offset, int count)
		{
			while (count > 0)
			{
				int free = this.buffer.Length - this.bufferPosition;
				int toCopy = (count > free) ? free : count;
				Array.Copy(source, offset, this.buffer, this.bufferPosition, toCopy);
				this.length += toCopy;
				this.bufferPosition += toCopy;
				offset += toCopy;
				count -= toCopy;
				if (this.bufferPosition == this.buffer.Length)
				{
					this.FlushBuffer(count);
				}
			}
		}
		public void cqjibc(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException();
			}
			if (data.Length == 0)
			{
				return;
			}
			if (data.Length <= nexayw.uugero(6))
			{
				this.Write(data, 0, data.Length);
				return;
			}
			// Medium arrays are copied only when buffered data already exists and the array fits
			// in the free space; otherwise the pending bytes are flushed first so order is kept,
			// and the caller's array is stored by reference.
			if (data.Length <= nexayw.uugero(37) && this.bufferPosition > 0 && this.buffer.Length - this.bufferPosition > data.Length)
			{
				this.Write(data, 0, data.Length);
				return;
			}
			this.FlushBuffer();
			this.length += data.Length;
			this.chunks.Add(data);
		}
		public void cqjibc(byte[][] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException();
			}
			for (int i = 0; i < data.Length; i++)
			{
				this.cqjibc(data[i]);
			}
		}
		public override void Flush()
		{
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
		public long ypa()
		{
			return this.length;
		}
		/// <summary>
		/// Builds one array of length bytes from the chunks and the buffered tail without flushing,
		/// so the stream's state is unchanged.
		/// </summary>
		public byte[] ypb()
		{
			byte[] result = new byte[this.length];
			int offset = 0;
			int count = this.chunks.Count;
			for (int i = 0; i < count; i++)
			{
				byte[] chunk = (byte[])this.chunks[i];
				Array.Copy(chunk, 0, result, offset, chunk.Length);
				offset += chunk.Length;
			}
			if (this.bufferPosition > 0)
			{
				Array.Copy(this.buffer, 0, result, offset, this.bufferPosition);
			}
			return result;
		}
		/// <summary>
		/// Flushing first turns the buffered tail into a chunk. The returned array holds references
		/// to the stream's own chunk arrays.
		/// </summary>
		public byte[][] ypc()
		{
			this.FlushBuffer();
			byte[][] result = new byte[this.chunks.Count][];
			this.chunks.CopyTo(result);
			return result;
		}
		public override string ToString()
		{
			return string.Format(nexayx.ecopfq("", 61711), this.ypa(), this.chunks.Count, this.bufferPosition);
		}
		public long cqjibc(Stream input)
		{
			if (input == null)
			{
				throw new ArgumentNullException();
			}
			long start = this.length;
			while (true)
			{
				// Because the buffer is never left full, the requested count here is never zero,
				// so a zero result can only mean the input is exhausted.
				int read = input.Read(this.buffer, this.bufferPosition, this.buffer.Length - this.bufferPosition);
				if (read <= 0)
				{
					return this.length - start;
				}
				this.bufferPosition += read;
				this.length += read;
				if (this.bufferPosition == this.buffer.Length)
				{
					this.FlushBuffer();
				}
			}
		}
		public override void Write(byte[] src, int off, int len)
		{
			if (src == null)
			{
				throw new ArgumentNullException();
			}
			// The last check catches overflow: off 10 with len int.MaxValue wraps off + len
			// negative, which passes the previous test.
			if (off < 0 || off > src.Length || len < 0 || off + len > src.Length || off + len < 0)
			{
				throw new IndexOutOfRangeException();
			}
			this.WriteCore(src, off, len);
		}
		public override void WriteByte(byte value)
		{
			// No bounds check is needed here, because every write path flushes as soon as the
			// buffer fills.
			this.buffer[this.bufferPosition] = value;
			int position = this.bufferPosition + 1;
			this.bufferPosition = position;
			this.length += 1;
			if (position == this.buffer.Length)
			{
				this.FlushBuffer();
			}
		}
		/// <summary>
		/// Writes chunks then the buffered tail without changing state, so it can be called
		/// repeatedly.
		/// </summary>
		public void ypd(Stream output)
		{
			if (output == null)
			{
				throw new ArgumentNullException();
			}
			int count = this.chunks.Count;
			for (int i = 0; i < count; i++)
			{
				byte[] chunk = (byte[])this.chunks[i];
				output.Write(chunk, 0, chunk.Length);
			}
			if (this.bufferPosition > 0)
			{
				output.Write(this.buffer, 0, this.bufferPosition);
			}
		}
		public override bool CanRead
		{
			get
			{
				return false;
			}
		}
		public override bool CanSeek
		{
			get
			{
				return false;
			}
		}
		public override bool CanWrite
		{
			get
			{
				return true;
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
