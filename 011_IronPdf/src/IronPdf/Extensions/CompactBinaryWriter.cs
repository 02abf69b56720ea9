/*
 * Writes values to a stream either as whole bytes or as bit fields packed into a partial byte.
 * Slot zero of _buffer holds the pending bits and _bitCount counts them. While that count is zero,
 * byte-sized writes go straight to the stream; otherwise they pass through WriteBitsCore, which
 * shifts them across byte boundaries. Strings and byte arrays carry a length prefix from
 * WriteCompactUInt32. Call Flush or Dispose after the last write so that a partly filled byte
 * reaches the stream.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class CompactBinaryWriter : IDisposable
	{
		/// <summary>
		/// Set to null by Dispose, so writes after disposal fail on the null stream.
		/// </summary>
		private Stream _stream;

		private Encoding _encoding;

		private bool _leaveOpen;

		/// <summary>
		/// Slot zero is the pending partial byte; the remaining slots are scratch space where
		/// multi-byte values are assembled so they go out in one Write call.
		/// </summary>
		private byte[] _buffer;

		/// <summary>
		/// Bits already placed in slot zero. Zero means the writer is byte-aligned, which is the
		/// condition every fast path checks.
		/// </summary>
		private int _bitCount;

		public CompactBinaryWriter(Stream stream)
			: this(stream, Encoding.UTF8, xmuzqi.dmgoao(0) != 0)
		{
		}

		public CompactBinaryWriter(Stream stream, Encoding encoding, bool leaveOpen)
		{
			if (((stream == null) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1614)));
			}
			if (encoding == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1615)));
			}
			_stream = stream;
			_encoding = encoding;
			_leaveOpen = leaveOpen;
			_buffer = new byte[xmuzqi.dmgoao(15)];
		}

		/// <summary>
		/// Flushes before closing so pending bits are not lost. The stream is closed only when
		/// leaveOpen was false, but both fields are cleared either way.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				Flush();
				Stream stream = this._stream;
				if (stream != null && !this._leaveOpen)
				{
					stream.Close();
				}
			}
			this._stream = null;
			this._encoding = null;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(xmuzqi.dmgoao(1) != 0);
		}

		/// <summary>
		/// Emits the pending byte with its unused positions still zero, because slot zero is
		/// cleared after every emit. The writer is byte-aligned again afterwards.
		/// </summary>
		public void Flush()
		{
			int num = this._bitCount;
			if (num != 0)
			{
				this._stream.WriteByte(this._buffer[xmuzqi.dmgoao(0)]);
				this._buffer[xmuzqi.dmgoao(0)] = (byte)xmuzqi.dmgoao(0);
				this._bitCount = xmuzqi.dmgoao(0);
			}
		}

		public void WriteBit(bool value)
		{
			WriteBitsCore(((!value) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) != 0 ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0), xmuzqi.dmgoao(1));
		}

		public void WriteBits(long value, int bitCount)
		{
			if (bitCount <= xmuzqi.dmgoao(0) || bitCount > xmuzqi.dmgoao(43))
			{
				throw new ArgumentOutOfRangeException(xmuune.uwuxry(xmuzqi.dmgoao(1616)));
			}
			WriteBitsCore(value, bitCount);
		}

		/// <summary>
		/// When aligned, the byte skips the packer entirely; otherwise its bits are split across
		/// the pending byte and the next one.
		/// </summary>
		public void WriteByte(byte value)
		{
			if (((this._bitCount == 0) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
			{
				this._stream.WriteByte(value);
			}
			else
			{
				WriteBitsCore(value, xmuzqi.dmgoao(5));
			}
		}

		/// <summary>
		/// When unaligned, each byte goes through the packer in turn so all of them stay offset by
		/// the current bit position.
		/// </summary>
		public void WriteBytes(byte[] bytes)
		{
			if (((bytes != null) ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) == 0)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1617)));
			}
			if (((this._bitCount == 0) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
			{
				this._stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
				return;
			}
			int num = xmuzqi.dmgoao(0);
			while (num < bytes.Length)
			{
				WriteBitsCore(bytes[num], xmuzqi.dmgoao(5));
				num += xmuzqi.dmgoao(1);
			}
		}

		/// <summary>
		/// The aligned path places the halves into scratch slots and writes them with one call, so
		/// their order on the stream is set by the slot indices.
		/// </summary>
		public void WriteInt16(short value)
		{
			int num = this._bitCount;
			if (num == 0)
			{
				this._buffer[xmuzqi.dmgoao(3)] = (byte)value;
				this._buffer[xmuzqi.dmgoao(1)] = (byte)(value >> xmuzqi.dmgoao(5));
				this._stream.Write(this._buffer, xmuzqi.dmgoao(1), xmuzqi.dmgoao(3));
			}
			else
			{
				WriteBitsCore(value, xmuzqi.dmgoao(35));
			}
		}

		public void WriteInt64(long value)
		{
			int num = this._bitCount;
			if (num == 0)
			{
				this._buffer[xmuzqi.dmgoao(5)] = (byte)value;
				this._buffer[xmuzqi.dmgoao(14)] = (byte)(value >> xmuzqi.dmgoao(36));
				this._buffer[xmuzqi.dmgoao(2)] = (byte)(value >> xmuzqi.dmgoao(35));
				this._buffer[xmuzqi.dmgoao(27)] = (byte)(value >> xmuzqi.dmgoao(88));
				this._buffer[xmuzqi.dmgoao(33)] = (byte)(value >> xmuzqi.dmgoao(5));
				this._buffer[xmuzqi.dmgoao(1)] = (byte)(value >> xmuzqi.dmgoao(110));
				this._buffer[xmuzqi.dmgoao(4)] = (byte)(value >> xmuzqi.dmgoao(99));
				this._buffer[xmuzqi.dmgoao(3)] = (byte)(value >> xmuzqi.dmgoao(103));
				this._stream.Write(this._buffer, xmuzqi.dmgoao(1), xmuzqi.dmgoao(5));
			}
			else
			{
				WriteBitsCore(value, xmuzqi.dmgoao(43));
			}
		}

		/// <summary>
		/// A null string is written as length zero, exactly like an empty one. The prefix counts
		/// encoded bytes, not characters.
		/// </summary>
		public void WriteString(string value)
		{
			byte[] array = ((value != null) ? _encoding.GetBytes(value) : new byte[xmuzqi.dmgoao(0)]);
			WriteCompactUInt32((uint)array.Length);
			int num = xmuzqi.dmgoao(0);
			while (num < array.Length)
			{
				WriteByte(array[num]);
				num += xmuzqi.dmgoao(1);
			}
		}

		/// <summary>
		/// Picks one of three lengths by comparing the value against two thresholds. In the longer
		/// forms, the first byte carries the high part ORed with a marker constant and the later
		/// bytes are masked.
		/// </summary>
		public void WriteCompactUInt32(uint value)
		{
			if (value < (uint)xmuzqi.dmgoao(47))
			{
				WriteByte((byte)value);
				return;
			}
			if (value < (uint)xmuzqi.dmgoao(1618))
			{
				WriteByte((byte)(xmuzqi.dmgoao(47) | (int)(value >> xmuzqi.dmgoao(5))));
				WriteByte((byte)((int)value & xmuzqi.dmgoao(26)));
				return;
			}
			WriteByte((byte)((int)(value >> xmuzqi.dmgoao(88)) | xmuzqi.dmgoao(278)));
			WriteByte((byte)((int)(value >> xmuzqi.dmgoao(35)) & xmuzqi.dmgoao(26)));
			WriteByte((byte)((int)(value >> xmuzqi.dmgoao(5)) & xmuzqi.dmgoao(26)));
			WriteByte((byte)((int)value & xmuzqi.dmgoao(26)));
		}

		/// <summary>
		/// When xmuuck.yntuuo(bytes) is true, only a zero length is written. Larger arrays are
		/// flushed first so they land aligned and take the single-Write path in WriteBytes.
		/// </summary>
		public void WriteByteArray(byte[] bytes)
		{
			int num = (xmuuck.yntuuo(bytes) ? xmuzqi.dmgoao(0) : bytes.Length);
			WriteCompactUInt32((uint)num);
			if (num > xmuzqi.dmgoao(0))
			{
				if (num > xmuzqi.dmgoao(26))
				{
					Flush();
				}
				WriteBytes(bytes);
			}
		}

		/// <summary>
		/// Years outside the offset range are clamped to its bounds rather than rejected. The
		/// packed int is then truncated to a short.
		/// </summary>
		public void WriteDate(DateTime value)
		{
			int num = value.Year - xmuzqi.dmgoao(1041);
			if (num < xmuzqi.dmgoao(0))
			{
				num = xmuzqi.dmgoao(0);
			}
			else if (num > xmuzqi.dmgoao(284))
			{
				num = xmuzqi.dmgoao(284);
			}
			int packed = value.Day;
			packed |= value.Month << xmuzqi.dmgoao(27);
			packed |= num << xmuzqi.dmgoao(32);
			WriteInt16((short)packed);
		}

		/// <summary>
		/// Unlike WriteDate, the year is not clamped. It goes out as a compact prefix, followed by
		/// day and month packed into a short.
		/// </summary>
		public void WriteDateWithFullYear(DateTime value)
		{
			WriteCompactUInt32((uint)value.Year);
			int packed = value.Day;
			packed |= value.Month << xmuzqi.dmgoao(27);
			WriteInt16((short)packed);
		}

		/// <summary>
		/// free is the room left in slot zero. A field smaller than that is masked to its low
		/// bitCount bits and shifted to sit right after the bits already there.
		/// </summary>
		private void WriteBitsCore(long value, int bitCount)
		{
			int free = xmuzqi.dmgoao(5) - _bitCount;
			if (bitCount < free)
			{
				int mask = xmuzqi.dmgoao(26) >> ((xmuzqi.dmgoao(5) - bitCount) & xmuzqi.dmgoao(94));
				_buffer[xmuzqi.dmgoao(0)] |= (byte)((value & mask) << ((free - bitCount) & xmuzqi.dmgoao(114)));
				_bitCount = _bitCount + bitCount;
				return;
			}
			// The field's top bits complete slot zero. If nothing is left over, that byte alone is
			// emitted.
			int remaining = bitCount - free;
			_buffer[xmuzqi.dmgoao(0)] |= (byte)((value >> (remaining & xmuzqi.dmgoao(114))) & (xmuzqi.dmgoao(26) >> (_bitCount & xmuzqi.dmgoao(94))));
			_bitCount = xmuzqi.dmgoao(0);
			if (remaining == 0)
			{
				_stream.WriteByte(_buffer[xmuzqi.dmgoao(0)]);
				_buffer[xmuzqi.dmgoao(0)] = (byte)xmuzqi.dmgoao(0);
				return;
			}
			// The next bits are cut into whole chunks in slots one onward, and slot zero plus
			// those chunks are written together.
			int fullBytes = remaining / xmuzqi.dmgoao(5);
			int index = xmuzqi.dmgoao(1);
			while (index <= fullBytes)
			{
				remaining -= xmuzqi.dmgoao(5);
				_buffer[index] = (byte)(value >> (remaining & xmuzqi.dmgoao(114)));
				index += xmuzqi.dmgoao(1);
			}
			_stream.Write(_buffer, xmuzqi.dmgoao(0), index);
			_bitCount = remaining % xmuzqi.dmgoao(5);
			if (_bitCount > xmuzqi.dmgoao(0))
			{
				// The leftover low bits are shifted to the top of slot zero. The byte cast drops
				// everything already written.
				value = value << ((xmuzqi.dmgoao(5) - _bitCount) & xmuzqi.dmgoao(114));
				_buffer[xmuzqi.dmgoao(0)] = (byte)value;
			}
			else
			{
				_buffer[xmuzqi.dmgoao(0)] = (byte)xmuzqi.dmgoao(0);
			}
		}
	}
}
