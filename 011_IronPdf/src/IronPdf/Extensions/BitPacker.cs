/*
 * Packs values of any bit width into a caller-supplied byte array, high bits first. WriteBits and
 * WriteCode append bits, and Finish pads the last partial byte and returns the number of bytes
 * written.
 */
namespace IronPdf.Extensions
{
	
	internal sealed class BitPacker
	{
		
		private static readonly uint[] Masks;

		
		private uint _bitCount;

		
		private uint _accumulator;

		
		private int _length;

		
		private readonly byte[] _output;

		
		internal BitPacker(ref byte[] output)
		{
			_output = output;
		}

		
		internal int Finish()
		{
			Flush();
			return _length;
		}

		
		internal void Flush()
		{
			if (_bitCount > (uint)wxfbbf.ohecwr(0))
			{
				uint padding = (uint)wxfbbf.ohecwr(8) - _bitCount;
				WriteBits((uint)wxfbbf.ohecwr(0), padding);
			}
		}

		
		/// <summary>
		/// A value wider than the free space is split. Its high bits go out first through a
		/// recursive call that completes the current byte, and the loop then continues with the
		/// rest. Masks, indexed by count, keeps only the low count bits of value.
		/// </summary>
		internal void WriteBits(uint value, uint count)
		{
			while (count + _bitCount > (uint)wxfbbf.ohecwr(8))
			{
				uint free = (uint)wxfbbf.ohecwr(8) - _bitCount;
				uint rest = count - free;
				WriteBits(value >> ((int)rest & wxfbbf.ohecwr(89)), free);
				count = rest;
			}
			_accumulator = (_accumulator << ((int)count & wxfbbf.ohecwr(89))) + (value & Masks[(int)count]);
			_bitCount += count;
			if ((int)_bitCount == wxfbbf.ohecwr(8))
			{
				_output[_length] = (byte)_accumulator;
				_bitCount = (uint)wxfbbf.ohecwr(0);
				_length += wxfbbf.ohecwr(1);
			}
		}

		
		[System.Obsolete]
		internal void WriteDefaultCode()
		{
			WriteCode(wxfafg.mwybne, (uint)wxfbbf.ohecwr(94));
		}

		
		internal void WriteCode(uint[] table, uint index)
		{
			// Each table entry is a fixed stride of slots, with the code first and its bit length
			// next.
			uint code = table[(int)index * wxfbbf.ohecwr(6)];
			uint length = table[(int)index * wxfbbf.ohecwr(6) + wxfbbf.ohecwr(1)];
			WriteBits(code, length);
		}
	}
}
