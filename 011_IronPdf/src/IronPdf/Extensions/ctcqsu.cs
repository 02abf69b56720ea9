/*
 * A write-only in-memory stream keeps its bytes as a list of sealed byte-array chunks plus one
 * current buffer, so earlier data is never copied into a bigger array. Writes fill the current
 * buffer, and a full buffer is moved to the list and replaced by a new one that grows with the
 * total written. yfn seals any partial buffer and returns all chunks in order, and yfo writes
 * everything to another stream. Reading, seeking, Length and Position throw NotSupportedException.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ctcqsu : Stream
	{
		/// <summary>
		/// Between public calls bufferPos stays below buffer.Length, because every path that fills
		/// the buffer seals it at once; WriteByte relies on this.
		/// </summary>
		private byte[] buffer;
		private int bufferPos;
		/// <summary>
		/// This counts bytes that were copied and bytes of arrays added directly as chunks.
		/// </summary>
		private int totalLength;
		private readonly ArrayList chunks;

		public ctcqsu()
			: this(ctcrst.rxbajm(18))
		{
		}

		/// <summary>
		/// Rejects sizes outside the range bounded by the two ctcrst.rxbajm values. The size then
		/// doubles from a base value until it is at least initialSize.
		/// </summary>
		public ctcqsu(int initialSize)
		{
			chunks = new ArrayList();
			if (initialSize <= ctcrst.rxbajm(0) || initialSize > ctcrst.rxbajm(595))
			{
				throw new ArgumentException(string.Format(ctcrsw.rxbajm("\u02d8\u02ce\u02ff\u02cb\u02f9\u02d0\u02c1\u02f0\u02dc\u02e5\u02e1\u02f3\u02c2\u02c1\u02da\u02d3\u02de\u02c3\u02e8\u02de\u02f4\u02c2\u02e3\u02d9\u02da\u02fe", 60133), (object)initialSize));
			}
			int size = ctcrst.rxbajm(38);
			while (size < initialSize)
			{
				size <<= ctcrst.rxbajm(1);
			}
			buffer = new byte[size];
		}

		private void NewBuffer()
		{
			NewBuffer(ctcrst.rxbajm(1));
		}

		/// <summary>
		/// An empty buffer is left as it is. A full buffer becomes a chunk and is replaced. A
		/// partial buffer has its used part copied to an exact-size chunk and is then reused from
		/// position zero.
		/// </summary>
		private void NewBuffer(int minSize)
		{
			if (minSize < ctcrst.rxbajm(0))
			{
				throw new ArgumentException();
			}
			if (bufferPos == 0)
			{
				return;
			}
			if (bufferPos == buffer.Length)
			{
				chunks.Add(buffer);
				int size = buffer.Length;
				int limit = Math.Max(ctcrst.rxbajm(1), totalLength >> ctcrst.rxbajm(86)) << ctcrst.rxbajm(37);
				buffer = null;
				// The size doubles only while it is below a limit that grows with totalLength, and
				// the loop stops as soon as it reaches minSize. A minSize no larger than the old
				// length therefore allows at most one doubling.
				while (size < limit)
				{
					size <<= ctcrst.rxbajm(1);
					if (size >= minSize)
					{
						break;
					}
				}
				buffer = new byte[size];
			}
			else
			{
				byte[] chunk = new byte[bufferPos];
				Array.Copy(buffer, ctcrst.rxbajm(0), chunk, ctcrst.rxbajm(0), bufferPos);
				chunks.Add(chunk);
			}
			bufferPos = ctcrst.rxbajm(0);
		}

		private void WriteToBuffer(byte[] src, int offset, int count)
		{
			while (count > ctcrst.rxbajm(0))
			{
				int space = buffer.Length - bufferPos;
				int length = count > space ? space : count;
				Array.Copy(src, offset, buffer, bufferPos, length);
				offset += length;
				count -= length;
				bufferPos += length;
				totalLength += length;
				if (bufferPos == buffer.Length)
				{
					// The remaining count is passed so the next buffer can be sized toward the
					// bytes still to copy.
					NewBuffer(count);
				}
			}
		}

		public void ecnslz(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException();
			}
			if (data.Length == 0)
			{
				return;
			}
			if (data.Length <= ctcrst.rxbajm(7))
			{
				Write(data, ctcrst.rxbajm(0), data.Length);
				return;
			}
			// Medium arrays are copied only into a buffer that already holds data and has strictly
			// more free space than the array needs.
			if (data.Length <= ctcrst.rxbajm(37) && bufferPos > ctcrst.rxbajm(0) && buffer.Length - bufferPos > data.Length)
			{
				Write(data, ctcrst.rxbajm(0), data.Length);
				return;
			}
			// The partial buffer is sealed first, so chunk order matches write order. The caller's
			// array is then kept by reference, not copied.
			NewBuffer();
			chunks.Add(data);
			totalLength += data.Length;
		}

		public void ecnslz(byte[][] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException();
			}
			for (int i = ctcrst.rxbajm(0); i < data.Length; i += ctcrst.rxbajm(1))
			{
				// A null element throws, but only after the elements before it have been added.
				ecnslz(data[i]);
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

		public long yfl()
		{
			return totalLength;
		}

		public byte[][] yfn()
		{
			// Sealing makes pending bytes the last chunk, and later writes start again at position
			// zero of the same buffer.
			NewBuffer();
			byte[][] result = new byte[chunks.Count][];
			chunks.CopyTo(result);
			return result;
		}

		public override string ToString()
		{
			return string.Format(ctcrsw.rxbajm("\u07d7\u07dd\u07cd\u07e6\u07dd\u079f\u07df\u07d6\u07fb\u07dd\u07e8\u07e9\u07ce\u07db\u07d5\u07e8\u07e9\u07c3\u07db\u07f7\u07f9\u07ce\u07e8\u07c1\u07db\u07e9\u07f7\u07bf\u07d3\u07f5\u07cd\u07bf\u07e9", 62100), (object)yfl(), (object)chunks.Count, (object)bufferPos);
		}

		public long ecnslz(Stream input)
		{
			if (input == null)
			{
				throw new ArgumentNullException();
			}
			long start = totalLength;
			while (true)
			{
				// Reads go straight into the free part of the current buffer. The return value is
				// the byte count added by this call, measured against totalLength at the start.
				int read = input.Read(buffer, bufferPos, buffer.Length - bufferPos);
				if (read <= ctcrst.rxbajm(0))
				{
					break;
				}
				bufferPos += read;
				totalLength += read;
				if (bufferPos == buffer.Length)
				{
					NewBuffer();
				}
			}
			return totalLength - start;
		}

		public override void Write(byte[] src, int off, int len)
		{
			if (src == null)
			{
				throw new ArgumentNullException();
			}
			// The last check catches off + len overflowing int, which would otherwise slip past
			// the bound test.
			if (off < ctcrst.rxbajm(0) || off > src.Length || len < ctcrst.rxbajm(0) || off + len > src.Length || off + len < ctcrst.rxbajm(0))
			{
				throw new IndexOutOfRangeException();
			}
			WriteToBuffer(src, off, len);
		}

		public override void WriteByte(byte value)
		{
			buffer[bufferPos] = value;
			totalLength += ctcrst.rxbajm(1);
			int next = bufferPos + ctcrst.rxbajm(1);
			bufferPos = next;
			if (next == buffer.Length)
			{
				NewBuffer();
			}
		}

		/// <summary>
		/// Unlike yfn, this does not seal the buffer; it writes the chunks and then the pending
		/// bytes, and leaves the stream's state unchanged.
		/// </summary>
		public void yfo(Stream output)
		{
			if (output == null)
			{
				throw new ArgumentNullException();
			}
			int count = chunks.Count;
			for (int i = ctcrst.rxbajm(0); i < count; i += ctcrst.rxbajm(1))
			{
				byte[] chunk = (byte[])chunks[i];
				output.Write(chunk, ctcrst.rxbajm(0), chunk.Length);
			}
			if (bufferPos > ctcrst.rxbajm(0))
			{
				output.Write(buffer, ctcrst.rxbajm(0), bufferPos);
			}
		}

		public override bool CanRead => ctcrst.rxbajm(0) != 0;

		public override bool CanSeek => ctcrst.rxbajm(0) != 0;

		public override bool CanWrite => ctcrst.rxbajm(1) != 0;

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
