namespace IronPdf.Extensions {
    /// <summary>Bit level reader operating on a byte array.</summary>
    internal sealed class BitReader {

        uint _bitsLeft;
        readonly uint _totalBits;
        byte _currentByte;
        readonly uint _startOffset;
        uint _bytePosition;
        readonly byte[] _data;

        internal BitReader(byte[] data, uint offset, uint totalBits) {
            _data = data;
            _bytePosition = offset;
            _totalBits = totalBits;
            _startOffset = offset;
            _bitsLeft = (uint)fvedlp.igfdbs(4);
            // The array must hold a byte at the offset, even when the total bit count is zero.
            _currentByte = data[(int)_bytePosition];
        }

        /// <summary>Returns whether the bit at the given position is set; positions past the end read as unset.</summary>
        internal bool IsBitSet(uint bitPosition) {
            if (bitPosition >= _totalBits) {
                return fvedlp.igfdbs(0) != 0;
            }
            SetPosition(bitPosition);
            uint bits;
            return (PeekByte(out bits) & fvedlp.igfdbs(47)) > fvedlp.igfdbs(0);
        }

        /// <summary>Move to next byte in array.</summary>
        internal void NextByte() {
            uint nextPosition = _bytePosition + (uint)fvedlp.igfdbs(1);
            _bytePosition = nextPosition;
            // Reads the array directly, so moving past its last byte throws.
            _currentByte = _data[(int)nextPosition];

            _bitsLeft = (uint)fvedlp.igfdbs(4);
        }

        /// <summary>Returns the current byte aligned to the current bit and the number of bits left in it.</summary>
        internal byte PeekByte(out uint bits) {
            if ((int)_bitsLeft == fvedlp.igfdbs(4)) {
                bits = (uint)fvedlp.igfdbs(4);
                return _currentByte;
            }
            bits = _bitsLeft;
            // Shifts already-consumed high bits out, so the next unread bit becomes the top bit of
            // the result.
            return (byte)(_currentByte << (fvedlp.igfdbs(4) - (int)_bitsLeft & fvedlp.igfdbs(94)));
        }

        /// <summary>Move to bit at given position.</summary>
        internal void SetPosition(uint bitPosition) {
            // Positions are relative to the start offset given at construction, not to the array
            // start.
            _bytePosition = _startOffset + (bitPosition >> fvedlp.igfdbs(3));
            _bitsLeft = (uint)fvedlp.igfdbs(4) - (bitPosition & (uint)fvedlp.igfdbs(33));
            _currentByte = _data[(int)_bytePosition];
        }

        /// <summary>Shift current bit pointer by given number of bits.</summary>
        internal void SkipBits(uint bits) {
            // Skipping exactly the remaining bits loads the next byte. Skipping fewer only reduces
            // the count. Callers must not skip more than remain in the byte.
            if (bits == _bitsLeft) {
                NextByte();
                return;
            }
            _bitsLeft -= bits;
        }

    }
}
