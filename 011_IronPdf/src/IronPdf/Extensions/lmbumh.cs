/*
 * Decodes LZW-compressed bytes with a growing table of byte strings. lpwfbj resets the per-call
 * state (input, bit position, table), then pulls codes from NextCode, writes the string each names
 * and adds new strings through AddEntry; the code width grows as the table fills. This state lives
 * in instance fields, so one instance decodes one buffer at a time.
 */
using System;



using System.IO;



namespace IronPdf.Extensions

{
    internal class lmbumh : lmbume

    {

        private readonly int[] bitMasks;

        private int inputPosition;

        private byte[] input;

        private int bitCount;

        private int bitBuffer;

        /// <summary>
        /// Strings indexed by code: first single bytes, later a previous string plus one byte.
        /// </summary>
        private byte[][] table;

        private int tableSize;

        private int codeLength;



        /// <summary>
        /// Appends prefix plus suffix and widens codeLength when tableSize reaches set sizes; a
        /// full table silently drops new entries.
        /// </summary>
        private void AddEntry(byte[] prefix, byte suffix)

        {

            if (tableSize >= table.Length)

            {

                return;

            }

            int length = prefix.Length;

            byte[] entry = new byte[length + lmbyhb.ykscjw(1)];

            System.Array.Copy(prefix, lmbyhb.ykscjw(0), entry, lmbyhb.ykscjw(0), length);

            entry[length] = suffix;

            table[tableSize++] = entry;

            if (tableSize == lmbyhb.ykscjw(295))

            {

                codeLength = lmbyhb.ykscjw(13);

            }

            else if (tableSize == lmbyhb.ykscjw(274))

            {

                codeLength = lmbyhb.ykscjw(78);

            }

            else if (tableSize == lmbyhb.ykscjw(771))

            {

                codeLength = lmbyhb.ykscjw(79);

            }

        }



        /// <summary>
        /// Refills the literal single-byte entries, sets tableSize past them and resets codeLength
        /// to its starting width.
        /// </summary>
        private void InitializeTable()

        {

            table = new byte[lmbyhb.ykscjw(314)][];

            for (int index = lmbyhb.ykscjw(0); index < lmbyhb.ykscjw(15); index += lmbyhb.ykscjw(1))

            {

                table[index] = new byte[lmbyhb.ykscjw(1)];

                table[index][lmbyhb.ykscjw(0)] = (byte)index;

            }



            tableSize = lmbyhb.ykscjw(17);

            codeLength = lmbyhb.ykscjw(29);

        }



        /// <summary>
        /// Shifts one input byte into bitBuffer, and a second if still short of codeLength bits,
        /// then takes the top codeLength bits as the code.
        /// </summary>
        private int NextCode

        {

            get

            {

                int code;

                try

                {

                    bitBuffer = bitBuffer << lmbyhb.ykscjw(2) | input[inputPosition++] & lmbyhb.ykscjw(25);

                    bitCount += lmbyhb.ykscjw(2);

                    if (bitCount < codeLength)

                    {

                        bitBuffer = bitBuffer << lmbyhb.ykscjw(2) | input[inputPosition++] & lmbyhb.ykscjw(25);

                        bitCount += lmbyhb.ykscjw(2);

                    }



                    code = bitBuffer >> (bitCount - codeLength & lmbyhb.ykscjw(93)) & bitMasks[codeLength - lmbyhb.ykscjw(29)];

                    bitCount -= codeLength;

                }

                catch

                {

                    // Any failure, such as reading past the end of input, yields the stop code, so
                    // decoding ends with the output so far.
                    code = lmbyhb.ykscjw(16);

                }



                return code;

            }

        }



        public override byte[] lpwfbj(byte[] data, lmbumd parameters)

        {

            // Input starting with these two byte values is rejected; input shorter than two bytes
            // throws on indexing.
            if (data[lmbyhb.ykscjw(0)] == 0 && data[lmbyhb.ykscjw(1)] == lmbyhb.ykscjw(1))

            {

                throw new System.Exception(lmbyha.ykscjw(391560));

            }



            System.IO.MemoryStream output = new System.IO.MemoryStream();

            input = data;

            inputPosition = lmbyhb.ykscjw(0);

            bitBuffer = lmbyhb.ykscjw(0);

            bitCount = lmbyhb.ykscjw(0);

            InitializeTable();

            int previous = lmbyhb.ykscjw(0);

            int code;

            while ((code = NextCode) != lmbyhb.ykscjw(16))

            {

                // Reset code: start a fresh table and emit the next code's string without adding
                // an entry, as there is no previous string yet.
                if (code == lmbyhb.ykscjw(15))

                {

                    InitializeTable();

                    code = NextCode;

                    if (code == lmbyhb.ykscjw(16))

                    {

                        break;

                    }

                    if (code < 0 || code >= tableSize || table[code] == null)

                    {

                        break;

                    }



                    output.Write(table[code], lmbyhb.ykscjw(0), table[code].Length);

                    previous = code;

                }

                else if (code < tableSize)

                {

                    // Known code: emit its string, then add the previous string plus this string's
                    // first byte.
                    byte[] entry = table[code];

                    output.Write(entry, lmbyhb.ykscjw(0), entry.Length);

                    AddEntry(table[previous], entry[lmbyhb.ykscjw(0)]);

                    previous = code;

                }

                else

                {

                    // Only the next free code is accepted; its string is the previous string plus
                    // that string's own first byte. Example: previous "AB" gives "ABA", which is
                    // added and written.
                    if (code != tableSize || tableSize >= table.Length)

                    {

                        break;

                    }

                    byte[] entry = table[previous];

                    AddEntry(entry, entry[lmbyhb.ykscjw(0)]);

                    entry = table[tableSize - lmbyhb.ykscjw(1)];

                    output.Write(entry, lmbyhb.ykscjw(0), entry.Length);

                    previous = code;

                }

            }



            if (output.Length >= lmbyhb.ykscjw(0))

            {

                return output.ToArray();

            }



            return null;

        }

    }

}
