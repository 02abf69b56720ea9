/*
 * Reads bits from one row of packed bytes that starts at an offset in a shared array. ReadBit
 * positions the reader with Seek, then tests the value from PeekBits against a mask. That value is
 * the current byte shifted so its unread bits sit at the high end.
 */
namespace IronPdf.Extensions
{
	internal sealed class PackedBitReader
	{
		private uint _bitsLeft;

		private readonly uint _length;

		private byte _currentByte;

		private readonly uint _rowStart;

		private uint _position;

		private readonly byte[] _data;

		internal PackedBitReader(byte[] data, uint rowStart, uint length)
		{
			_data = data;
			_rowStart = rowStart;
			_length = length;
			_position = rowStart;
			_currentByte = data[(int)_position];
			_bitsLeft = (uint)wxfbbf.ohecwr(8);
		}

		
		internal bool ReadBit(uint index)
		{
			// An index at or past the row length returns the constant result below without reading
			// the array.
			if (index < _length)
			{
				Seek(index);
				uint count;
				return (PeekBits(out count) & wxfbbf.ohecwr(41)) > wxfbbf.ohecwr(0);
			}
			return wxfbbf.ohecwr(0) != 0;
		}

		
		internal void NextByte()
		{
			_position += (uint)wxfbbf.ohecwr(1);
			_currentByte = _data[(int)_position];
			_bitsLeft = (uint)wxfbbf.ohecwr(8);
		}

		
		internal byte PeekBits(out uint count)
		{
			if ((int)_bitsLeft == wxfbbf.ohecwr(8))
			{
				count = (uint)wxfbbf.ohecwr(8);
				return _currentByte;
			}
			count = _bitsLeft;
			return (byte)(_currentByte << (wxfbbf.ohecwr(8) - (int)_bitsLeft & wxfbbf.ohecwr(89)));
		}

		
		internal void Seek(uint index)
		{
			_position = _rowStart + (index >> wxfbbf.ohecwr(7));
			_bitsLeft = (uint)wxfbbf.ohecwr(8) - (index & (uint)wxfbbf.ohecwr(35));
			_currentByte = _data[(int)_position];
		}

		
		internal void Skip(uint count)
		{
			// Consuming exactly the remaining bits moves the reader to the next byte. Otherwise
			// only the count of bits left shrinks.
			if (count == _bitsLeft)
			{
				NextByte();
				return;
			}
			_bitsLeft -= count;
		}
	}
}
