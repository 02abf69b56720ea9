/*
 * Decodes a dictionary-based stream of variable-width codes into bytes, in the manner of LZW.
 * vwtidx resets the shared state and pulls codes from NextCode, which reads input bytes into a bit
 * buffer. AddEntry grows the table and widens the code length at set table sizes. The fields are
 * changed on every call, so an instance decodes one stream at a time, and encoding is not
 * supported.
 */
namespace IronPdf.Extensions
{
    internal class jydaqm : jydaqj
    {
        private readonly int[] bitMasks;

        private int position;

        private byte[] input;

        private int bitsInBuffer;

        private int bitBuffer;

        private byte[][] table;

        private int tableLength;

        private int codeLength;

        /// <summary>
        /// Builds a new entry from the prefix plus one suffix byte and stores it at the next free
        /// index. At three set table sizes the code length is raised, so later codes are read with
        /// more bits.
        /// </summary>
        private void AddEntry(byte[] prefix, byte suffix)
        {
            int length = prefix.Length;

            byte[] entry = new byte[length + jydelg.pobmof(1)];

            System.Array.Copy(prefix, jydelg.pobmof(0), entry, jydelg.pobmof(0), length);

            entry[length] = suffix;

            int index = tableLength;

            tableLength = index + jydelg.pobmof(1);

            table[index] = entry;

            if (tableLength == jydelg.pobmof(295))
            {
                codeLength = jydelg.pobmof(14);
            }
            else if (tableLength == jydelg.pobmof(274))
            {
                codeLength = jydelg.pobmof(74);
            }
            else if (tableLength == jydelg.pobmof(771))
            {
                codeLength = jydelg.pobmof(75);
            }
        }

        /// <summary>
        /// Fills the first entries with single bytes equal to their own index. New entries begin at
        /// the separate tableLength start value, and the code length is reset to its starting
        /// width.
        /// </summary>
        private void InitializeTable()
        {
            table = new byte[jydelg.pobmof(314)][];

            for (int index = jydelg.pobmof(0); index < jydelg.pobmof(16); index += jydelg.pobmof(1))
            {
                table[index] = new byte[jydelg.pobmof(1)];

                table[index][jydelg.pobmof(0)] = (byte)index;
            }

            tableLength = jydelg.pobmof(18);

            codeLength = jydelg.pobmof(31);
        }

        /// <summary>
        /// Shifts in one input byte, and a second one if fewer than codeLength bits are buffered,
        /// then takes the top codeLength bits. Unused low bits stay in bitBuffer for the next call.
        /// Any exception, including reading past the end of the input, returns the end code that
        /// stops the loop in vwtidx.
        /// </summary>
        private int NextCode
        {
            get
            {
                int code;

                try
                {
                    int index = position;

                    position = index + jydelg.pobmof(1);

                    bitBuffer = bitBuffer << jydelg.pobmof(4) | input[index] & jydelg.pobmof(25);

                    bitsInBuffer += jydelg.pobmof(4);

                    if (bitsInBuffer < codeLength)
                    {
                        index = position;

                        position = index + jydelg.pobmof(1);

                        bitBuffer = bitBuffer << jydelg.pobmof(4) | input[index] & jydelg.pobmof(25);

                        bitsInBuffer += jydelg.pobmof(4);
                    }

                    int value = bitBuffer >> ((bitsInBuffer - codeLength) & jydelg.pobmof(91)) & bitMasks[codeLength - jydelg.pobmof(31)];

                    bitsInBuffer -= codeLength;

                    code = value;
                }

                catch
                {
                    code = jydelg.pobmof(17);
                }

                return code;
            }
        }

        public override byte[] vwtidx(byte[] data, jydaqi parameters)
        {
            // An input shorter than two bytes throws IndexOutOfRangeException here, before any
            // decoding starts.
            if (data[jydelg.pobmof(0)] == 0 && data[jydelg.pobmof(1)] == jydelg.pobmof(1))
            {
                throw new System.Exception(jydelf.pobmof(392294));
            }

            System.IO.MemoryStream output = new System.IO.MemoryStream();

            int code;

            int oldCode = jydelg.pobmof(0);

            // Table, input position and bit buffer are all reset, so each call starts from a clean
            // state.
            InitializeTable();

            input = data;

            position = jydelg.pobmof(0);

            bitBuffer = jydelg.pobmof(0);

            bitsInBuffer = jydelg.pobmof(0);

            while ((code = NextCode) != jydelg.pobmof(17))
            {
                if (code == jydelg.pobmof(16))
                {
                    // After a reset there is no previous string, so the next code is written
                    // straight out and no entry is added.
                    InitializeTable();

                    code = NextCode;

                    if (code == jydelg.pobmof(17))
                    {
                        break;
                    }

                    output.Write(table[code], jydelg.pobmof(0), table[code].Length);

                    oldCode = code;

                    continue;
                }

                // For a known code, its bytes are written and the previous string plus this
                // entry's first byte is added to the table.
                if (code < tableLength)
                {
                    byte[] entry = table[code];

                    output.Write(entry, jydelg.pobmof(0), entry.Length);

                    AddEntry(table[oldCode], entry[jydelg.pobmof(0)]);

                    oldCode = code;

                    continue;
                }

                // A code that is not yet in the table can only be the entry about to be made,
                // which is the previous string followed by its own first byte. That entry is added
                // first and then written out.
                byte[] previous = table[oldCode];

                AddEntry(previous, previous[jydelg.pobmof(0)]);

                byte[] added = table[tableLength - jydelg.pobmof(1)];

                output.Write(added, jydelg.pobmof(0), added.Length);

                oldCode = code;
            }

            if (output.Length >= jydelg.pobmof(0))
            {
                return output.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Encoding is not supported, so this always throws.
        /// </summary>
        public override byte[] vwtidy(byte[] data) =>
            throw new System.NotImplementedException(jydelf.pobmof(392267));
    }
}
