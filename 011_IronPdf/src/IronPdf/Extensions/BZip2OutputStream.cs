/*
 * Compresses the bytes written to it and passes the result on to a writable target stream. Data
 * goes to a seytjt compressor that emits through a seytjs bit writer wrapping the target. When the
 * compressor accepts fewer bytes than offered, its block is finished and its lprvqg value is
 * folded into a running combined CRC. Reading, seeking and length are unsupported. Position counts
 * the uncompressed bytes accepted.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed partial class BZip2OutputStream : Stream
	{
		public BZip2OutputStream(Stream output) : this(output, BZip2Constants.MaxBlockSize, false)
		{
		}

		public BZip2OutputStream(Stream output, int blockSize) : this(output, blockSize, false)
		{
		}

		public BZip2OutputStream(Stream output, bool leaveOpen) : this(output, BZip2Constants.MaxBlockSize, leaveOpen)
		{
		}

		public BZip2OutputStream(Stream output, int blockSize, bool leaveOpen)
		{
			// The block size is in units of BlockSizeMultiple and must lie from MinBlockSize to
			// MaxBlockSize inclusive, so 0 or 10 throws before anything is allocated.
			if (blockSize < BZip2Constants.MinBlockSize || blockSize > BZip2Constants.MaxBlockSize)
			{
				throw new ArgumentException(string.Format("", blockSize, BZip2Constants.MinBlockSize, BZip2Constants.MaxBlockSize), "");
			}
			this.output = output;
			if (!this.output.CanWrite)
			{
				throw new ArgumentException("", "");
			}
			// The bit writer is created first because the compressor is built over it, and the CRC
			// starts at zero before pdkcfb runs.
			this.bitWriter = new seytjs(this.output);
			this.blockSize100k = blockSize;
			this.leaveOpen = leaveOpen;
			this.compressor = new seytjt(this.bitWriter, blockSize);
			this.combinedCrc = 0U;
			this.pdkcfb();
		}

		public override void Close()
		{
			Stream obj = this.output;
			if (obj != null)
			{
				this.pdkcfd();
				if (!this.leaveOpen)
				{
					obj.Close();
				}
			}
		}

		public override void Flush()
		{
			Stream obj = this.output;
			if (obj != null)
			{
				this.bitWriter.rdhfjs();
				obj.Flush();
			}
		}

		public int BlockSize
		{
			get
			{
				return this.blockSize100k;
			}
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			if (offset < 0)
			{
				throw new IndexOutOfRangeException(string.Format("", offset));
			}
			if (count < 0)
			{
				throw new IndexOutOfRangeException(string.Format("", count));
			}
			if (offset + count > buffer.Length)
			{
				throw new IndexOutOfRangeException(string.Format("", offset, count, buffer.Length));
			}
			if (this.output == null)
			{
				throw new IOException("");
			}
			// A zero count returns before the compressor is called, so Position stays unchanged.
			if (count == 0)
			{
				return;
			}
			// i counts the bytes accepted and j the bytes still pending. Say count is 10 and
			// pxjwyz first takes 4: j2 != j, so the block is finished, the CRC is updated and
			// offset moves by 4, leaving j at 6. The next call takes all 6, and the loop ends with
			// i at 10.
			int i = 0;
			int j = count;
			do
			{
				int j2 = this.compressor.pxjwyz(buffer, offset, j);
				if (j2 != j)
				{
					_ = this.bitWriter.ggflpt;
					this.compressor.pxjwzc();
					// The CRC is shifted left one bit and ORed with a right shift of itself, then
					// the finished block's lprvqg is XORed in, so blocks are mixed in the order
					// they complete.
					this.combinedCrc = (this.combinedCrc << 1) | (this.combinedCrc >> seyvvw.vgnykc(89));
					this.combinedCrc ^= this.compressor.lprvqg;
					offset += j2;
				}
				j -= j2;
				i += j2;
			}
			while (j > 0);
			this.totalBytesWrittenIn += i;
		}

		/// <summary>
		/// Calls are compiled only when the Trace symbol is defined. Output appears only for bits
		/// also set in desiredTrace, and its colour comes from the thread hash code.
		/// </summary>
		[Conditional("Trace")]
		private void TraceOutput(BZip2OutputStream.TraceBits bits, string format, params object[] args)
		{
			if ((bits & this.desiredTrace) == BZip2OutputStream.TraceBits.None)
			{
				return;
			}
			int hashCode = Thread.CurrentThread.GetHashCode();
			Console.ForegroundColor = (ConsoleColor)(hashCode % seyvvw.vgnykc(8) + seyvvw.vgnykc(17));
			Console.Write("", hashCode);
			Console.WriteLine(format, args);
			Console.ResetColor();
		}

		public override bool CanRead
		{
			get { return false; }
		}

		public override bool CanSeek
		{
			get { return false; }
		}

		public override bool CanWrite
		{
			get
			{
				// A null output makes this throw ObjectDisposedException instead of returning
				// false.
				if (this.output == null)
				{
					throw new ObjectDisposedException("");
				}
				return this.output.CanWrite;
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
				return (long)this.totalBytesWrittenIn;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Six fixed bytes go out first, then the 32-bit combined CRC, then rdhfjt runs.
		/// </summary>
		private void EmitTrailer()
		{
			this.bitWriter.rdhfjq((byte)seyvvw.vgnykc(81));
			this.bitWriter.rdhfjq((byte)seyvvw.vgnykc(166));
			this.bitWriter.rdhfjq((byte)seyvvw.vgnykc(115));
			this.bitWriter.rdhfjq((byte)seyvvw.vgnykc(106));
			this.bitWriter.rdhfjq((byte)seyvvw.vgnykc(125));
			this.bitWriter.rdhfjq((byte)seyvvw.vgnykc(229));
			this.bitWriter.rdhfjr(this.combinedCrc);
			this.bitWriter.rdhfjt();
		}

		/// <summary>
		/// Counts the uncompressed input bytes and is what Position returns.
		/// </summary>
		private int totalBytesWrittenIn;

		private bool leaveOpen;

		private seytjt compressor;

		private uint combinedCrc;

		private Stream output;

		private seytjs bitWriter;

		private int blockSize100k;

		private BZip2OutputStream.TraceBits desiredTrace = BZip2OutputStream.TraceBits.Crc | BZip2OutputStream.TraceBits.Write;

		[Flags]
		private enum TraceBits : uint
		{
			None = 0U,

			Crc = 1U,

			Write = 2U,

			All = uint.MaxValue
		}
	}
}
