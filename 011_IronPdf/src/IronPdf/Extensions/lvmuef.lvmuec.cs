/*
 * Decodes an LZW-style code stream. NextCode pulls codes of the current width from encodedData,
 * and pwgxpc expands them through stringTable into a MemoryStream while adding a new entry for
 * each code after the first. The fields carry all decoding state between NextCode calls, so pwgxpc
 * resets them before its loop. A reset code rebuilds the table, and an end code or exhausted input
 * stops the loop. Malformed codes break the loop, and the bytes decoded so far are returned.
 * pwgxpb is not implemented and throws.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    class lvmuef : lvmuec
    {
        /// <summary>
        /// Indexed by bitsToGet minus a fixed offset to keep only the low bits of each extracted
        /// code.
        /// </summary>
        private readonly int[] bitMasks;
        /// <summary>
        /// Each entry is the byte sequence a code expands to; a reset presets only the leading
        /// single-byte entries.
        /// </summary>
        private byte[][] stringTable;
        private byte[] encodedData;
        /// <summary>
        /// Next free table slot, which is also the highest code accepted as known or about to be
        /// defined.
        /// </summary>
        private int tableIndex;
        private int bitsToGet;
        /// <summary>
        /// bytePointer, nextData and nextBits form the bit reader: next input byte, buffered bits,
        /// and how many of them are still unread.
        /// </summary>
        private int bytePointer;
        private int nextData;
        private int nextBits;

        public override byte[] pwgxpb(byte[] data) => throw new NotImplementedException(lvmxri.dykfqh(357244));

        public override byte[] pwgxpc(byte[] data, lvmueb parameters)
        {
            var oldCode = default(int);
            // Empty input throws IndexOutOfRangeException here, and a zero first byte followed by
            // this second byte value is rejected before decoding.
            var firstByte = data[lvmxrj.dykfqh(0)];
            if (firstByte == 0)
            {
                var secondByte = data[lvmxrj.dykfqh(1)];
                var invalidSecondByte = lvmxrj.dykfqh(1);
                if (secondByte == invalidSecondByte)
                {
                    throw new Exception(lvmxri.dykfqh(357204));
                }
            }
            var output = new MemoryStream();
            encodedData = data;
            InitializeStringTable();
            bytePointer = lvmxrj.dykfqh(0);
            nextData = lvmxrj.dykfqh(0);
            nextBits = lvmxrj.dykfqh(0);
            oldCode = lvmxrj.dykfqh(0);
            int code;
            // NextCode also returns the end code when input runs out, so the loop stops at the end
            // of data.
            while ((code = NextCode) != lvmxrj.dykfqh(16))
            {
                if (code == lvmxrj.dykfqh(15))
                {
                    // After a reset the next code is written directly with no table entry added,
                    // since there is no previous string to extend.
                    InitializeStringTable();
                    code = NextCode;
                    if (code == lvmxrj.dykfqh(16))
                    {
                        break;
                    }
                    if (code < lvmxrj.dykfqh(0) || code >= tableIndex || code >= stringTable.Length || stringTable[code] == null)
                    {
                        break;
                    }
                    output.Write(stringTable[code], lvmxrj.dykfqh(0), stringTable[code].Length);
                    oldCode = code;
                    continue;
                }
                byte[] entry;
                // A code beyond the next free slot, or a missing previous entry, ends decoding and
                // keeps the output written so far.
                if (code < lvmxrj.dykfqh(0) || code > tableIndex || code >= stringTable.Length || stringTable[oldCode] == null)
                {
                    break;
                }
                if (code < tableIndex)
                {
                    if (stringTable[code] == null)
                    {
                        break;
                    }
                    entry = stringTable[code];
                    output.Write(entry, lvmxrj.dykfqh(0), entry.Length);
                    // A known code adds the previous string plus the first byte of the current
                    // one.
                    AddStringToTable(stringTable[oldCode], entry[lvmxrj.dykfqh(0)]);
                    oldCode = code;
                }
                else
                {
                    // For the code equal to tableIndex, the entry is the previous string plus its
                    // own first byte; with previous "AB" it adds and writes "ABA".
                    entry = stringTable[oldCode];
                    AddStringToTable(entry, entry[lvmxrj.dykfqh(0)]);
                    entry = stringTable[code];
                    output.Write(entry, lvmxrj.dykfqh(0), entry.Length);
                    oldCode = code;
                }
            }
            if (output.Length >= lvmxrj.dykfqh(0))
            {
                return output.ToArray();
            }
            return null;
        }

        private void InitializeStringTable()
        {
            // The table has a fixed size; once full, AddStringToTable drops new entries, and codes
            // after that are only looked up.
            stringTable = new byte[lvmxrj.dykfqh(314)][];
            for (int i = lvmxrj.dykfqh(0); i < lvmxrj.dykfqh(15); i += lvmxrj.dykfqh(1))
            {
                stringTable[i] = new byte[lvmxrj.dykfqh(1)];
                stringTable[i][lvmxrj.dykfqh(0)] = (byte)i;
            }
            // The next free slot starts beyond the preset entries, so slots in between stay null
            // and are refused by the null checks.
            tableIndex = lvmxrj.dykfqh(17);
            bitsToGet = lvmxrj.dykfqh(29);
        }

        private void AddStringToTable(byte[] prefix, byte value)
        {
            int length = prefix.Length;
            byte[] entry = new byte[length + lvmxrj.dykfqh(1)];
            Array.Copy(prefix, lvmxrj.dykfqh(0), entry, lvmxrj.dykfqh(0), length);
            entry[length] = value;
            // The entry is still built when the table is full, but it is discarded.
            if (tableIndex >= stringTable.Length)
            {
                return;
            }
            stringTable[tableIndex++] = entry;
            // The code width changes when the table reaches certain sizes, and it stays the same
            // between them.
            if (tableIndex == lvmxrj.dykfqh(295))
            {
                bitsToGet = lvmxrj.dykfqh(13);
            }
            else if (tableIndex == lvmxrj.dykfqh(274))
            {
                bitsToGet = lvmxrj.dykfqh(78);
            }
            else if (tableIndex == lvmxrj.dykfqh(771))
            {
                bitsToGet = lvmxrj.dykfqh(79);
            }
        }

        /// <summary>
        /// Adds one input byte to the buffer, and a second if not enough bits are buffered, then
        /// takes the oldest bitsToGet unread bits as the code; leftover bits stay in nextData for
        /// the next call.
        /// </summary>
        private int NextCode
        {
            get
            {
                int result;
                try
                {
                    nextData = (nextData << lvmxrj.dykfqh(2)) | (encodedData[bytePointer++] & lvmxrj.dykfqh(25));
                    nextBits += lvmxrj.dykfqh(2);
                    if (nextBits < bitsToGet)
                    {
                        nextData = (nextData << lvmxrj.dykfqh(2)) | (encodedData[bytePointer++] & lvmxrj.dykfqh(25));
                        nextBits += lvmxrj.dykfqh(2);
                    }
                    result = (nextData >> (nextBits - bitsToGet & lvmxrj.dykfqh(93))) & bitMasks[bitsToGet - lvmxrj.dykfqh(29)];
                    nextBits -= bitsToGet;
                }
                catch
                {
                    // Any exception, such as reading past the end of encodedData, becomes the end
                    // code, which ends the decoding loop.
                    result = lvmxrj.dykfqh(16);
                }
                return result;
            }
        }
    }
}
