using System;
using System.Collections;
using System.IO;


namespace IronPdf.Extensions
{
	/// <summary>
	/// a buffering class to allow translation from one buffer to other.
	/// </summary>
	internal sealed class ChunkedBufferStream
		: Stream
	{
		public ChunkedBufferStream() : this(19)
		{
		}

		private readonly ArrayList chunks = new ArrayList();
		private byte[] currentBuffer;
		private int currentPosition;
		private int totalLength;

		/// <summary>
		/// Creates the buffer with the given initial block size.
		/// </summary>
		public ChunkedBufferStream(int initialSize)
		{
			if (initialSize <= 0 || initialSize > 0x1a3)
			{
				throw new ArgumentException($"{nameof(initialSize)} = `{initialSize}`"
			);
			}

			var length = 0x26;
			while (length < initialSize)
			{
				length <<= 1;
			}

			currentBuffer = new byte[length];
		}
		/// <summary>
		/// Ensures that we have a large enough buffer for the given size.
		/// </summary>
		private void StartNewBuffer()
		{
			this.StartNewBuffer(1);
		}

		private void StartNewBuffer(
			int minimumSize)
		{
			if (minimumSize < 0)
			{
				throw new ArgumentException();
			}

			if (currentPosition == 0)
			{
				return;
			}

			if (currentPosition != currentBuffer.Length)
			{
				byte[] partial = new byte[currentPosition];
				System.Array.Copy(currentBuffer, 0, partial, 0, currentPosition);
				chunks.Add(partial);
			}
			else
			{
				chunks.Add(currentBuffer);

				int newSize = currentBuffer.Length;
				currentBuffer = null;
				int limit = Math.Max(1, totalLength >> 10) << 12;
				while (newSize < limit)
				{
					newSize <<= 1;
					if (newSize >= minimumSize)
					{
						break;
					}
				}
				currentBuffer = new byte[newSize];
			}
			currentPosition = 0;
		}

		/// <summary>
		/// Internal receiving method.
		/// </summary>
		private void Append(
			byte[] data,
			int offset,
			int count)
		{
			while (count > 0)
			{
                int avail = currentBuffer.Length - currentPosition;

                int copy = count < avail ? count : avail;
				System.Array.Copy(data, offset, currentBuffer, currentPosition, copy);
				offset += copy;
				totalLength += copy;
				count -= copy;
				currentPosition += copy;

				if (currentPosition == currentBuffer.Length)
				{
					StartNewBuffer(count);
				}
			}
		}

		/// <summary>
		/// Send in a byte array to be buffered.
		/// </summary>
		public void AddBuffer(
			byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException();
			}

			var length = data.Length;
			if (length == 0)
			{
				return;
			}

			int bufLen = data.Length;
			if (bufLen <= 8)
			{
				Write(data, 0, data.Length);
				return;
			}

			if (bufLen <= 0x20
                && currentPosition > 0
                && (currentBuffer.Length - currentPosition) > data.Length)
            {
                Write(data, 0, data.Length);
                return;
            }
            else
            {
                StartNewBuffer();
            }

			chunks.Add(data);
			totalLength += data.Length;
		}

		/// <summary>
		/// Sends each of the given byte arrays to be buffered.
		/// </summary>
		public void AddBuffers(byte[][] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException();
			}

			for (int c = 0; c < data.Length; c++)
			{
				AddBuffer(
					data[c]);
			}
		}

		/// <summary>
		/// This is a no-op in this class
		/// </summary>
		public override void Flush()
		{
		}

		/// <summary>
		/// Returns false as you can never read from this buffer.
		/// </summary>
		public override bool CanRead => false;

		/// <summary>
		/// Returns false as you can never seek in this buffer.
		/// </summary>
		public override bool CanSeek => false;

		/// <summary>
		/// Returns true as you can write to this buffer.
		/// </summary>
		public override bool CanWrite => true;

		/// <summary>
		/// This is unsupported in this class.
		/// Throws a <seealso cref="NotSupportedException"/>
		/// </summary>
		public override int Read(
			byte[] buffer,
			int offset,
			int count)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// This is unsupported in this class.
		/// Throws a <seealso cref="NotSupportedException"/>
		/// </summary>
		public override long Length => throw new NotSupportedException();

		/// <summary>
		/// This is unsupported in this class.
		/// Throws a <seealso cref="NotSupportedException"/>
		/// </summary>
		public override long Position
		{
			get => throw new NotSupportedException();
			set => throw new NotSupportedException();
		}
		/// <summary>
		/// This is unsupported in this class.
		/// Throws a <seealso cref="NotSupportedException"/>
		/// </summary>
		public override long Seek(
			long offset,
			SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// This is unsupported in this class.
		/// Throws a <seealso cref="NotSupportedException"/>
		/// </summary>
		public override void SetLength(
			long value)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returns the total bytes written to this buffer.
		/// </summary>
		public long GetTotalLength() => totalLength;

		/// <summary>
		/// Returns the total contents of this buffer in a byte array.
		/// </summary>
		public byte[] ToArray()
		{
			byte[] tgt = new byte[totalLength];

			int targetPtr, count;
			byte[] buffer;

			targetPtr = 0;

			int length = chunks.Count;

			for (count = 0; count < length; count += 1)
			{
				buffer = (byte[])chunks[count];
                System.Array.Copy(buffer, 0, tgt, targetPtr, buffer.Length);
				targetPtr += buffer.Length;
			}

			if (currentPosition > 0)
			{
                System.Array.Copy(currentBuffer, 0, tgt, targetPtr, currentPosition);
			}

			return tgt;
		}
		/// <summary>
		/// Returns all the buffers we already have.
		/// </summary>
		public byte[][] GetBuffers()
		{
			byte[][] target = null;

			StartNewBuffer();

			target = new byte[chunks.Count][];
			chunks.CopyTo(target);
			return target;
		}

		/// <summary>
		/// Returns a string containing the amount of memory used.
		/// </summary>
		public override string ToString()
		{
			return $"{GetTotalLength()} in {chunks.Count} buffers, plus {currentPosition} in the last buffer";
		}

		/// <summary>
		/// Appends the contents of <paramref name="source"/> into this buffer.
		/// </summary>
		public long ReadFrom(Stream source)
		{
			if (source == null)
			{
				throw new ArgumentNullException();
			}

            var start = totalLength;

            for (;;)
            {
                int avail = currentBuffer.Length - currentPosition;
                if (avail <= 0)
                {
                    StartNewBuffer();
                    continue;
                }

                int read = source.Read(currentBuffer, currentPosition, avail);
                if (read <= 0)
                {
                    break;
                }

                currentPosition += read;
                totalLength += read;
            }

            return totalLength - start;
        }

        /// <summary>
        /// Puts bytes into this array.
        /// </summary>
        public override void Write(
			byte[] src,
			int off,
			int len)
		{
			if (src == null)
			{
				throw new ArgumentNullException();
			}

			if (off < 0)
			{
				throw new IndexOutOfRangeException();
			}

			if (off > src.Length)
			{
				throw new IndexOutOfRangeException();
			}

			if (off + len > src.Length)
			{
				throw new IndexOutOfRangeException();
			}

			if (len < 0)
			{
				throw new IndexOutOfRangeException();
			}
			if (off + len < 0)
			{
				throw new IndexOutOfRangeException();
			}

			Append(src, off, len);
		}

		/// <summary>
		/// Writes the contents of this buffer to the output <paramref name="output"/>.
		/// </summary>
		public void WriteTo(Stream output)
		{
			if (output == null)
			{
				throw new ArgumentNullException();
			}

			int count = chunks.Count;
			for (int c = 0; c < count; c += 1)
			{
				byte[] d;
				d = (byte[])chunks[c];
				output.Write(d, 0, d.Length);
			}

			if (currentPosition > 0)
			{
				output.Write(currentBuffer, 0, currentPosition);
			}
		}
	}
}
