/*
 * Exposes a seyqkf accessor as a Stream. It forwards reads, writes, flushes and seeks to the
 * accessor's methods and keeps its own cursor in _position, copying that value into the accessor's
 * uyqwsj after every move. Initialize records the accessor's starting uyqwsj as _origin, and Seek
 * refuses any target below it. ReadStructure and WriteStructure marshal struct values through a
 * temporary unmanaged buffer at an explicit position and leave the cursor alone. Dispose marks the
 * stream closed and disposes the accessor, so every later member that calls EnsureOpen throws
 * ObjectDisposedException.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	internal sealed class UnmanagedViewStream : Stream
	{
		public override long Position
		{
			get
			{
				return this._position;
			}
			set
			{
				this.EnsureOpen();
				if (value < 0L)
				{
					throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 59614), 1665));
				}
				// The value goes into uyqwsj and is read back, so _position holds whatever the
				// accessor keeps.
				this._accessor.uyqwsj = value;
				this._position = this._accessor.uyqwsj;
			}
		}

		public override long Length
		{
			get
			{
				this.EnsureOpen();
				return this._accessor.uyqwsk;
			}
		}

		public override bool CanRead
		{
			get
			{
				return this._isOpen && this._canRead;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return this._isOpen && this._canWrite;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return this._isOpen;
			}
		}

		/// <summary>
		/// Rejecting null here lets every later member use _accessor without a check until Dispose
		/// clears it.
		/// </summary>
		public UnmanagedViewStream(seyqkf accessor)
		{
			if (accessor == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61815), 1638));
			}
			this.Initialize(accessor);
		}

		private void Initialize(seyqkf accessor)
		{
			this._accessor = accessor;
			// Bits of uyqwsh decide access: 2 sets _canRead, and either 2 or 4 (mask 6) sets
			// _canWrite. For example, uyqwsh = 4 gives _canRead false and _canWrite true.
			this._canRead = ((accessor.uyqwsh & 2U) > 0U);
			this._canWrite = ((accessor.uyqwsh & 6U) > 0U);
			this._position = this._accessor.uyqwsj;
			// _origin stays fixed from here on and is the lowest position Seek accepts.
			this._origin = this._position;
			this._isOpen = true;
		}

		public override void Flush()
		{
			this.EnsureOpen();
			this._accessor.srctcx();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			this.EnsureOpen();
			if (buffer == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58465), 1666));
			}
			if (offset < 0)
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 63662), 1667));
			}
			if (count < 0 || buffer.Length - offset < count)
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 59323), 1668));
			}
			// The cursor advances by the count srctcv returns, not by the requested count.
			int read = this._accessor.srctcv(this._position, buffer, offset, count);
			this._position += read;
			this._accessor.uyqwsj = this._position;
			return read;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			this.EnsureOpen();
			if (!this._canWrite)
			{
				throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 59023), 1669));
			}
			if (buffer == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 57465), 1670));
			}
			if (offset < 0)
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 60852), 1671));
			}
			if (count < 0 || buffer.Length - offset < count)
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 60553), 1672));
			}
			this._accessor.srctct(this._position, buffer, offset, count);
			// srctct returns nothing, so the cursor advances by the full requested count.
			this._position += count;
			this._accessor.uyqwsj = this._position;
		}

		public int ReadStructure<T>(long position, out T structure) where T : struct
		{
			this.EnsureOpen();
			if (position < 0L)
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 63617), 1673));
			}
			// Marshal.SizeOf gives the marshalled size. The check then requires the struct to fit
			// before uyqwsk: with a length of 100, position 96 and an 8-byte struct, 4 < 8 throws.
			int num = Marshal.SizeOf(typeof(T));
			if (this._accessor.uyqwsk - position < (long)num)
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 61012), 1674));
			}
			// The buffer is freed in finally even if marshalling throws, and _position is never
			// touched.
			IntPtr intPtr = Marshal.AllocHGlobal(num);
			try
			{
				this._accessor.srctcw(position, intPtr, num);
				structure = (T)Marshal.PtrToStructure(intPtr, typeof(T));
			}
			finally
			{
				Marshal.FreeHGlobal(intPtr);
			}
			return num;
		}

		public void WriteStructure<T>(long position, ref T structure) where T : struct
		{
			this.EnsureOpen();
			if (!this._canWrite)
			{
				throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 61299), 1675));
			}
			if (position < 0L)
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 63012), 1676));
			}
			int num = Marshal.SizeOf(typeof(T));
			if (this._accessor.uyqwsk - position < (long)num)
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 63476), 1677));
			}
			IntPtr intPtr = Marshal.AllocHGlobal(num);
			try
			{
				// fDeleteOld is false because the buffer was just allocated and holds no earlier
				// structure.
				Marshal.StructureToPtr(structure, intPtr, false);
				this._accessor.srctcu(position, intPtr, num);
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
					UnmanagedViewStream.ThrowSeekBeforeBegin();
				}
				// Begin offsets count from _origin, not from zero: with _origin 16 and offset 4
				// the result is 20.
				num = this._origin + offset;
				break;
			case SeekOrigin.Current:
				if (offset + this._position < this._origin)
				{
					UnmanagedViewStream.ThrowSeekBeforeBegin();
				}
				num = this._position + offset;
				break;
			case SeekOrigin.End:
				if (this._accessor.uyqwsk + offset < this._origin)
				{
					UnmanagedViewStream.ThrowSeekBeforeBegin();
				}
				// End offsets count from uyqwsk: a length of 100 and an offset of -10 give 90.
				num = this._accessor.uyqwsk + offset;
				break;
			default:
				throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 63499), 1678));
			}
			// No upper bound is checked, so the cursor may be placed past uyqwsk.
			this._accessor.uyqwsj = num;
			this._position = num;
			return num;
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// The stream is marked closed first, so it reads as closed even if disposing the
				// accessor throws; base.Dispose still runs in finally.
				this._isOpen = false;
				if (disposing && this._accessor != null)
				{
					this._accessor.Dispose();
					this._accessor = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void EnsureOpen()
		{
			if (!this._isOpen)
			{
				throw new ObjectDisposedException(seyqsz.gukloc(seyvvz.vgnykm("", 58593), 1679));
			}
		}

		private static void ThrowSeekBeforeBegin()
		{
			throw new IOException(seyqsz.gukloc(seyvvz.vgnykm("", 57561), 1269));
		}

		private seyqkf _accessor;

		private long _position;

		private long _origin;

		private bool _isOpen;

		private bool _canRead;

		private bool _canWrite;
	}
}
