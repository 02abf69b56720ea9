/*
 * Collects written bytes in memory as a list of byte-array chunks plus one partly filled working
 * buffer, so large output never needs one contiguous array. Write and Append copy data into the
 * working buffer. Whenever it fills, NextBuffer moves it into the list and allocates a new one.
 * qupgqo can instead hand over a caller's array as a chunk of its own, without copying it.
 * Contents come back through qupgqt, which seals the working buffer first, or through qupgqv. The
 * field size tracks the total byte count throughout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace IronPdf.Extensions
{
	using System;
	using System.Collections;
	using System.IO;
	internal sealed class ywnhsw : Stream
	{
		/// <summary>
		/// Completed chunks in write order. Each is a sealed full buffer, an exact-size copy of a
		/// partial buffer, or an array passed to qupgqo.
		/// </summary>
		private readonly ArrayList chunks = new ArrayList();

		private byte[] buffer;

		/// <summary>
		/// Number of valid bytes at the start of buffer. A full buffer is replaced at once, so this
		/// stays below buffer.Length after every write.
		/// </summary>
		private int position;

		private int size;

		public ywnhsw()
			: this(ywnjqh.llstbb(19))
		{
		}

		public ywnhsw(int capacity)
		{
			if (capacity <= ywnjqh.llstbb(0) || capacity > ywnjqh.llstbb(355))
			{
				throw new ArgumentException(string.Format(ywnjqk.llstbl("ڄȥȴҤɱȰͷȭɶ͹ѹ͸ͼԻɻ", 61430), (object)capacity));
			}
			// The size starts at a fixed value and doubles until it reaches the requested
			// capacity, so the result is that start value times a power of two.
			int slot = ywnjqh.llstbb(38);
			while (true)
			{
				if (slot >= capacity)
				{
					break;
				}
				slot = slot << ywnjqh.llstbb(0x1);
			}
			buffer = new byte[slot];
		}

		private void NextBuffer()
		{
			NextBuffer(ywnjqh.llstbb(0x1));
		}

		private void NextBuffer(int minSize)
		{
			if (minSize < ywnjqh.llstbb(0))
			{
				throw new ArgumentException();
			}
			// There is nothing to seal when the buffer is empty, and returning here also keeps
			// empty chunks out of the list.
			if (position == 0)
			{
				return;
			}
			// A partial buffer is copied out at its exact length, so the same buffer can be reused
			// from position zero.
			if (position != buffer.Length)
			{
				byte[] chunk = new byte[position];
				Array.Copy(buffer, ywnjqh.llstbb(0), chunk, ywnjqh.llstbb(0), position);
				chunks.Add(chunk);
			}
			else
			{
				chunks.Add(buffer);
				// The target grows with the total bytes written so far. A new buffer keeps the old
				// length if that already meets the target. Otherwise it doubles at least once and
				// stops at the target or as soon as it can hold minSize bytes.
				int target = Math.Max(ywnjqh.llstbb(0x1), size >> ywnjqh.llstbb(82)) << ywnjqh.llstbb(37);
				int length = buffer.Length;
				buffer = null;
				while (length < target)
				{
					length = length << ywnjqh.llstbb(0x1);
					if (length >= minSize)
					{
						break;
					}
				}
				buffer = new byte[length];
			}
			position = ywnjqh.llstbb(0);
		}

		private void Append(byte[] source, int offset, int count)
		{
			while (count > ywnjqh.llstbb(0))
			{
				int free = buffer.Length - position;
				int length = count;
				if (length > free)
				{
					length = free;
				}
				Array.Copy(source, offset, buffer, position, length);
				position += length;
				offset += length;
				count -= length;
				size += length;
				if (position == buffer.Length)
				{
					// Here count is what is still left to copy, and it is passed on as the minimum
					// size for the next buffer.
					NextBuffer(count);
				}
			}
		}

		public void qupgqo(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException();
			}
			if (data.Length == 0)
			{
				return;
			}
			if (data.Length <= ywnjqh.llstbb(8))
			{
				Write(data, ywnjqh.llstbb(0), data.Length);
				return;
			}
			if (data.Length <= ywnjqh.llstbb(37) && position > ywnjqh.llstbb(0) && buffer.Length - position > data.Length)
			{
				Write(data, ywnjqh.llstbb(0), data.Length);
				return;
			}
			// The partial buffer is sealed first so that chunk order still matches write order.
			NextBuffer();
			size += data.Length;
			// The array is stored by reference, so any later change the caller makes to it changes
			// the stream's contents.
			chunks.Add(data);
		}

		public void qupgqp(byte[][] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException();
			}
			for (int slot = ywnjqh.llstbb(0); slot < data.Length; slot += ywnjqh.llstbb(0x1))
			{
				qupgqo(data[slot]);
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

		public long qupgqr()
		{
			return size;
		}

		public byte[][] qupgqt()
		{
			// Sealing first moves bytes still in the working buffer into the list, so the returned
			// arrays hold everything written so far.
			NextBuffer();
			byte[][] result = new byte[chunks.Count][];
			chunks.CopyTo(result);
			return result;
		}

		public override string ToString()
		{
			return string.Format(ywnjqk.llstbl("کĤķƤʱƳķƤʱʳƤ̴ʡɱ", 62031), (object)qupgqr(), (object)chunks.Count, (object)position);
		}

		public long qupgqu(Stream source)
		{
			if (source == null)
			{
				throw new ArgumentNullException();
			}
			long start = size;
			int read;
			// Data is read straight into the free space of the working buffer with no staging
			// copy, and a full buffer is sealed before the next read.
			while ((read = source.Read(buffer, position, buffer.Length - position)) > ywnjqh.llstbb(0))
			{
				position += read;
				size += read;
				if (position == buffer.Length)
				{
					NextBuffer();
				}
			}
			return size - start;
		}

		public override void Write(byte[] src, int off, int len)
		{
			if (src == null)
			{
				throw new ArgumentNullException();
			}
			if (off < 0 || off > src.Length)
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
			if (off + len > src.Length)
			{
				throw new IndexOutOfRangeException();
			}
			Append(src, off, len);
		}

		/// <summary>
		/// Writes all content without sealing or clearing anything, so it can be called more than
		/// once and writing can go on afterwards.
		/// </summary>
		public void qupgqv(Stream target)
		{
			if (target == null)
			{
				throw new ArgumentNullException();
			}
			int count = chunks.Count;
			for (int slot = ywnjqh.llstbb(0); slot < count; slot += ywnjqh.llstbb(0x1))
			{
				byte[] chunk = (byte[])chunks[slot];
				target.Write(chunk, ywnjqh.llstbb(0), chunk.Length);
			}
			if (position > ywnjqh.llstbb(0))
			{
				target.Write(buffer, ywnjqh.llstbb(0), position);
			}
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
