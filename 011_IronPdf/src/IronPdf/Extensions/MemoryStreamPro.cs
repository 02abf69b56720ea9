/*
 * Exposes a FileBackedBuffer as a seekable Stream that keeps its own cursor and copies it into the
 * buffer after each move. The constructor takes read and write permission from the buffer's access
 * flags and records the buffer's current position as the lowest point Seek may reach. Read and
 * Write work at the cached cursor and then advance it. ReadStructure and WriteStructure marshal a
 * struct at an explicit offset through temporary unmanaged memory and leave the cursor alone.
 * Every member except Dispose, the capability flags and the Position getter requires the stream to
 * be open, and SetLength replaces the buffer with a new one over the same file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	internal sealed class MemoryStreamPro : Stream
	{
		public MemoryStreamPro(FileBackedBuffer source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(StringPool.Resolve(EncodedStrings.Decode("Pb\u0019R!\uf7faib\u001a#}+\ufc04lp\u001eOy#", 61023), IntTable.Get(1631)));
			}
			this.Initialize(source);
		}

		private void Initialize(FileBackedBuffer source)
		{
			this.block = source;
			// Bit value 4 grants writing and bit value 2 grants reading. For example, AccessFlags
			// 6 enables both, while 2 alone gives a stream whose Write throws ArgumentException.
			this.canWrite = ((source.AccessFlags & 4U) > 0U);
			this.canRead = ((source.AccessFlags & 2U) > 0U);
			this.position = this.block.Position;
			this.isOpen = true;
			// The starting position becomes the floor for Seek, so seeking can never move before
			// the point where this stream was created.
			this.startPosition = this.position;
		}

		public override void Flush()
		{
			this.EnsureOpen();
			this.block.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			this.EnsureOpen();
			if (buffer == null)
			{
				throw new ArgumentNullException(StringPool.Resolve(EncodedStrings.Decode("qc\u0006^7\uf7eafe-\u0006\b#f", 62574), IntTable.Get(1659)));
			}
			if (offset < 0)
			{
				throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode("ec\tR7\uf7eam1\u0018\b]f#*", 60950), IntTable.Get(1660)));
			}
			// The subtraction form avoids integer overflow. With a 10-byte buffer, offset 8 and
			// count 3, 10 - 8 = 2 < 3, so the call is rejected.
			if (count < 0 || buffer.Length - offset < count)
			{
				throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode("Pf\u001fc3\uf7fefq\u0018(vm7dp\u001d*h~2", 58099), IntTable.Get(1661)));
			}
			// The cursor advances by the number of bytes the buffer reports as read, not by count,
			// and is then written back so both positions agree.
			int read = this.block.Read(this.position, buffer, offset, count);
			this.position += read;
			this.block.Position = this.position;
			return read;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			this.EnsureOpen();
			if (!this.canWrite)
			{
				throw new ArgumentException(StringPool.Resolve(EncodedStrings.Decode("CP\u0019j'+e'S\u0018\u001dgsya\"#0\u0019Uq~\"\u001dm)|*qe", 58305), IntTable.Get(1662)));
			}
			if (buffer == null)
			{
				throw new ArgumentNullException(StringPool.Resolve(EncodedStrings.Decode("qc\u0006^7\uf7eafe-\u0006\b#f", 60477), IntTable.Get(1663)));
			}
			if (offset < 0)
			{
				throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode("\uf7e4\uf7f3I3.\u0018\u0018[d#!p)$<].'\ufdf4", 60684), IntTable.Get(1664)));
			}
			if (count < 0 || buffer.Length - offset < count)
			{
				throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode("\uf7e4\uf7f3I3.\u0018\u0018[d#!p)$<].'\ufdf4", 59022), IntTable.Get(1665)));
			}
			this.block.Write(this.position, buffer, offset, count);
			// The cursor advances by the full count because block.Write returns no byte total.
			this.position += count;
			this.block.Position = this.position;
		}

		public int ReadStructure<T>(long offset, out T value) where T : struct
		{
			this.EnsureOpen();
			if (offset < 0L)
			{
				throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode(")x7:d~b#gw7<d\u0004q~q,5q)p\u0004#wg~;\u0019~)\uf7c1l5fZp-k\u001c?3*\u001cpw$<rj{3O\n* r{1", 63155), IntTable.Get(1666)));
			}
			// The size is the unmanaged size of T. The bounds check uses block.Length, not the
			// cursor: with Length 100, offset 96 and an 8-byte struct, 4 < 8 throws.
			int num2 = Marshal.SizeOf(typeof(T));
			if (this.block.Length - offset < (long)num2)
			{
				throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode("tp.wf7a=.\u0019Z}-=\u001c-Y|03i$y#", 60254), IntTable.Get(1667)));
			}
			// The struct is staged in unmanaged memory, and the finally block frees it even if
			// ReadInto or PtrToStructure throws.
			IntPtr intPtr = Marshal.AllocHGlobal(num2);
			try
			{
				this.block.ReadInto(offset, intPtr, num2);
				value = (T)Marshal.PtrToStructure(intPtr, typeof(T));
			}
			finally
			{
				Marshal.FreeHGlobal(intPtr);
			}
			// Returns the byte size consumed so callers can step the offset to the next record,
			// since the cursor does not move.
			return num2;
		}

		public void WriteStructure<T>(long offset, ref T value) where T : struct
		{
			this.EnsureOpen();
			if (!this.canWrite)
			{
				throw new ArgumentException(StringPool.Resolve(EncodedStrings.Decode("EP\u0019j'+e'S\u0018\u001dgsya\"#0\u0019Uq~\"\u001dm)|*qe", 61893), IntTable.Get(1668)));
			}
			if (offset < 0L)
			{
				throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode(")x7:d~b#gw7<d\u0004q~q,5q)p\u0004#wg~;\u0019~)\uf7c1l5fZp-k\u001c?3*\u001cpw$<rj{3O\n* Z|s", 60298), IntTable.Get(1669)));
			}
			int num = Marshal.SizeOf(typeof(T));
			if (this.block.Length - offset < (long)num)
			{
				throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode("Tp.wf7a=.\u0019Z}-=\u001c-Y|03i$y#", 59087), IntTable.Get(1670)));
			}
			IntPtr intPtr = Marshal.AllocHGlobal(num);
			try
			{
				// Passes false for fDeleteOld because the newly allocated memory holds no earlier
				// structure that needs releasing.
				Marshal.StructureToPtr(value, intPtr, false);
				this.block.WriteFrom(offset, intPtr, num);
			}
			finally
			{
				Marshal.FreeHGlobal(intPtr);
			}
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			this.EnsureOpen();
			long num;
			switch (origin)
			{
			case SeekOrigin.Begin:
				if (offset < 0L)
				{
					MemoryStreamPro.ThrowSeekBeforeBegin();
				}
				// Begin is measured from startPosition. With startPosition 16, Seek(4, Begin)
				// gives 20, and Seek(-20, Current) from there gives 0 < 16, which throws.
				num = this.startPosition + offset;
				break;
			case SeekOrigin.Current:
				if (offset + this.position < this.startPosition)
				{
					MemoryStreamPro.ThrowSeekBeforeBegin();
				}
				num = this.position + offset;
				break;
			case SeekOrigin.End:
				if (this.block.Length + offset < this.startPosition)
				{
					MemoryStreamPro.ThrowSeekBeforeBegin();
				}
				// End is measured from the buffer's absolute Length, but the result is still
				// checked against startPosition.
				num = this.block.Length + offset;
				break;
			default:
				throw new ArgumentException(StringPool.Resolve(EncodedStrings.Decode("Fe\u0004}/#u\u001chf2g*#~'Ehp*3r=pfq)h", 59485), IntTable.Get(1671)));
			}
			this.block.Position = num;
			this.position = num;
			return num;
		}

		public override void SetLength(long value)
		{
			this.EnsureOpen();
			bool leaveOpen = this.block.LeaveOpen;
			FileStream fileStream = this.block.BackingFile;
			// Forcing LeaveOpen to true before disposal keeps the FileStream usable for the
			// SetLength call that follows. The caller's original setting is passed to the
			// replacement buffer.
			this.block.LeaveOpen = true;
			this.block.Dispose();
			fileStream.SetLength(value);
			this.block = new FileBackedBuffer(fileStream, leaveOpen);
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// isOpen is cleared first, so later calls throw ObjectDisposedException even if
				// block disposal fails. Setting block to null makes a repeated Dispose skip the
				// buffer.
				this.isOpen = false;
				if (disposing && this.block != null)
				{
					this.block.Dispose();
					this.block = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void EnsureOpen()
		{
			if (!this.isOpen)
			{
				throw new ObjectDisposedException(StringPool.Resolve(EncodedStrings.Decode("\uf7ebso\uf83e\uf7ef\uf7dd \u000eOf#<0f2a,4~\uf801byP~qe", 63411), IntTable.Get(1672)));
			}
		}

		private static void ThrowSeekBeforeBegin()
		{
			throw new IOException(StringPool.Resolve(EncodedStrings.Decode("Gd6$8$\u007fc){$\u0018z\\7$g.n)}']Cc\u007f!P", 62900), IntTable.Get(1262)));
		}

		public override long Position
		{
			get
			{
				return this.position;
			}
			set
			{
				this.EnsureOpen();
				if (value < 0L)
				{
					throw new ArgumentOutOfRangeException(StringPool.Resolve(EncodedStrings.Decode("`f\u001dSp\uf7e7fb4\u0018U~!qp3Ecs3-b\u007f'", 59300), IntTable.Get(1658)));
				}
				this.block.Position = value;
				// The cursor is read back from the buffer, so it holds whatever position the
				// buffer reports after the assignment.
				this.position = this.block.Position;
			}
		}

		public override long Length
		{
			get
			{
				this.EnsureOpen();
				return this.block.Length;
			}
		}

		public override bool CanRead
		{
			get
			{
				// Once the stream is disposed, this flag reports false instead of throwing.
				return this.isOpen && this.canRead;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return this.isOpen && this.canWrite;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return this.isOpen;
			}
		}

		private FileBackedBuffer block;

		/// <summary>
		/// Cached cursor. Initialize, Read, Write, Seek and the Position setter are the only places
		/// that change it, and each of the latter four also updates block.Position.
		/// </summary>
		private long position;

		/// <summary>
		/// Fixed when the stream is constructed; SetLength does not change it.
		/// </summary>
		private long startPosition;

		private bool isOpen;

		private bool canRead;

		private bool canWrite;
	}
}
