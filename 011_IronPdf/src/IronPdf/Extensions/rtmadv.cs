/*
 * Writes variable-length codes into a caller-supplied byte array as a bit stream, most significant
 * bit first. Add appends the low bits of a code and splits it across byte boundaries, storing each
 * finished byte at a running offset. Flush pads a partial byte with zero bits, and PopulateBuffer
 * flushes and then returns the count of bytes written.
 */
using System;

namespace IronPdf.Extensions
{
	internal class rtmadv
	{
		readonly byte[] _bufferWithWhatever;
		int _currentOffset;
		uint _inBytes;
		uint _bitPosition;
		/// <summary>
		/// Entry n has the low n bits set, so indexing by length trims a code to that many bits.
		/// </summary>
		static readonly uint[] _mask = new uint[]
		{
			0x00000000, 0x00000001, 0x00000003, 0x00000007, 0x0000000f,
			0x0000001f, 0x0000003f, 0x0000007f, 0x000000ff, 0x000001ff,
			0x000003ff, 0x000007ff, 0x00000fff, 0x00001fff, 0x00003fff,
			0x00007fff, 0x0000ffff, 0x0001ffff, 0x0003ffff, 0x0007ffff,
			0x000fffff, 0x001fffff, 0x003fffff, 0x007fffff, 0x00ffffff,
			0x01ffffff, 0x03ffffff, 0x07ffffff, 0x0fffffff, 0x1fffffff,
			0x3fffffff, 0x7fffffff, 0xffffffff
		};

		internal rtmadv(ref byte[] bufferWithWhatever)
		{
			this._bufferWithWhatever = bufferWithWhatever;
		}

		internal int PopulateBuffer()
		{
			Flush();
			return _currentOffset;
		}

		internal void Flush()
		{
			if (_bitPosition > 0)
			{
				// This zero-fills the rest of the current byte, which makes Add store it and
				// advance the offset.
				Add(0, (uint)(8 - _bitPosition));
			}
		}

		internal void Add(uint code, uint length)
		{
			// A code that crosses a byte boundary is split: with 5 bits pending, adding 4 bits
			// first writes the top 3 to finish the byte, then loops with the remaining 1.
			while (length + _bitPosition > 8)
			{
				var diff = (uint)8 - _bitPosition;
				var rest = length - diff;
				Add(code >> (int)rest, diff);
				length = rest;
			}

			_inBytes = (_inBytes << (int)length) + (code & _mask[length]);
			_bitPosition += length;
			if (_bitPosition == 8)
			{
				// The cast keeps only the low 8 bits of the accumulator, which are exactly the
				// bits added since the last stored byte.
				_bufferWithWhatever[_currentOffset] = (byte)_inBytes;
				_bitPosition = 0;
				_currentOffset += 1;
			}
		}

		[Obsolete]
		internal void AddEndOfLine()
		{
			Add(rtmads.kdfont, (uint)rtmaky.gyximn(98));
		}

		/// <summary>
		/// The array holds (code, length) pairs, so a given index reads elements 2×index and
		/// 2×index+1.
		/// </summary>
		internal void Add(uint[] code, uint index)
		{
			this.Add(code[index * 2], code[index * 2 + 1]);
		}
	}
}
