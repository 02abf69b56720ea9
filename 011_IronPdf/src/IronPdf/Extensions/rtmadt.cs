namespace IronPdf.Extensions
{
	/// <summary>
	/// Builds a mask with one bit per pixel, line by line from the bottom up.
	/// </summary>
	internal class PackedBitmapWriter
	{
		int _bitPosition;
		int _currentByte;
		readonly byte[] _data;
		readonly int _dataSizeInBits;
		readonly int _lineCount;
		int _bufferPosition;

		public PackedBitmapWriter(int dataSizeInBits, int lineCount)
		{
			this._dataSizeInBits = dataSizeInBits;
			this._lineCount = lineCount;
			// Each row is rounded up to whole bytes, so a width of 10 bits over 3 lines gives 2
			// bytes per row and a 6-byte buffer.
			int requiredBufferSize = ((dataSizeInBits + 7) / 8) * lineCount;
			this._data = new byte[requiredBufferSize];
			this.StartLine(0);
		}

		public void AddCode(bool isSet)
		{
			// Once the row width is reached, any further pixels for this row are ignored until
			// StartLine is called again.
			if (_bitPosition >= _dataSizeInBits)
				return;

			if (isSet)
				_currentByte = ((_currentByte << 1) + 1);
			else _currentByte = (_currentByte << 1);
			this._bitPosition += 1;

			if ((this._bitPosition % 8) == 0)
			{
				this._data[this._bufferPosition] = (byte)_currentByte;
				this._bufferPosition += 1;
				this._currentByte = 0;
				return;
			}

			if (_bitPosition == _dataSizeInBits)
			{
				// This left-aligns the remaining bits: for a width of 10, two bits are left over,
				// so they shift up 6 places to fill the top of the byte.
				int shiftOffset = 8 - (this._bitPosition % 8);
				_currentByte = (_currentByte << shiftOffset);
				this._data[_bufferPosition] = (byte)_currentByte;
			}
		}

		public void AddCode(int code)
		{
			// A code below 128 sets the bit, and a code of 128 or above clears it.
			this.AddCode(code < 128);
		}

		public void StartLine(int line)
		{
			this._bitPosition = 0;
			this._currentByte = 0;
			this._bufferPosition = ((this._dataSizeInBits + 7) / 8) * (this._lineCount - 1 - line);
		}

		public byte[] Data
		{
			get { return this._data; }
		}
	}
}
