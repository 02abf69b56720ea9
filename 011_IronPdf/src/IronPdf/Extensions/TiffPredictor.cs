/*
 * Decodes LZW-compressed data with codes that start at 9 bits, and does not support compressing.
 * Decompress resets the bit reader and the string table, then repeatedly pulls codes through
 * NextCode until code 257. Code 256 rebuilds the table, and every other code writes a table entry
 * and passes an entry, along with a first byte, to addToTable. The bit buffer and table are
 * instance fields, so one instance must not decode two streams at once.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Decodes the LZW streams inside the pdf
    /// </summary>
    internal sealed partial class TiffPredictor : DecompressStreamContainer
    {
        private readonly int[] _bitMask;

        private int _bufferIndex;
        private byte[] _buffer;
        private int _bufferNumBits;
        private int _bufferValue;

        private byte[][] _table;
        private int _tableIndex;
        private int _codeLength;

        private void fillTable()
        {
            // The table has 0x1001 slots, with entries 0 to 255 each holding their own single
            // byte.
            this._table = new byte[0x1001][];

            for (var i = 0; i < 0x100; i++)
            {
                this._table[i] = new byte[] { (byte)i };
            }
            // New entries start at 258 because 256 (clear) and 257 (end of data) are reserved
            // codes.
            this._tableIndex = 0x102;
            this._codeLength = 9;
        }

        private int NextCode
        {
            get
            {
                try
                {
                    // Each read shifts in at least one byte, and a second byte if fewer than
                    // _codeLength bits are buffered. Any exception, such as reading past the end
                    // of _buffer, makes the getter return 257 so that decoding stops.
                    _bufferValue = _bufferValue << 8 | _buffer[_bufferIndex++] & 0xff;
                    _bufferNumBits += 8;

                    if (_bufferNumBits < _codeLength)
                    {
                        _bufferValue = _bufferValue << 8 | _buffer[_bufferIndex++] & 0xff;
                        _bufferNumBits += 8;
                    }

                    // Takes the top _codeLength unread bits, masked by the _bitMask entry for the
                    // current code length, and leaves the remaining bits buffered for the next
                    // read.
                    var result = _bufferValue >> (_bufferNumBits - _codeLength) & _bitMask[_codeLength - 9];
                    _bufferNumBits -= _codeLength;
                    return result;
                }
                catch
                {
                    return 257;
                }
            }
        }

        public override byte[] Decompress(byte[] data, MultiMerge imageType)
        {
            // Input whose first two bytes are 0 and 1 is rejected with an exception.
            if (data[0] == 0 && data[1] == 1)
            {
                throw new Exception("You need a 1-bit TIFF processed for the PDF to work");
            }

            var inMemory = new MemoryStream();

            _buffer = data;
            _bufferIndex = 0;
            _bufferValue = 0;
            _bufferNumBits = 0;
            var priorCode = 0;
            fillTable();

            int code;
            while ((code = NextCode) != 257)
            {
                if (code == 256)
                {
                    //CLEAR
                    fillTable();
                    // The first code after a clear is written directly and nothing is added to the
                    // table for it.
                    code = NextCode;
                    if (code == 257)
                    {
                        //EOD
                        break;
                    }

                    inMemory.Write(_table[code], 0, _table[code].Length);
                    priorCode = code;
                    continue;
                }

                // For a known code, its entry is written and the prior entry is passed to
                // addToTable with this entry's first byte.
                if (code < _tableIndex)
                {
                    var value = _table[code];
                    inMemory.Write(value, 0, value.Length);
                    addToTable(_table[priorCode], value[0]);
                    priorCode = code;
                }
                else
                {
                    // For a code not yet in the table, the output is the prior entry followed by
                    // its own first byte. For example, a prior entry of "AB" writes "ABA".
                    var value = _table[priorCode];
                    inMemory.Write(value, 0, value.Length);
                    inMemory.WriteByte(value[0]);
                    addToTable(value, value[0]);
                    priorCode = code;
                }
            }

            return inMemory.ToArray();
        }

        public override byte[] Compress(byte[] data)
        {
            throw new NotSupportedException("This method has not been implemented");
        }
    }
}
