/*
 * Collects pixels one at a time into a packed one-bit-per-pixel array, most significant bit first
 * within each byte. AddPixel shifts each pixel into _currentByte and writes it to _data when a
 * byte fills or the line width is reached. Data returns that same array.
 */
namespace IronPdf.Extensions {
    /// <summary>
    /// Builds a one-bit-per-pixel mask, line by line, into a fixed array of bytes.
    /// </summary>
    internal sealed partial class MonochromeMaskWriter {

        int _bitsInLine;
        int _currentByte;
        readonly byte[] _data;
        readonly int _width; // pixels per line
        readonly int _height; // number of lines
        int _bytePosition;

        public MonochromeMaskWriter(int width, int height) {
            _width = width;
            int byteCount = (width + fvedlp.igfdbs(33)) / fvedlp.igfdbs(4) * height;
            _height = height;
            _data = new byte[byteCount];
            mnkfvt(fvedlp.igfdbs(0));
        }

        public void AddPixel(bool isSet) {
            // Pixels past the line width are dropped.
            if (_bitsInLine >= _width) {
                return;
            }
            if (isSet) {
                _currentByte = (_currentByte << fvedlp.igfdbs(1)) + fvedlp.igfdbs(1);
            } else {
                _currentByte = _currentByte << fvedlp.igfdbs(1);
            }
            _bitsInLine += fvedlp.igfdbs(1);
            // A full byte is stored and the write position advances.
            if ((_bitsInLine & fvedlp.igfdbs(33)) == 0) {
                _data[_bytePosition] = (byte)_currentByte;
                _bytePosition += fvedlp.igfdbs(1);
                _currentByte = fvedlp.igfdbs(0);
                return;
            }
            // A line ending mid-byte is stored left-aligned with zero padding, and _bytePosition
            // does not advance.
            if (_bitsInLine == _width) {
                int padding = fvedlp.igfdbs(4) - (_bitsInLine & fvedlp.igfdbs(33));
                _currentByte = _currentByte << (padding & fvedlp.igfdbs(94));
                _data[_bytePosition] = (byte)_currentByte;
            }
        }

        public void AddPixel(int value) {
            // Values below the threshold count as set pixels.
            AddPixel((value < fvedlp.igfdbs(47)));
        }

        public byte[] Data => _data;
    }
}
