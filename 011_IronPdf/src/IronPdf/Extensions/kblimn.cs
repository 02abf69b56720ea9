/*
 * Collects written bytes in memory as an ordered list of byte-array chunks plus one current
 * buffer, and supports writing only. Writes fill the current buffer. When it fills, the private
 * xqngde overloads move it into the list and allocate a new one sized from the total written so
 * far. Large whole arrays go into the list without being copied. yor and yos give back the data in
 * order, and yop reports the total count.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimn : Stream
	{
		/// <summary>
		/// Completed chunks in write order, each one a byte[].
		/// </summary>
		private readonly ArrayList ruidgz;

		/// <summary>
		/// The current buffer. Bytes before index ruidhb are pending and are not yet in ruidgz.
		/// </summary>
		private byte[] ruidha;

		private int ruidhb;

		/// <summary>
		/// Total bytes accepted, counting both the list and the current buffer.
		/// </summary>
		private int ruidhc;

		public kblimn() : this(kbljmm.ohbdnm(18))
		{
		}

		public kblimn(int mzl)
		{
			ruidgz = new ArrayList();
			if (mzl <= kbljmm.ohbdnm(0) || mzl > kbljmm.ohbdnm(595))
			{
				throw new ArgumentException(string.Format(kbljmn.uemyro("", 61955), mzl));
			}
			// The initial size starts from a fixed value and is shifted left until it reaches mzl,
			// so it can end up larger than requested.
			int size = kbljmm.ohbdnm(38);
			while (size < mzl)
			{
				size <<= kbljmm.ohbdnm(1);
			}
			ruidha = new byte[size];
		}

		private void xqngde()
		{
			xqngde(kbljmm.ohbdnm(1));
		}

		private void xqngde(int mzm)
		{
			if (mzm < kbljmm.ohbdnm(0))
			{
				throw new ArgumentException();
			}
			if (ruidhb == 0)
			{
				return;
			}
			// A partly filled buffer is copied into an exact-length chunk, so the buffer can be
			// reused from its start. A full buffer is handed to the list as it is, so a new one
			// must be allocated.
			if (ruidhb != ruidha.Length)
			{
				byte[] chunk = new byte[ruidhb];
				Array.Copy(ruidha, kbljmm.ohbdnm(0), chunk, kbljmm.ohbdnm(0), ruidhb);
				ruidgz.Add(chunk);
			}
			else
			{
				ruidgz.Add(ruidha);
				int size = ruidha.Length;
				ruidha = null;
				// The cap scales with ruidhc, so buffers grow as more data arrives. The loop stops
				// early once the size covers mzm, the bytes still waiting to be copied.
				int limit = Math.Max(kbljmm.ohbdnm(1), ruidhc >> kbljmm.ohbdnm(86)) << kbljmm.ohbdnm(37);
				while (size < limit)
				{
					size <<= kbljmm.ohbdnm(1);
					if (size >= mzm)
					{
						break;
					}
				}
				ruidha = new byte[size];
			}
			ruidhb = kbljmm.ohbdnm(0);
		}

		private void xqngde(byte[] mzn, int offset, int count)
		{
			while (count > kbljmm.ohbdnm(0))
			{
				int chunk = ruidha.Length - ruidhb;
				if (chunk > count)
				{
					chunk = count;
				}
				Array.Copy(mzn, offset, ruidha, ruidhb, chunk);
				ruidhb += chunk;
				offset += chunk;
				ruidhc += chunk;
				count -= chunk;
				if (ruidhb == ruidha.Length)
				{
					// The remaining count is passed as a size hint, so the next buffer need not
					// grow past what is still to be written.
					xqngde(count);
				}
			}
		}

		public void xqngde(byte[] mzo)
		{
			if (mzo == null)
			{
				throw new ArgumentNullException();
			}
			if (mzo.Length == 0)
			{
				return;
			}
			// Short arrays are copied into the buffer. So are medium ones that fit in the free
			// space of a buffer already holding data. Otherwise the pending bytes are flushed
			// first to keep the order, and the array itself is stored.
			if (mzo.Length <= kbljmm.ohbdnm(7))
			{
				Write(mzo, kbljmm.ohbdnm(0), mzo.Length);
				return;
			}
			if (mzo.Length <= kbljmm.ohbdnm(37) && ruidhb > kbljmm.ohbdnm(0) && ruidha.Length - ruidhb > mzo.Length)
			{
				Write(mzo, kbljmm.ohbdnm(0), mzo.Length);
				return;
			}
			xqngde();
			// The caller's array is kept by reference, so changing it later changes what yor and
			// yos return.
			ruidgz.Add(mzo);
			ruidhc += mzo.Length;
		}

		public void xqngde(byte[][] mzp)
		{
			if (mzp == null)
			{
				throw new ArgumentNullException();
			}
			int index = kbljmm.ohbdnm(0);
			while (index < mzp.Length)
			{
				// A null element throws from the single-array overload after the earlier elements
				// have already been added.
				xqngde(mzp[index]);
				index += kbljmm.ohbdnm(1);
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

		public long yop()
		{
			return ruidhc;
		}

		public byte[][] yor()
		{
			// Flushing moves the pending bytes into the list, so the result holds everything
			// written. Later writes start a new chunk.
			xqngde();
			byte[][] result = new byte[ruidgz.Count][];
			ruidgz.CopyTo(result);
			return result;
		}

		public override string ToString()
		{
			return string.Format(kbljmn.uemyro("", 58659), yop(), ruidgz.Count, ruidhb);
		}

		public long xqngde(Stream mzq)
		{
			if (mzq == null)
			{
				throw new ArgumentNullException();
			}
			long start = ruidhc;
			while (true)
			{
				// Reads straight into the free part of the current buffer. The result is the
				// growth in ruidhc.
				int read = mzq.Read(ruidha, ruidhb, ruidha.Length - ruidhb);
				if (read <= kbljmm.ohbdnm(0))
				{
					return ruidhc - start;
				}
				ruidhb += read;
				ruidhc += read;
				if (ruidhb == ruidha.Length)
				{
					xqngde();
				}
			}
		}

		public override void Write(byte[] src, int off, int len)
		{
			if (src == null)
			{
				throw new ArgumentNullException();
			}
			if (off < kbljmm.ohbdnm(0) || off > src.Length || len < kbljmm.ohbdnm(0) || off + len > src.Length || off + len < kbljmm.ohbdnm(0))
			{
				throw new IndexOutOfRangeException();
			}
			xqngde(src, off, len);
		}

		public override void WriteByte(byte value)
		{
			// Relies on ruidhb staying below ruidha.Length between calls, which the write methods
			// here keep by flushing as soon as the buffer fills.
			ruidha[ruidhb] = value;
			ruidhb = ruidhb + kbljmm.ohbdnm(1);
			ruidhc += kbljmm.ohbdnm(1);
			if (ruidhb == ruidha.Length)
			{
				xqngde();
			}
		}

		public void yos(Stream mzr)
		{
			if (mzr == null)
			{
				throw new ArgumentNullException();
			}
			// Writes the chunks and then the pending bytes without flushing, so the state is
			// unchanged and this can be repeated.
			int count = ruidgz.Count;
			for (int i = 0; i < count; i++)
			{
				byte[] array = (byte[])ruidgz[i];
				mzr.Write(array, kbljmm.ohbdnm(0), array.Length);
			}
			if (ruidhb > kbljmm.ohbdnm(0))
			{
				mzr.Write(ruidha, kbljmm.ohbdnm(0), ruidhb);
			}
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
