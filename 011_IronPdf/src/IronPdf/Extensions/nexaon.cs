/*
 * Decodes a variable-width code stream against a string table whose first 256 entries are single
 * bytes, treating code 256 as a table reset and 257 as the end. NextCode pulls bits from inputData
 * through the shared bytePointer, nextBits and nextData state, so sxmnkq resets that state and the
 * table before its loop. Each code writes a table entry to a memory stream and passes the previous
 * entry plus one first byte to afsrkt. Only decoding is provided.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal partial class nexaon : nexaok
    {
        /// <summary>
        /// Bit masks indexed by the current code width minus 9.
        /// </summary>
        private readonly int[] giqcno;
        private int bytePointer;
        private byte[] inputData;
        private int nextBits;
        private int nextData;
        /// <summary>
        /// giqcnt is the string table, giqcnu the count of codes treated as defined, starting at
        /// 258, and giqcnv the current code width in bits.
        /// </summary>
        private byte[][] giqcnt;
        private int giqcnu;
        private int giqcnv;

        private void InitializeStringTable()
        {
            giqcnt = new byte[nexayw.uugero(314)][];
            for (var index = 0; index < 256; index++)
            {
                giqcnt[index] = new byte[1];
                giqcnt[index][0] = (byte)index;
            }

            giqcnu = 258;
            giqcnv = 9;
        }

        private int NextCode
        {
            get
            {
                int code;
                try
                {
                    // Unread bits sit in the low nextBits bits of nextData; one byte is added,
                    // plus a second if still short of the width. At width 9 from empty, two bytes
                    // give 16 bits, the top 9 form the code and 7 stay pending.
                    nextData = (nextData << 8) | (inputData[bytePointer++] & 255);
                    nextBits += 8;
                    if (nextBits < giqcnv)
                    {
                        nextData = (nextData << 8) | (inputData[bytePointer++] & 255);
                        nextBits += 8;
                    }

                    code = (nextData >> (nextBits - giqcnv)) & giqcno[giqcnv - 9];
                    nextBits -= giqcnv;
                }
                catch
                {
                    // Reading past the end of inputData yields 257, so running out of input ends
                    // decoding instead of throwing.
                    code = 257;
                }

                return code;
            }
        }

        public override byte[] sxmnkq(byte[] input, nexaoj parameters)
        {
            // Input starting with bytes 0 then 1 is rejected, and input shorter than two bytes
            // fails here with IndexOutOfRangeException.
            if (input[0] == 0 && input[1] == 1)
            {
                throw new Exception("");
            }

            var memoryStream = new MemoryStream();
            InitializeStringTable();
            inputData = input;
            bytePointer = 0;
            nextData = 0;
            nextBits = 0;
            var oldCode = 0;
            int code;
            while ((code = NextCode) != 257)
            {
                if (code == 256)
                {
                    // After a reset the next code is written directly without calling afsrkt,
                    // since there is no previous entry to extend.
                    InitializeStringTable();
                    code = NextCode;
                    if (code == 257)
                    {
                        break;
                    }

                    memoryStream.Write(giqcnt[code], 0, giqcnt[code].Length);
                    oldCode = code;
                }
                else if (code < giqcnu)
                {
                    var entry = giqcnt[code];
                    memoryStream.Write(entry, 0, entry.Length);
                    afsrkt(giqcnt[oldCode], entry[0]);
                    oldCode = code;
                }
                else
                {
                    // A code beyond giqcnu is answered from the previous entry followed by that
                    // entry's own first byte.
                    var entry = giqcnt[oldCode];
                    afsrkt(entry, entry[0]);
                    memoryStream.Write(entry, 0, entry.Length);
                    memoryStream.WriteByte(entry[0]);
                    oldCode = code;
                }
            }

            memoryStream.Capacity = (int)memoryStream.Length;
            return memoryStream.GetBuffer();
        }

        public override byte[] sxmnko(byte[] input)
        {
            // Only decoding is supported; this direction always throws.
            throw new NotSupportedException("");
        }
    }
}
