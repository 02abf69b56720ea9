/*
 * Decodes a stream of variable-width codes into bytes in the manner of LZW. wvhcxc resets the
 * reader state and string table, then repeatedly pulls codes from NextCode, which cuts each code
 * out of the input bits at the current codeLength. Each code writes one table string to the output
 * and, through AddStringToTable, usually adds a new entry, which may widen codeLength. A reset
 * code rebuilds the table, while the end code or any inconsistent code stops decoding. All
 * decoding state lives in fields, so one instance must not decode two inputs at the same time.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class tomnmk : tomnmh
    {
        private readonly int[] andTable;
        private int bytePointer;
        private byte[] data;
        private int bitsInBuffer;
        private int bitBuffer;
        private byte[][] stringTable;
        private int tableIndex;
        private int codeLength;

        /// <summary>
        /// Appends oldString plus newByte as the next entry. Once the table is full, new entries
        /// are dropped and codeLength stops changing. The width grows only when tableIndex reaches
        /// one of the exact sizes tested below, so the check must follow the increment.
        /// </summary>
        private void AddStringToTable(byte[] oldString, byte newByte)
        {
            if (tableIndex >= stringTable.Length)
            {
                return;
            }
            int length = oldString.Length;
            byte[] entry = new byte[length + tomokh.bfpxhg(1)];
            Array.Copy(oldString, tomokh.bfpxhg(0), entry, tomokh.bfpxhg(0), length);
            entry[length] = newByte;
            int index = tableIndex;
            tableIndex = index + tomokh.bfpxhg(1);
            stringTable[index] = entry;
            if (tableIndex == tomokh.bfpxhg(2336))
            {
                codeLength = tomokh.bfpxhg(17);
            }
            else if (tableIndex == tomokh.bfpxhg(220))
            {
                codeLength = tomokh.bfpxhg(4);
            }
            else if (tableIndex == tomokh.bfpxhg(225))
            {
                codeLength = tomokh.bfpxhg(73);
            }
        }

        /// <summary>
        /// Fills the first entries with single bytes equal to their index and leaves later slots
        /// empty. It also resets the code width and the next free index, at the start and on every
        /// reset code.
        /// </summary>
        private void InitializeStringTable()
        {
            stringTable = new byte[tomokh.bfpxhg(1342)][];
            for (int i = tomokh.bfpxhg(0); i < tomokh.bfpxhg(19); i += tomokh.bfpxhg(1))
            {
                stringTable[i] = new byte[tomokh.bfpxhg(1)];
                stringTable[i][tomokh.bfpxhg(0)] = (byte)i;
            }
            codeLength = tomokh.bfpxhg(34);
            tableIndex = tomokh.bfpxhg(21);
        }

        private int NextCode
        {
            get
            {
                int result;
                try
                {
                    // Bits are kept most-significant first: each new byte is shifted in below the
                    // bits already held. Up to two bytes are read per code.
                    bitBuffer = (bitBuffer << tomokh.bfpxhg(8)) | (data[bytePointer++] & tomokh.bfpxhg(28));
                    bitsInBuffer += tomokh.bfpxhg(8);
                    if (bitsInBuffer < codeLength)
                    {
                        bitBuffer = (bitBuffer << tomokh.bfpxhg(8)) | (data[bytePointer++] & tomokh.bfpxhg(28));
                        bitsInBuffer += tomokh.bfpxhg(8);
                    }
                    // The code is the top codeLength bits among those not yet used, masked through
                    // andTable by width.
                    int code = (bitBuffer >> (bitsInBuffer - codeLength & tomokh.bfpxhg(89))) & andTable[codeLength - tomokh.bfpxhg(34)];
                    bitsInBuffer -= codeLength;
                    result = code;
                }
                catch
                {
                    // Reading past the end of data throws, and the catch turns that into the end
                    // code, so decoding stops without an error.
                    result = tomokh.bfpxhg(20);
                }
                return result;
            }
        }

        public override byte[] wvhcxc(byte[] input, tomnmg parameters)
        {
            // Input shorter than two bytes fails here on indexing.
            if (input[tomokh.bfpxhg(0)] == 0 && input[tomokh.bfpxhg(1)] == tomokh.bfpxhg(1))
            {
                throw new Exception(tomokk.bfpxhq("", 60410));
            }
            MemoryStream output = new MemoryStream();
            int oldCode = tomokh.bfpxhg(0);
            bitBuffer = tomokh.bfpxhg(0);
            bytePointer = tomokh.bfpxhg(0);
            data = input;
            bitsInBuffer = tomokh.bfpxhg(0);
            InitializeStringTable();
            int code;
            while ((code = NextCode) != tomokh.bfpxhg(20))
            {
                if (code == tomokh.bfpxhg(19))
                {
                    InitializeStringTable();
                    code = NextCode;
                    if (code == tomokh.bfpxhg(20))
                    {
                        break;
                    }
                    // The first code after a reset must name an existing entry. It is written
                    // without adding a new table entry.
                    if (code >= tableIndex || stringTable[code] == null)
                    {
                        break;
                    }
                    output.Write(stringTable[code], tomokh.bfpxhg(0), stringTable[code].Length);
                    oldCode = code;
                }
                else if (code < tableIndex)
                {
                    byte[] entry = stringTable[code];
                    if (entry == null)
                    {
                        break;
                    }
                    // For a known code, the new entry is the previous string plus the first byte
                    // of this code's string.
                    AddStringToTable(stringTable[oldCode], entry[tomokh.bfpxhg(0)]);
                    output.Write(entry, tomokh.bfpxhg(0), entry.Length);
                    oldCode = code;
                }
                else
                {
                    // Only the code about to be defined is accepted here. Its string is the
                    // previous string plus that string's own first byte, so it can be built before
                    // it is read.
                    if (code != tableIndex || tableIndex >= stringTable.Length)
                    {
                        break;
                    }
                    byte[] previous = stringTable[oldCode];
                    AddStringToTable(previous, previous[tomokh.bfpxhg(0)]);
                    output.Write(previous, tomokh.bfpxhg(0), previous.Length);
                    output.WriteByte(previous[tomokh.bfpxhg(0)]);
                    oldCode = code;
                }
            }
            // Shrinking Capacity to Length makes GetBuffer return an array holding exactly the
            // decoded bytes.
            output.Capacity = (int)output.Length;
            return output.GetBuffer();
        }

        public override byte[] wvhcxd(byte[] input)
        {
            throw new NotImplementedException(tomokk.bfpxhq("", 58362));
        }
    }
}
