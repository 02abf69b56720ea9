/*
 * Provides write-only byte sinks that hold output until it is copied to a destination stream.
 * BufferChainStream stores data as a list of filled arrays plus one partly filled array, so it
 * grows without reallocating and copying. ChainedOutputBuffer, MemoryOutputBuffer and
 * TempFileOutputBuffer each pair a stream to write into (GetStream) with a WriteTo that replays
 * the held bytes. They hold them in a buffer chain, a MemoryStream or a temp file respectively.
 * CountingStream keeps only a byte count, and EmbeddedResourceContent writes a named resource's
 * bytes on demand.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Write-only stream. Reading, seeking, Length and Position all throw NotSupportedException.
	/// Written bytes go into currentBuffer until it fills, then it moves into completedBuffers.
	/// totalLength counts every byte appended through Write, WriteByte, AppendBuffer or ReadFrom.
	/// </summary>
	internal sealed class BufferChainStream : global::System.IO.Stream
	{
		public BufferChainStream()
			: this(ConstantTable.GetInt32(16))
		{
		}

		/// <summary>
		/// Validates bufferSize, then doubles a starting capacity until it is at least bufferSize.
		/// The result rounds the request up to that start size times a power of two.
		/// </summary>
		public BufferChainStream(int bufferSize)
		{
			completedBuffers = new global::System.Collections.ArrayList();
			if (bufferSize <= ConstantTable.GetInt32(0) || bufferSize > ConstantTable.GetInt32(1291))
			{
				throw new global::System.ArgumentException($"bufferSize \"{bufferSize}\" must be in a range from 1 to 1291");
			}
			int num = ConstantTable.GetInt32(36);
			while (num < bufferSize)
			{
				num <<= ConstantTable.GetInt32(1);
			}
			currentBuffer = new byte[num];
		}

		private void FlushCurrentBuffer()
			=> FlushCurrentBuffer(ConstantTable.GetInt32(1));

		/// <summary>
		/// Moves the used part of currentBuffer into completedBuffers and empties it. A full buffer
		/// is handed over as is and replaced by a larger one. A partial one is copied to an
		/// exact-size array so the current array can be reused.
		/// </summary>
		private void FlushCurrentBuffer(int sizeLimit)
		{
			if (sizeLimit < ConstantTable.GetInt32(0))
			{
				throw new global::System.ArgumentException();
			}
			// Nothing written since the last flush, so no empty array is added to the chain.
			if (currentLength == 0)
			{
				return;
			}
			int num = currentLength;
			int num2 = currentBuffer.Length;
			if (num != num2)
			{
				byte[] array = new byte[currentLength];
				global::System.Array.Copy(currentBuffer, ConstantTable.GetInt32(0), array, ConstantTable.GetInt32(0), currentLength);
				completedBuffers.Add(array);
			}
			else
			{
				// The full array itself is stored, not copied, so a fresh array must be allocated
				// before any further write.
				completedBuffers.Add(currentBuffer);
				int num3 = currentBuffer.Length;
				currentBuffer = null;
				// The new buffer's target size grows with totalLength. Starting from the old size,
				// the loop doubles until it reaches that target, stopping early once the size
				// reaches sizeLimit. AppendBytes passes its remaining byte count as the limit.
				int num4 = totalLength >> ConstantTable.GetInt32(88);
				int num5 = global::System.Math.Max(ConstantTable.GetInt32(1), num4) << ConstantTable.GetInt32(35);
				while (num3 < num5)
				{
					num3 <<= ConstantTable.GetInt32(1);
					if (num3 >= sizeLimit)
					{
						break;
					}
				}
				currentBuffer = new byte[num3];
			}
			currentLength = ConstantTable.GetInt32(0);
		}

		/// <summary>
		/// Copies in pieces that fit the free space and flushes each time the buffer fills. For
		/// example, 10 bytes with 4 free copies 4, flushes, then copies the other 6 into the new
		/// buffer.
		/// </summary>
		private void AppendBytes(byte[] buffer, int offset, int count)
		{
			while (count > ConstantTable.GetInt32(0))
			{
				int num = currentBuffer.Length - currentLength;
				int num5 = global::System.Math.Min(count, num);
				global::System.Array.Copy(buffer, offset, currentBuffer, currentLength, num5);
				currentLength += num5;
				totalLength += num5;
				count -= num5;
				offset += num5;
				if (currentLength == currentBuffer.Length)
				{
					FlushCurrentBuffer(count);
				}
			}
		}

		/// <summary>
		/// Small arrays, and medium ones that fit in a partly filled current buffer, are copied via
		/// Write. Otherwise the current buffer is flushed and the caller's array is stored by
		/// reference, so changing it afterwards changes the stream's content.
		/// </summary>
		public void AppendBuffer(byte[] buffer)
		{
			if (buffer == null)
			{
				throw new global::System.ArgumentNullException();
			}
			if (buffer.Length == 0)
			{
				return;
			}
			int num = buffer.Length;
			int num2 = ConstantTable.GetInt32(4);
			if (num <= num2)
			{
				Write(buffer, ConstantTable.GetInt32(0), buffer.Length);
			}
			else if (buffer.Length <= ConstantTable.GetInt32(35) && currentLength > ConstantTable.GetInt32(0) && currentBuffer.Length - currentLength > buffer.Length)
			{
				Write(buffer, ConstantTable.GetInt32(0), buffer.Length);
			}
			else
			{
				// Flushing first keeps bytes already written ahead of the appended array in chain
				// order.
				FlushCurrentBuffer();
				completedBuffers.Add(buffer);
				totalLength += buffer.Length;
			}
		}

		public void AppendBuffers(byte[][] buffers)
		{
			if (buffers == null)
			{
				throw new global::System.ArgumentNullException();
			}
			int num = ConstantTable.GetInt32(0);
			while (num < buffers.Length)
			{
				AppendBuffer(buffers[num]);
				num += ConstantTable.GetInt32(1);
			}
		}

		public override void Flush()
		{
		}

		public override int Read(byte[] buffer, int offset, int count)
			=> throw new global::System.NotSupportedException();

		/// <summary>
		/// Resets the counts and drops completed arrays, but keeps the current array for reuse.
		/// </summary>
		public void Clear()
		{
			completedBuffers.Clear();
			currentLength = ConstantTable.GetInt32(0);
			totalLength = ConstantTable.GetInt32(0);
		}

		public override long Seek(long offset, global::System.IO.SeekOrigin origin)
			=> throw new global::System.NotSupportedException();

		public override void SetLength(long value)
			=> throw new global::System.NotSupportedException();

		public long GetTotalLength()
			=> totalLength;

		/// <summary>
		/// Flushes first so partly written bytes are included. The result lists every array in
		/// write order, with nothing left in the current buffer.
		/// </summary>
		public byte[][] ToBufferArray()
		{
			byte[][] array = null;
			FlushCurrentBuffer();
			array = new byte[completedBuffers.Count][];
			completedBuffers.CopyTo(array);
			return array;
		}

		public override string ToString()
			=> string.Format("Total length \"{0}\" Full buffers \"{1}\" Buffer used \"{2}\"", GetTotalLength(), completedBuffers.Count, currentLength);

		/// <summary>
		/// Reads input straight into the free space of currentBuffer until Read returns zero or
		/// less, flushing whenever it fills. Returns only the bytes added by this call: totalLength
		/// 100 before and 350 after returns 250.
		/// </summary>
		public long ReadFrom(global::System.IO.Stream input)
		{
			if (input == null)
			{
				throw new global::System.ArgumentNullException();
			}
			long num = totalLength;
			while (true)
			{
				int num2 = input.Read(currentBuffer, currentLength, currentBuffer.Length - currentLength);
				currentLength += num2;
				if (num2 <= 0)
				{
					break;
				}
				totalLength += num2;
				if (currentLength != currentBuffer.Length)
				{
					continue;
				}
				FlushCurrentBuffer();
			}
			return totalLength - num;
		}

		/// <summary>
		/// Checks that off and len describe a range inside src, including the sum's overflow to a
		/// negative value, before copying.
		/// </summary>
		public override void Write(byte[] src, int off, int len)
		{
			if (src == null)
			{
				throw new global::System.ArgumentNullException();
			}
			if (off < ConstantTable.GetInt32(0) || off > src.Length)
			{
				throw new global::System.IndexOutOfRangeException();
			}
			if (len < ConstantTable.GetInt32(0) || off + len > src.Length || off + len < ConstantTable.GetInt32(0))
			{
				throw new global::System.IndexOutOfRangeException();
			}
			AppendBytes(src, off, len);
		}

		/// <summary>
		/// No flush check is needed before the store, because every path that fills the buffer
		/// flushes immediately.
		/// </summary>
		public override void WriteByte(byte value)
		{
			currentBuffer[currentLength] = value;
			currentLength += ConstantTable.GetInt32(1);
			totalLength++;
			if (currentLength == currentBuffer.Length)
			{
				FlushCurrentBuffer();
			}
		}

		/// <summary>
		/// Writes completed arrays in order, then the partial tail. Unlike ToBufferArray, nothing
		/// is flushed or changed.
		/// </summary>
		public void WriteContentTo(global::System.IO.Stream output)
		{
			if (output == null)
			{
				throw new global::System.ArgumentNullException();
			}
			int count = completedBuffers.Count;
			int num = ConstantTable.GetInt32(0);
			while (num < count)
			{
				byte[] array = (byte[])completedBuffers[num];
				output.Write(array, ConstantTable.GetInt32(0), array.Length);
				num += ConstantTable.GetInt32(1);
			}
			if (currentLength > ConstantTable.GetInt32(0))
			{
				output.Write(currentBuffer, ConstantTable.GetInt32(0), currentLength);
			}
		}

		public override bool CanRead
			=> ConstantTable.GetInt32(0) != 0;

		public override bool CanSeek
			=> ConstantTable.GetInt32(0) != 0;

		public override bool CanWrite
			=> ConstantTable.GetInt32(1) != 0;

		public override long Length
			=> throw new global::System.NotSupportedException();

		public override long Position
		{
			get
				=> throw new global::System.NotSupportedException();
			set
				=> throw new global::System.NotSupportedException();
		}

		/// <summary>
		/// Never left full after a write returns, because filling it triggers a flush.
		/// </summary>
		private byte[] currentBuffer;

		/// <summary>
		/// Number of bytes used in currentBuffer.
		/// </summary>
		private int currentLength;

		/// <summary>
		/// Running total of bytes appended since construction or the last Clear. GetTotalLength and
		/// ReadFrom's result come from it.
		/// </summary>
		private int totalLength;

		/// <summary>
		/// Holds byte[] entries in write order, each fully used.
		/// </summary>
		private readonly global::System.Collections.ArrayList completedBuffers;
	}
	/// <summary>
	/// Buffers output in a file from Path.GetTempFileName so it need not stay in memory. All writes
	/// through GetStream must finish before WriteTo, which disposes that stream.
	/// </summary>
	internal sealed class TempFileOutputBuffer : IOutputBuffer
	{
		public TempFileOutputBuffer()
		{
			tempFilePath = global::System.IO.Path.GetTempFileName();
			fileStream = new global::System.IO.BufferedStream(new global::System.IO.FileStream(tempFilePath, (global::System.IO.FileMode)ConstantTable.GetInt32(2)));
		}

		public global::System.IO.Stream GetStream()
			=> fileStream;

		public void WriteTo(global::System.IO.Stream output)
		{
			// Disposing flushes the BufferedStream and closes the file so it can be reopened for
			// reading.
			fileStream.Dispose();
			global::System.IO.BufferedStream bufferedStream = new global::System.IO.BufferedStream(new global::System.IO.FileStream(tempFilePath, (global::System.IO.FileMode)ConstantTable.GetInt32(3)));
			byte[] array = new byte[ConstantTable.GetInt32(2259)];
			int num;
			while ((num = bufferedStream.Read(array, ConstantTable.GetInt32(0), array.Length)) > ConstantTable.GetInt32(0))
			{
				output.Write(array, ConstantTable.GetInt32(0), num);
			}
			bufferedStream.Dispose();
			// The temp file is removed after its content has been copied.
			global::System.IO.File.Delete(tempFilePath);
		}

		private readonly global::System.IO.BufferedStream fileStream;

		private readonly string tempFilePath;
	}
	/// <summary>
	/// Output buffer backed by a BufferChainStream; WriteTo copies the chain without flushing it.
	/// </summary>
	internal sealed class ChainedOutputBuffer : IOutputBuffer
	{
		public ChainedOutputBuffer()
			=> stream = new BufferChainStream();

		public global::System.IO.Stream GetStream()
			=> stream;

		public void WriteTo(global::System.IO.Stream output)
			=> stream.WriteContentTo(output);

		private readonly BufferChainStream stream;
	}
	/// <summary>
	/// Output buffer held in a MemoryStream.
	/// </summary>
	internal sealed class MemoryOutputBuffer : IOutputBuffer
	{
		public MemoryOutputBuffer()
			=> memoryStream = new global::System.IO.MemoryStream();

		public global::System.IO.Stream GetStream()
			=> memoryStream;

		/// <summary>
		/// MemoryStream.WriteTo writes the whole content regardless of the current Position.
		/// </summary>
		public void WriteTo(global::System.IO.Stream output)
			=> memoryStream.WriteTo(output);

		private readonly global::System.IO.MemoryStream memoryStream;
	}
	/// <summary>
	/// Discards data and only counts bytes, which gives the size output would have without storing
	/// it.
	/// </summary>
	internal sealed class CountingStream : global::System.IO.Stream
	{
		public override void Flush()
		{
		}

		public long GetBytesWritten()
			=> bytesWritten;

		public override int Read(byte[] buffer, int offset, int count)
			=> throw new global::System.NotSupportedException();

		public override long Seek(long offset, global::System.IO.SeekOrigin origin)
			=> throw new global::System.NotSupportedException();

		public override void SetLength(long value)
			=> throw new global::System.NotSupportedException();

		/// <summary>
		/// Validates the range like BufferChainStream.Write, then adds len without reading src.
		/// </summary>
		public override void Write(byte[] src, int off, int len)
		{
			if (src == null)
			{
				throw new global::System.ArgumentNullException();
			}
			if (off < ConstantTable.GetInt32(0) || off > src.Length)
			{
				throw new global::System.IndexOutOfRangeException();
			}
			if (len < ConstantTable.GetInt32(0) || off + len > src.Length || off + len < ConstantTable.GetInt32(0))
			{
				throw new global::System.IndexOutOfRangeException();
			}
			bytesWritten += len;
		}

		public override void WriteByte(byte value)
			=> bytesWritten += ConstantTable.GetInt32(1);

		public override bool CanRead
			=> ConstantTable.GetInt32(0) != 0;

		public override bool CanSeek
			=> ConstantTable.GetInt32(0) != 0;

		public override bool CanWrite
			=> ConstantTable.GetInt32(1) != 0;

		public override long Length
			=> throw new global::System.NotSupportedException();

		public override long Position
		{
			get
				=> throw new global::System.NotSupportedException();
			set
				=> throw new global::System.NotSupportedException();
		}

		private long bytesWritten;
	}
	/// <summary>
	/// Content read from an embedded resource each time WriteTo is called, with nothing cached
	/// between calls.
	/// </summary>
	internal sealed class EmbeddedResourceContent : ContentSource
	{
		public override void WriteTo(global::System.IO.Stream output)
		{
			byte[] bytes = ResourceReader.ReadBytes(resourceName);
			output.Write(bytes, ConstantTable.GetInt32(0), bytes.Length);
		}

		/// <summary>
		/// Single shared instance for the standard font metrics resource.
		/// </summary>
		public static readonly EmbeddedResourceContent StandardFontMetrics = new EmbeddedResourceContent("PdfWriter.PdfStandardFontMetrics.dat");

		private readonly string resourceName;

		public EmbeddedResourceContent(string resourceName)
			=> this.resourceName = resourceName;
	}
}
