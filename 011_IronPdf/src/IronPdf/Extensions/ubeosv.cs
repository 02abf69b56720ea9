/*
 * Decodes a variable-width code stream against a dictionary of byte sequences that grows while
 * decoding. NextCode pulls codeLength bits at a time from source, and pcyoqs writes the table
 * entry for each code. Each step also adds a new entry built from the previous code's entry, while
 * AddEntry widens codeLength as the table fills. One code clears the table through
 * InitializeTable, and another ends decoding. Every piece of decoder state lives in instance
 * fields that pcyoqs resets, so an instance must decode only one input at a time.
 */
namespace IronPdf.Extensions
{
    internal class ubeosv : ubeoss
    {
        private readonly int[] bitMasks;

        private int position;
        private byte[] source;
        private int bitsInBuffer;
        private int bitBuffer;
        private byte[][] table;
        private int tableLength;
        private int codeLength;

        /// <summary>
        /// Appends a new entry that is prefix plus one byte, for example {3,7} and 3 give {3,7,3},
        /// then grows codeLength when tableLength reaches fixed sizes.
        /// </summary>
        private void AddEntry(byte[] prefix, byte value)
        {
            int length = prefix.Length;
            byte[] entry = new byte[length + 1];
            System.Array.Copy(prefix, 0, entry, 0, length);
            entry[length] = value;
            table[tableLength++] = entry;

            if (tableLength == ubepde.sqfaer(295))
            {
                codeLength = ubepde.sqfaer(16);
            }
            else if (tableLength == ubepde.sqfaer(274))
            {
                codeLength = ubepde.sqfaer(5);
            }
            else if (tableLength == ubepde.sqfaer(771))
            {
                codeLength = ubepde.sqfaer(79);
            }
        }

        /// <summary>
        /// Fills single-byte entries whose value equals their index below the reset code's value,
        /// then sets the starting code width and the first free slot for AddEntry.
        /// </summary>
        private void InitializeTable()
        {
            table = new byte[ubepde.sqfaer(314)][];

            for (int i = 0; i < ubepde.sqfaer(18); i++)
            {
                table[i] = new byte[1];
                table[i][0] = (byte)i;
            }

            codeLength = ubepde.sqfaer(33);
            tableLength = ubepde.sqfaer(20);
        }

        /// <summary>
        /// Shifts one source byte into bitBuffer, adds a second if fewer than codeLength bits are
        /// held, and then takes the topmost codeLength unread bits.
        /// </summary>
        private int NextCode
        {
            get
            {
                int code;

                try
                {
                    bitBuffer = bitBuffer << ubepde.sqfaer(7) | source[position++] & ubepde.sqfaer(27);
                    bitsInBuffer += ubepde.sqfaer(7);

                    if (bitsInBuffer < codeLength)
                    {
                        bitBuffer = bitBuffer << ubepde.sqfaer(7) | source[position++] & ubepde.sqfaer(27);
                        bitsInBuffer += ubepde.sqfaer(7);
                    }

                    code = bitBuffer >> (bitsInBuffer - codeLength & ubepde.sqfaer(93)) & bitMasks[codeLength - ubepde.sqfaer(33)];
                    bitsInBuffer -= codeLength;
                }
                catch
                {
                    // Reading past the end of source throws, and the exception is turned into the
                    // end code, so running out of input stops the decode loop cleanly.
                    code = ubepde.sqfaer(19);
                }

                return code;
            }
        }

        public override byte[] pcyoqs(byte[] data, ubeosr parameters)
        {
            // Input starting with bytes 0 and 1 is refused, and input shorter than two bytes fails
            // on the index itself.
            if (data[0] == 0 && data[1] == 1)
            {
                throw new System.Exception(ubepdf.movqyv("", 63011));
            }

            System.IO.MemoryStream output = new System.IO.MemoryStream();

            // Every field is reset here because the table and bit state persist on the instance
            // between calls.
            source = data;
            position = 0;
            bitsInBuffer = 0;
            bitBuffer = 0;
            InitializeTable();
            int oldCode = 0;

            int code;
            while ((code = NextCode) != ubepde.sqfaer(19))
            {
                // After a reset, the next code's entry is written without adding a new entry,
                // because there is no previous code to extend.
                if (code == ubepde.sqfaer(18))
                {
                    InitializeTable();
                    code = NextCode;

                    if (code == ubepde.sqfaer(19))
                    {
                        break;
                    }

                    output.Write(table[code], 0, table[code].Length);
                    oldCode = code;
                }
                else if (code < tableLength)
                {
                    // For a code already in the table, its entry is output and the previous entry
                    // plus this entry's first byte is added.
                    byte[] entry = table[code];
                    output.Write(entry, 0, entry.Length);
                    AddEntry(table[oldCode], entry[0]);
                    oldCode = code;
                }
                else
                {
                    // A code not yet in the table must be the entry being built: the previous
                    // entry plus its own first byte, so {5,9} yields {5,9,5}, which is added and
                    // output.
                    byte[] entry = table[oldCode];
                    AddEntry(entry, entry[0]);
                    entry = table[tableLength - 1];
                    output.Write(entry, 0, entry.Length);
                    oldCode = code;
                }
            }

            output.Capacity = (int)output.Length;
            return output.GetBuffer();
        }

        public override byte[] pcyoqq(byte[] wkr)
        {
            throw new System.NotImplementedException(ubepdf.movqyv("", 58253));
        }
    }
}
