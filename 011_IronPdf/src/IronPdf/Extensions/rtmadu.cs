namespace IronPdf.Extensions
{
	/// <summary>
	/// Reads single bits from a byte buffer.
	/// </summary>
	internal class rtmadu
	{
		readonly byte[] _data;
		uint _byteOffset;
		byte _currentByte;
		readonly uint _dataSizeInBits;
		uint _cachedBits;
		readonly uint _initialPosition;

		/// <summary>
		/// Initializes a new instance of the <see cref="rtmadu" /> class.
		/// </summary>
		/// <param name="data">The data.</param>
		internal rtmadu(byte[] data, uint initialPosition, uint dataSizeInBits)
		{
			_data = data;
			_initialPosition = initialPosition;
			_dataSizeInBits = dataSizeInBits;
			_byteOffset = initialPosition;
			_currentByte = data[_byteOffset];
			_cachedBits = 8;
		}

		/// <summary>
		/// Gets the bit at the given position.
		/// </summary>
		/// <returns></returns>
		internal bool ReadBit(uint position)
		{
			if (position < _dataSizeInBits)
			{
				JumpToPosition(position);
				uint bitsRead;
				return (DecodeNextCode(out bitsRead) & 0x80) > 0;
			}
			return false;
		}

		internal void PopulateCache()
		{
			_currentByte = _data[++_byteOffset];
			_cachedBits = 8;
		}

		internal byte DecodeNextCode(out uint bitsRead)
		{
			if (_cachedBits == 8)
			{
				bitsRead = 8;
				return _currentByte;
			}
			else
			{
				bitsRead = _cachedBits;
			}
			return (byte)(_currentByte << (8 - (int)_cachedBits));
		}

		internal void JumpToPosition(uint position)
		{
			_byteOffset = _initialPosition + (position >> 3);
			_currentByte = _data[_byteOffset];
			_cachedBits = 8 - (position & 7);
		}

		/// <summary>
		/// Skips the bits.
		/// </summary>
		/// <param name="bitCount">The bit count.</param>
		internal void SkipBits(uint bitCount)
		{
			if (bitCount == _cachedBits)
			{
				PopulateCache();
				return;
			}
			_cachedBits -= bitCount;
		}
	}
}
