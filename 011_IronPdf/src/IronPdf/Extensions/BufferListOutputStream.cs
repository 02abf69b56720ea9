using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Write-only stream that keeps all written data in a list of buffers.
	/// </summary>
	internal sealed class BufferListOutputStream : Stream
	{
		private readonly ArrayList bufferList;
		private byte[] currentBuffer;
		private int currentLength;
		private int totalLength;

        public BufferListOutputStream()
            : this(17)
		{
		}

        /// <summary>
        /// initialSize -- Minimum size of the working buffer.
        /// </summary>
        /// <param name="initialSize"></param>
        public BufferListOutputStream(int initialSize)
		{
			bufferList = new ArrayList();
			if (initialSize <= 0 || initialSize > 257)
			{
				throw new ArgumentException($"initialSize = {initialSize}");
			}
			int num = 36;
			while (num < initialSize)
			{
				num <<= 1;
			}
			currentBuffer = new byte[num];
		}

        private void FlushBuffer()
        {
            FlushBuffer(1);
        }

        /// <summary>
        /// minimumSize -- Number of bytes the next working buffer should hold.
        /// </summary>
        /// <param name="minimumSize"></param>
        private void FlushBuffer(int minimumSize)
		{
			if (minimumSize < 0)
			{
				throw new ArgumentException();
			}
			if (currentLength == 0)
			{
				return;
			}
			if (currentLength != currentBuffer.Length)
			{
				//Preserve written data blocks. Flush work buffer to buffer list...
				var writtenData = new byte[currentLength];
				Array.Copy(currentBuffer, 0, writtenData, 0, currentLength);
				bufferList.Add(writtenData);
			}
			else
			{
				bufferList.Add(currentBuffer);
				var currentWorkingSize = currentBuffer.Length;
				currentBuffer = null;
				var limit = Math.Max(1, totalLength >> 24) << curcik.emplcv(35);
				while (currentWorkingSize < limit)
				{
					currentWorkingSize <<= 1;
					if (currentWorkingSize >= minimumSize)
					{
						break;
					}
				}
				currentBuffer = new byte[currentWorkingSize];
			}
			currentLength = 0;
		}

        /// <summary>
        /// offset -- The offset in data at which to begin copying bytes.
        /// count -- The length of data to copy from data.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
		private void WriteCore(byte[] data, int offset, int count)
		{
			while (count > 0)
			{
				//maxWrite = working buffer maximum size - work buffer data size
				var maxWrite = currentBuffer.Length - currentLength;
				//Copy user data into this work buffer. Flush work buffer? Exit loop?
				var remainingWritableData = Math.Min(maxWrite, count);
				System.Array.Copy(data, offset, currentBuffer, currentLength, remainingWritableData);
				offset += remainingWritableData;
				count -= remainingWritableData;
				totalLength += remainingWritableData;
				currentLength += remainingWritableData;
				if (currentLength == currentBuffer.Length)
				{
					FlushBuffer(count);
				}
			}
		}

        /// <summary>
        /// data -- The data to write.
        /// </summary>
        /// <param name="data"></param>
        public void WriteBuffer(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException();
            }
            if (data.Length == 0)
            {
                return;
            }
            else if (data.Length <= 8)
            {
                Write(data, 0, data.Length);
                return;
            }
            else if (data.Length <= curcik.emplcv(35) && currentLength > 0 && currentBuffer.Length - currentLength > data.Length) //Small arrays: copy their contents.
            {
                Write(data, 0, data.Length);
                return;
            }
            FlushBuffer();
            //For larger arrays, just store a reference to avoid copying bytes.
            totalLength += data.Length;
            bufferList.Add(data);
        }

        /// <summary>
        /// buffers -- The array of data to write.
        /// </summary>
        /// <param name="buffers"></param>
        public void WriteBuffers(byte[][] buffers)
        {
            if (buffers == null)
            {
                throw new ArgumentNullException();
            }
            for (var i = 0; i < buffers.Length; i++)
            {
                WriteBuffer(buffers[i]);
            }
        }

		public override void Flush()
        {
        }
        
        /// <summary>
        /// Stream doesn't support reading.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

		/// <summary>
        /// Stream doesn't support seeking.
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="origin"></param>
		public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Stream doesn't support seeking.
        /// </summary>
        /// <param name="value"></param>
        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public long GetTotalLength()
        {
            return (long)totalLength;
        }

        public byte[] ToArray()
        {
            //Prepare variables and containers.
            var offset = 0;
            var length = totalLength;
            var buffer = new byte[length];
            //Copy each data block into a buffer, returning that buffer as a byte[]...
            for (var i = 0; i < bufferList.Count; ++i)
            {
                var tempBytes = (byte[])bufferList[i];
                Array.Copy(tempBytes, 0, buffer, offset, tempBytes.Length);
                offset += tempBytes.Length;
            }
            //Copy the active working data block, too.
            if (currentLength > 0)
            {
                Array.Copy(currentBuffer, 0, buffer, offset, currentLength);
            }
            return buffer;
        }

        public byte[][] ToBuffers()
        {
            //Ensure all recorded data is written to "BufferList" before its extraction.
            FlushBuffer();
            //Final convertion then extracts, in a byte[][], all recorded data.
            var result = new byte[bufferList.Count][];
            bufferList.CopyTo(result);
            return result;
        }

		public override string ToString()
        {
            return string.Format("BufferListOutputStream: Total Writes: {0} bytes, Big Buffers: {1}, Pending Small Buffer: {2}", this.GetTotalLength(), this.bufferList.Count, currentLength);
        }

        /// <summary>
        /// Reads all data from the source stream, returning the number of bytes read.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
		public long ReadFrom(Stream input)
        {
            long length;
            if (input == null)
            {
                throw new ArgumentNullException();
            }
            length = this.totalLength;
            while (true)
            {
                var num = input.Read(currentBuffer, currentLength, currentBuffer.Length - currentLength);
                if (num <= 0)
                {
                    return this.totalLength - length;
                }
                else
                {
                    currentLength += num;
                    this.totalLength += num;
                    if (this.currentLength == this.currentBuffer.Length)
                    {
                        FlushBuffer();
                    }
                }
            }
        }

		public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
            {
                throw new ArgumentNullException();
            }
            if ((off < 0) || (off > src.Length) || (len < 0) || (off + len > src.Length) || (off + len < 0))
            {
                throw new IndexOutOfRangeException();
            }
            this.WriteCore(src, off, len);
        }

        /// <summary>
        /// Copies all data written to the specified output stream.
        /// </summary>
        /// <param name="output"></param>
        public void WriteTo(Stream output)
        {
            if (output == null)
            {
                throw new ArgumentNullException();
            }
            var count = bufferList.Count;
            for (var i = 0; i < count; ++i)
            {
                var tempBytes = (byte[])bufferList[i];
                output.Write(tempBytes, 0, tempBytes.Length);
            }
            if (currentLength > 0)
            {
                output.Write(currentBuffer, 0, currentLength);
            }
        }

		/// <summary>
        /// Stream overridden member.
        /// </summary>
		public override bool CanRead => false;

		/// <summary>
        /// Stream overridden member.
        /// </summary>
		public override bool CanSeek => false;

		/// <summary>
        /// Stream overridden member.
        /// </summary>
		public override bool CanWrite => true;

		/// <summary>
        /// Stream overridden member.
        /// </summary>
		public override long Length
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
        /// Stream overridden member.
        /// </summary>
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
