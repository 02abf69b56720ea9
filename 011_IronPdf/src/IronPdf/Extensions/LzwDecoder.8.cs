/*
 * Decodes an LZW code stream into a buffer the caller supplies. Decode resets the string table and
 * bit reader, then pulls variable-width codes from GetNextCode and emits table strings through
 * WriteString. It grows the table with AddStringToTable, which also widens the code width at fixed
 * table sizes. A clear code restarts the table, and decoding stops at the end code, on an
 * out-of-range or empty entry, or once the buffer is full; an optional predictor pass then undoes
 * per-row differencing. All progress lives in instance fields, so one instance must not run two
 * decodes at once.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class LzwDecoder
    {
        /// <summary>
        /// These are bit masks indexed by how far bitsToGet has grown past its initial width;
        /// GetNextCode uses them to keep only the bits of the current code.
        /// </summary>
        private readonly int[] andTable;

        private int bytePointer;

        private byte[] data;

        private int dstIndex;

        private int height;

        /// <summary>
        /// This is the count of unconsumed bits still held in nextData.
        /// </summary>
        private int nextBits;

        private int nextData;

        private readonly int predictor;

        private readonly int samplesPerPixel;

        /// <summary>
        /// Decoded strings are indexed by code, and tableIndex is the next free slot.
        /// </summary>
        private byte[][] stringTable;

        private int tableIndex;

        private int bitsToGet;

        private byte[] uncompData;

        private readonly int width;

        /// <summary>
        /// Stores a ready-made entry in the next free slot. Once the table is full, further entries
        /// are dropped silently and the code width stays put. The width grows when the incremented
        /// tableIndex hits one of three thresholds.
        /// </summary>
        public void AddStringToTable(byte[] entry)
        {
            if (tableIndex >= stringTable.Length)
            {
                return;
            }

            int index = tableIndex;
            tableIndex = index + jydelg.pobmof(1);
            stringTable[index] = entry;

            if (tableIndex == jydelg.pobmof(295))
            {
                bitsToGet = jydelg.pobmof(14);
            }
            else if (tableIndex == jydelg.pobmof(274))
            {
                bitsToGet = jydelg.pobmof(74);
            }
            else if (tableIndex == jydelg.pobmof(771))
            {
                bitsToGet = jydelg.pobmof(75);
            }
        }

        /// <summary>
        /// Builds the new entry as a copy of oldString followed by newByte, so it is one byte
        /// longer than the string it extends. Width handling matches the other overload.
        /// </summary>
        public void AddStringToTable(byte[] oldString, byte newByte)
        {
            if (tableIndex >= stringTable.Length)
            {
                return;
            }

            int length = oldString.Length;
            byte[] entry = new byte[length + jydelg.pobmof(1)];
            Array.Copy(oldString, jydelg.pobmof(0), entry, jydelg.pobmof(0), length);
            entry[length] = newByte;

            int index = tableIndex;
            tableIndex = index + jydelg.pobmof(1);
            stringTable[index] = entry;

            if (tableIndex == jydelg.pobmof(295))
            {
                bitsToGet = jydelg.pobmof(14);
            }
            else if (tableIndex == jydelg.pobmof(274))
            {
                bitsToGet = jydelg.pobmof(74);
            }
            else if (tableIndex == jydelg.pobmof(771))
            {
                bitsToGet = jydelg.pobmof(75);
            }
        }

        /// <summary>
        /// Fills output in place and returns that same array; rows only bounds the predictor pass.
        /// Malformed codes end decoding without an error, which can leave output only partly
        /// filled.
        /// </summary>
        public byte[] Decode(byte[] compressed, byte[] output, int rows)
        {
            // Input whose first two bytes match this pattern is refused outright rather than
            // decoded.
            if (compressed[jydelg.pobmof(0)] == 0 && compressed[jydelg.pobmof(1)] == jydelg.pobmof(1))
            {
                throw new InvalidOperationException(jydelf.pobmof(322767));
            }

            InitializeStringTable();

            data = compressed;
            height = rows;
            uncompData = output;
            bytePointer = jydelg.pobmof(0);
            dstIndex = jydelg.pobmof(0);
            nextData = jydelg.pobmof(0);
            nextBits = jydelg.pobmof(0);

            int code;
            int oldCode = jydelg.pobmof(0);
            byte[] entry;

            while ((code = GetNextCode()) != jydelg.pobmof(17) && dstIndex < output.Length)
            {
                if (code == jydelg.pobmof(16))
                {
                    InitializeStringTable();
                    code = GetNextCode();
                    if (code == jydelg.pobmof(17))
                    {
                        break;
                    }
                    // After a clear there is no previous string to extend, so the first code must
                    // already be present in the table.
                    if (code < 0 || code >= tableIndex || stringTable[code] == null)
                    {
                        break;
                    }
                    WriteString(stringTable[code]);
                    oldCode = code;
                }
                else if (code < tableIndex)
                {
                    entry = stringTable[code];
                    if (entry == null)
                    {
                        break;
                    }
                    WriteString(entry);
                    // The new entry is the previous string plus the first byte of the string just
                    // written.
                    AddStringToTable(stringTable[oldCode], entry[jydelg.pobmof(0)]);
                    oldCode = code;
                }
                else
                {
                    // A code equal to tableIndex names the entry about to be made, and that entry
                    // is built from the previous string and its own first byte. Any higher code
                    // cannot be resolved, so decoding stops.
                    if (code > tableIndex)
                    {
                        break;
                    }
                    entry = stringTable[oldCode];
                    entry = avzp(entry, entry[jydelg.pobmof(0)]);
                    WriteString(entry);
                    AddStringToTable(entry);
                    oldCode = code;
                }
            }

            if (predictor == jydelg.pobmof(2))
            {
                for (int row = jydelg.pobmof(0); row < rows; row += jydelg.pobmof(1))
                {
                    // count starts at the second pixel of the row, and each sample adds the one a
                    // pixel to its left, with byte wraparound. For example, with samplesPerPixel 3
                    // and width 4, row 0 updates indices 3 through 11.
                    int count = samplesPerPixel * (row * width + jydelg.pobmof(1));
                    for (int column = samplesPerPixel; column < width * samplesPerPixel; column += jydelg.pobmof(1))
                    {
                        output[count] += output[count - samplesPerPixel];
                        count += jydelg.pobmof(1);
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Shifts one byte into nextData, plus a second if fewer than bitsToGet bits are held, then
        /// takes the oldest bitsToGet bits. Reading past the end of data returns the end code, so
        /// truncated input ends decoding instead of throwing.
        /// </summary>
        public int GetNextCode()
        {
            try
            {
                int index = bytePointer;
                bytePointer = index + jydelg.pobmof(1);
                nextData = (nextData << jydelg.pobmof(4)) | (data[index] & jydelg.pobmof(25));
                nextBits += jydelg.pobmof(4);

                if (nextBits < bitsToGet)
                {
                    index = bytePointer;
                    bytePointer = index + jydelg.pobmof(1);
                    nextData = (nextData << jydelg.pobmof(4)) | (data[index] & jydelg.pobmof(25));
                    nextBits += jydelg.pobmof(4);
                }

                // The shift drops bits that belong to later codes and the mask drops
                // already-consumed ones. The leftover bits stay in nextData for the next call.
                int code = (nextData >> ((nextBits - bitsToGet) & jydelg.pobmof(91))) & andTable[bitsToGet - jydelg.pobmof(31)];
                nextBits -= bitsToGet;
                return code;
            }
            catch (IndexOutOfRangeException)
            {
                return jydelg.pobmof(17);
            }
        }

        /// <summary>
        /// Allocates a fresh table, so a clear discards every earlier entry. It seeds the first
        /// slots with single-byte strings equal to their index, then resets tableIndex and the code
        /// width.
        /// </summary>
        public void InitializeStringTable()
        {
            stringTable = new byte[jydelg.pobmof(176)][];

            for (int i = jydelg.pobmof(0); i < jydelg.pobmof(16); i += jydelg.pobmof(1))
            {
                stringTable[i] = new byte[jydelg.pobmof(1)];
                stringTable[i][jydelg.pobmof(0)] = (byte)i;
            }

            tableIndex = jydelg.pobmof(18);
            bitsToGet = jydelg.pobmof(31);
        }

        /// <summary>
        /// Copies as much of value as fits after dstIndex and silently truncates the rest, so
        /// dstIndex never passes the buffer length.
        /// </summary>
        public void WriteString(byte[] value)
        {
            int count = uncompData.Length - dstIndex;
            if (value.Length < count)
            {
                count = value.Length;
            }
            Array.Copy(value, jydelg.pobmof(0), uncompData, dstIndex, count);
            dstIndex += count;
        }
    }
}
