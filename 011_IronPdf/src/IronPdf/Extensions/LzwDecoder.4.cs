/*
 * Decodes a dictionary-coded byte stream into a buffer the caller supplies. Decode resets the
 * per-call state and pulls codes one at a time from xduomb. It expands each code through
 * stringTable with WriteString and grows the table with AddStringToTable, which changes bitsToRead
 * at fixed table sizes. The table is rebuilt by InitializeStringTable at the start and on each
 * clear code. An optional predictor pass then adds each byte to the byte samplesPerPixel positions
 * before it within its row. All state lives in fields, so one instance must not decode two buffers
 * at once.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class LzwDecoder
    {
        private readonly int[] bitMasks;
        private int bytePointer;
        private byte[] compressedData;

        private int uncompressedOffset;
        private int rowCount;
        private int nextData;
        private int nextBits;
        private readonly int predictor;
        private readonly int samplesPerPixel;
        private byte[][] stringTable;
        private int tableIndex;
        private int bitsToRead;
        private byte[] uncompressedData;
        private readonly int width;

        public void AddStringToTable(byte[] newString)
        {
            // Once every slot is used, new strings are dropped and bitsToRead stays as it is.
            if (tableIndex >= stringTable.Length)
            {
                return;
            }
            int index = tableIndex;
            tableIndex = index + ywnjqh.llstbb(1);
            stringTable[index] = newString;
            // The equality tests make each change to bitsToRead happen once, at the moment the
            // table grows to that size.
            if (tableIndex == ywnjqh.llstbb(2631))
            {
                bitsToRead = ywnjqh.llstbb(17);
            }
            else if (tableIndex == ywnjqh.llstbb(278))
            {
                bitsToRead = ywnjqh.llstbb(4);
            }
            else if (tableIndex == ywnjqh.llstbb(312))
            {
                bitsToRead = ywnjqh.llstbb(73);
            }
        }

        public void AddStringToTable(byte[] oldString, byte newByte)
        {
            // The longer string is built before the full-table check, so it is allocated even when
            // it is then dropped.
            byte[] numArray = new byte[oldString.Length + ywnjqh.llstbb(1)];
            Array.Copy(oldString, ywnjqh.llstbb(0), numArray, ywnjqh.llstbb(0), oldString.Length);
            numArray[oldString.Length] = newByte;
            if (tableIndex >= stringTable.Length)
            {
                return;
            }
            int index = tableIndex;
            tableIndex = index + ywnjqh.llstbb(1);
            stringTable[index] = numArray;
            if (tableIndex == ywnjqh.llstbb(2631))
            {
                bitsToRead = ywnjqh.llstbb(17);
            }
            else if (tableIndex == ywnjqh.llstbb(278))
            {
                bitsToRead = ywnjqh.llstbb(4);
            }
            else if (tableIndex == ywnjqh.llstbb(312))
            {
                bitsToRead = ywnjqh.llstbb(73);
            }
        }

        /// <summary>
        /// Produces the same concatenation as the two-argument AddStringToTable without storing it.
        /// For [7, 9] and 4 it returns [7, 9, 4].
        /// </summary>
        public byte[] ComposeString(byte[] oldString, byte newByte)
        {
            byte[] numArray = new byte[oldString.Length + ywnjqh.llstbb(1)];
            Array.Copy(oldString, ywnjqh.llstbb(0), numArray, ywnjqh.llstbb(0), oldString.Length);
            numArray[oldString.Length] = newByte;
            return numArray;
        }

        public byte[] Decode(byte[] data, byte[] uncompressed, int rows)
        {
            int i;
            int index1;
            int index2 = ywnjqh.llstbb(0);
            // data must hold at least two bytes, since both are read before any other check.
            if (data[ywnjqh.llstbb(0)] == 0 && data[ywnjqh.llstbb(1)] == ywnjqh.llstbb(1))
            {
                throw new InvalidOperationException("IronPdf SDK Error.  Please contact support@vendor.example");
            }
            InitializeStringTable();
            compressedData = data;
            uncompressedData = uncompressed;
            rowCount = rows;
            bytePointer = ywnjqh.llstbb(0);
            uncompressedOffset = ywnjqh.llstbb(0);
            nextData = ywnjqh.llstbb(0);
            nextBits = ywnjqh.llstbb(0);
            // The loop stops at the end code or once the output buffer is full. index2 keeps the
            // previous code for building new entries.
            while ((i = xduomb()) != ywnjqh.llstbb(20) && uncompressedOffset < uncompressed.Length)
            {
                if (i == ywnjqh.llstbb(19))
                {
                    InitializeStringTable();
                    i = xduomb();
                    if (i == ywnjqh.llstbb(20))
                    {
                        break;
                    }
                    // A code with no usable entry ends decoding early and leaves the rest of
                    // uncompressed as the caller passed it.
                    if (!IsKnownCode(i))
                    {
                        break;
                    }
                    WriteString(stringTable[i]);
                    index2 = i;
                }
                else if (i < tableIndex)
                {
                    if (!IsKnownCode(i) || !IsKnownCode(index2))
                    {
                        break;
                    }
                    var bytes = stringTable[i];
                    WriteString(bytes);
                    // The new entry is the previous string followed by the first byte of the
                    // current one.
                    AddStringToTable(stringTable[index2], bytes[ywnjqh.llstbb(0)]);
                    index2 = i;
                }
                else
                {
                    if (!IsKnownCode(index2))
                    {
                        break;
                    }
                    // The code is not yet in the table, so its string is the previous string
                    // followed by that string's own first byte. A previous [7, 9] yields [7, 9,
                    // 7], which is both written and stored.
                    var bytes = stringTable[index2];
                    bytes = ComposeString(bytes, bytes[ywnjqh.llstbb(0)]);
                    WriteString(bytes);
                    AddStringToTable(bytes);
                    index2 = i;
                }
            }
            if (predictor == ywnjqh.llstbb(6))
            {
                for (var index3 = ywnjqh.llstbb(0);
                index3 < rows;
                index3 += ywnjqh.llstbb(1))
                {
                    // Starts at the second pixel of row index3. For samplesPerPixel 3 and width 4,
                    // row 1 starts at 15 and the inner loop runs 9 times over bytes 15 to 23, each
                    // adding the byte 3 positions earlier. The sum wraps modulo 256 because it is
                    // byte arithmetic.
                    index1 = samplesPerPixel * (index3 * width + ywnjqh.llstbb(1));
                    for (int index4 = samplesPerPixel; index4 < width * samplesPerPixel && index1 >= samplesPerPixel && index1 < uncompressed.Length; index4 += ywnjqh.llstbb(1))
                    {
                        uncompressed[index1] += uncompressed[index1 - samplesPerPixel];
                        index1 += ywnjqh.llstbb(1);
                    }
                }
            }
            return uncompressed;
        }

        public void InitializeStringTable()
        {
            // A new array is allocated, so entries added before a clear code are discarded. The
            // first ywnjqh.llstbb(19) slots are seeded with one-byte strings equal to their own
            // index.
            stringTable = new byte[ywnjqh.llstbb(231)][];
            for (var index = ywnjqh.llstbb(0);
            index < ywnjqh.llstbb(19);
            index += ywnjqh.llstbb(1))
            {
                stringTable[index] = new byte[ywnjqh.llstbb(1)];
                var bytes = stringTable[index];
                bytes[ywnjqh.llstbb(0)] = (byte)index;
            }
            tableIndex = ywnjqh.llstbb(21);
            bitsToRead = ywnjqh.llstbb(34);
        }

        private bool IsKnownCode(int code)
        {
            // Rejects negative, out-of-range, null and empty slots, so Decode can break out of its
            // loop instead of throwing on bad input.
            return code >= 0 && code < stringTable.Length && stringTable[code] != null && stringTable[code].Length > 0;
        }

        public void WriteString(byte[] value)
        {
            // Copies at most the space left in the buffer, dropping the tail of value when the
            // buffer is nearly full.
            int length = uncompressedData.Length - uncompressedOffset;
            if (value.Length < length)
            {
                length = value.Length;
            }
            Array.Copy(value, ywnjqh.llstbb(0), uncompressedData, uncompressedOffset, length);
            uncompressedOffset += length;
        }
    }
}
