/*
 * Decodes a variable-width code stream using a table of byte sequences that grows as codes arrive,
 * in the manner of LZW. pryldj resets the bit reader and seeds the table with single-byte entries,
 * then loops over NextCode, writing each code's sequence and adding a new entry built from the
 * previous code. One code value rebuilds the table, another ends decoding, and AddToTable
 * lengthens _codeLength at fixed table sizes. All decoding state lives in instance fields, so one
 * instance must not decode two inputs at once.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmlaxy : tmlaxv
    {
        /// <summary>
        /// Indexed by _codeLength minus a fixed offset so that only the bits of one code are kept.
        /// </summary>
        private readonly int[] _codeMasks;
        private int _position;
        private byte[] _data;
        private int _bitCount;
        private int _bitBuffer;
        private byte[][] _table;
        private int _tableIndex;
        private int _codeLength;

        /// <summary>
        /// Appends previous followed by next as a new entry at _tableIndex. When the count reaches
        /// certain sizes, it switches to a longer code length so later codes can address the larger
        /// table.
        /// </summary>
        private void AddToTable(byte[] previous, byte next)
        {
            int length = previous.Length;
            byte[] entry = new byte[length + tmless.cilcdv(2)];
            System.Array.Copy(previous, tmless.cilcdv(0), entry, tmless.cilcdv(0), length);
            entry[length] = next;

            int index = _tableIndex;
            _tableIndex = index + tmless.cilcdv(2);
            _table[index] = entry;

            if (_tableIndex == tmless.cilcdv(3015))
            {
                _codeLength = tmless.cilcdv(16);
            }
            else if (_tableIndex == tmless.cilcdv(1182))
            {
                _codeLength = tmless.cilcdv(71);
            }
            else if (_tableIndex == tmless.cilcdv(1185))
            {
                _codeLength = tmless.cilcdv(72);
            }
        }

        /// <summary>
        /// Creates the table and seeds the low entries with one-byte sequences holding their own
        /// index, then resets the next free slot and the code length.
        /// </summary>
        private void InitializeTable()
        {
            _table = new byte[tmless.cilcdv(2097)][];
            for (int i = tmless.cilcdv(0); i < tmless.cilcdv(18); i += tmless.cilcdv(2))
            {
                _table[i] = new byte[tmless.cilcdv(2)];
                _table[i][tmless.cilcdv(0)] = (byte)i;
            }
            _tableIndex = tmless.cilcdv(20);
            _codeLength = tmless.cilcdv(32);
        }

        /// <summary>
        /// Reads one code of _codeLength bits, most significant first: it shifts one or two input
        /// bytes into _bitBuffer, takes the highest unconsumed bits through the mask and leaves the
        /// rest counted in _bitCount. Reading past the end of _data throws, and the catch turns
        /// that into the stop value the decoding loop ends on, so truncated input ends decoding.
        /// </summary>
        private int NextCode
        {
            get
            {
                int code;
                try
                {
                    int index = _position;
                    _position = index + tmless.cilcdv(2);
                    _bitBuffer = _bitBuffer << tmless.cilcdv(7) | _data[index] & tmless.cilcdv(27);
                    _bitCount += tmless.cilcdv(7);

                    if (_bitCount < _codeLength)
                    {
                        index = _position;
                        _position = index + tmless.cilcdv(2);
                        _bitBuffer = _bitBuffer << tmless.cilcdv(7) | _data[index] & tmless.cilcdv(27);
                        _bitCount += tmless.cilcdv(7);
                    }

                    code = _bitBuffer >> (_bitCount - _codeLength & tmless.cilcdv(88)) & _codeMasks[_codeLength - tmless.cilcdv(32)];
                    _bitCount -= _codeLength;
                }
                catch
                {
                    code = tmless.cilcdv(19);
                }
                return code;
            }
        }

        public override byte[] pryldj(byte[] data, tmlaxu parameters)
        {
            // Input whose two checked bytes match this pattern is refused with an exception before
            // any decoding state is touched.
            if (data[tmless.cilcdv(0)] == 0 && data[tmless.cilcdv(2)] == tmless.cilcdv(2))
            {
                throw new System.Exception(tmlesr.cilcds(594967));
            }

            var output = new MemoryStream();
            _data = data;
            _position = tmless.cilcdv(0);
            _bitBuffer = tmless.cilcdv(0);
            _bitCount = tmless.cilcdv(0);
            int previousCode = tmless.cilcdv(0);
            InitializeTable();

            int code;
            while ((code = NextCode) != tmless.cilcdv(19))
            {
                // The reset code rebuilds the table; the code after it is written directly and
                // becomes the previous code without adding an entry, since there is no earlier
                // sequence to extend.
                if (code == tmless.cilcdv(18))
                {
                    InitializeTable();
                    code = NextCode;
                    if (code == tmless.cilcdv(19))
                    {
                        break;
                    }
                    output.Write(_table[code], tmless.cilcdv(0), _table[code].Length);
                    previousCode = code;
                }
                else if (code < _tableIndex)
                {
                    byte[] entry = _table[code];
                    output.Write(entry, tmless.cilcdv(0), entry.Length);
                    AddToTable(_table[previousCode], entry[tmless.cilcdv(0)]);
                    previousCode = code;
                }
                else
                {
                    byte[] entry = _table[previousCode];
                    AddToTable(entry, entry[tmless.cilcdv(0)]);
                    byte[] added = _table[_tableIndex - tmless.cilcdv(2)];
                    output.Write(added, tmless.cilcdv(0), added.Length);
                    previousCode = code;
                }
            }

            if (output.Length < tmless.cilcdv(0))
            {
                return null;
            }
            return output.ToArray();
        }

        public override byte[] pryldk(byte[] data)
        {
            throw new System.NotImplementedException(tmlesr.cilcds(594954));
        }
    }
}
