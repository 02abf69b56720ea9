/*
 * Builds a packed bitmap, one bit per pixel, with rows stored bottom-up. BeginRow maps row 0 to
 * the last block of the buffer. WriteBit shifts bits into a byte that is stored when it fills or
 * when the row ends. The buffer size is the per-row byte count, as BeginRow also computes it,
 * times the height.
 */
namespace IronPdf.Extensions
{
	
	internal sealed class PackedBitmapWriter
	{
		
		private int _bitInRow;

		
		private int _currentByte;

		
		private readonly byte[] _buffer;

		
		private readonly int _width;

		
		private readonly int _height;

		
		private int _byteIndex;

		
		public PackedBitmapWriter(int width, int height)
		{
			_width = width;
			_height = height;
			int size = (width + wxfbbf.ohecwr(35)) / wxfbbf.ohecwr(8) * height;
			_buffer = new byte[size];
			BeginRow(wxfbbf.ohecwr(0));
		}

		
		public void WriteBit(bool bit)
		{
			// Bits past the width are dropped, so extra calls for a row have no effect until
			// BeginRow.
			if (_bitInRow >= _width)
			{
				return;
			}
			if (bit)
			{
				_currentByte = (_currentByte << wxfbbf.ohecwr(1)) + wxfbbf.ohecwr(1);
			}
			else
			{
				_currentByte = _currentByte << wxfbbf.ohecwr(1);
			}
			_bitInRow += wxfbbf.ohecwr(1);
			if ((_bitInRow & wxfbbf.ohecwr(35)) == 0)
			{
				_buffer[_byteIndex] = (byte)_currentByte;
				_byteIndex += wxfbbf.ohecwr(1);
				_currentByte = wxfbbf.ohecwr(0);
				return;
			}
			// A partial last byte is shifted left so its pixels land in the high bits before it is
			// stored.
			if (_bitInRow == _width)
			{
				int shift = wxfbbf.ohecwr(8) - (_bitInRow & wxfbbf.ohecwr(35));
				_currentByte = _currentByte << (shift & wxfbbf.ohecwr(89));
				_buffer[_byteIndex] = (byte)_currentByte;
			}
		}

		
		public void WritePixel(int level)
		{
			// Levels below the threshold from wxfbbf.ohecwr(41) become set bits.
			WriteBit((level < wxfbbf.ohecwr(41)));
		}

		
		public void BeginRow(int row)
		{
			_bitInRow = wxfbbf.ohecwr(0);
			_byteIndex = (_width + wxfbbf.ohecwr(35)) / wxfbbf.ohecwr(8) * (_height - wxfbbf.ohecwr(1) - row);
			_currentByte = wxfbbf.ohecwr(0);
		}

		
		public byte[] Data
		{
			get
			{
				return _buffer;
			}
		}
	}
}
