/*
 * Decodes a code stream into a caller-supplied buffer using a table of byte-array strings, then
 * can add each sample to the one a pixel earlier in its row. Decode resets all cursor and bit
 * state and then loops on GetNextCode, which pulls bytes into a bit buffer and cuts off codeLength
 * bits. Each code resets the table, emits a known entry, or emits the previous entry extended by
 * its own first byte. AddEntry grows the table and widens codeLength at set sizes, and WriteEntry
 * copies into output up to its end. All of this state lives in fields shared between the methods.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// LZW decoder with optional horizontal differencing of the decoded rows.
    /// </summary>
    internal sealed class LzwDecoder
    {
        /// <summary>
        /// GetNextCode indexes it by codeLength minus a looked-up offset to keep only the bits of
        /// the current code.
        /// </summary>
        private readonly int[] bitMasks;
        private int inputPosition;
        private byte[] input;
        private int outputPosition;
        private int rowCount;
        private int bitCount;
        private int bitBuffer;
        private readonly int predictor;
        private readonly int samplesPerPixel;
        /// <summary>
        /// Decoded strings indexed by code; tableIndex is the next free slot.
        /// </summary>
        private byte[][] table;
        private int tableIndex;
        private int codeLength;
        private byte[] output;
        private readonly int width;

        public void AddEntry(byte[] entry)
        {
            // The entry is stored at tableIndex, which is then incremented. The checks below test
            // the new size, so the code width grows as soon as particular slots are filled.
            byte[][] entries = table; LzwDecoder decoder = this; int index = tableIndex; decoder.tableIndex = index + fvedlp.igfdbs(1); entries[index] = entry;

            if (tableIndex == fvedlp.igfdbs(3170))
            {
                codeLength = fvedlp.igfdbs(14);
            }
            else if (tableIndex == fvedlp.igfdbs(1276))
            {
                codeLength = fvedlp.igfdbs(59);
            }
            else if (tableIndex == fvedlp.igfdbs(1280))
            {
                codeLength = fvedlp.igfdbs(58);
            }
        }

        /// <summary>
        /// Builds prefix plus one byte, then stores it exactly as the single-argument overload
        /// does.
        /// </summary>
        public void AddEntry(byte[] prefix, byte last)
        {
            byte[] entry; int length = prefix.Length;
            entry = new byte[length + fvedlp.igfdbs(1)];
            Array.Copy(prefix, fvedlp.igfdbs(0), entry, fvedlp.igfdbs(0), length);
            entry[length] = last;
            byte[][] entries = table; LzwDecoder decoder = this; int index = tableIndex; decoder.tableIndex = index + fvedlp.igfdbs(1); entries[index] = entry;

            if (tableIndex == fvedlp.igfdbs(3170))
            {
                codeLength = fvedlp.igfdbs(14);
            }
            else if (tableIndex == fvedlp.igfdbs(1276))
            {
                codeLength = fvedlp.igfdbs(59);
            }
            else if (tableIndex == fvedlp.igfdbs(1280))
            {
                codeLength = fvedlp.igfdbs(58);
            }
        }

        /// <summary>
        /// Returns a new array, leaving prefix untouched so table entries shared with it stay
        /// intact.
        /// </summary>
        public byte[] Compose(byte[] prefix, byte last)
        {
            byte[] entry;
            int length = prefix.Length;
            entry = new byte[length + fvedlp.igfdbs(1)];
            Array.Copy(prefix, fvedlp.igfdbs(0), entry, fvedlp.igfdbs(0), length);
            entry[length] = last;
            return entry;
        }

        public byte[] Decode(byte[] data, byte[] result, int rows)
        {
            int oldCode;
            int code;
            byte[] entry;

            // data needs at least two bytes or this indexing throws; a set leading pattern is
            // rejected with a looked-up message before any state changes.
            if (data[fvedlp.igfdbs(0)] == 0 && data[fvedlp.igfdbs(1)] == fvedlp.igfdbs(1))
            {
                throw new System.InvalidOperationException(fvedlo.igfdbp(550722));
            }

            // Resetting everything here means a previous Decode call leaves nothing behind in the
            // fields.
            InitializeTable();
            input = data;
            output = result;
            rowCount = rows;
            inputPosition = fvedlp.igfdbs(0);
            outputPosition = fvedlp.igfdbs(0);
            bitBuffer = fvedlp.igfdbs(0);
            bitCount = fvedlp.igfdbs(0);
            oldCode = fvedlp.igfdbs(0);

            // Ends on the looked-up end code, which GetNextCode also returns when input runs out,
            // or once the result buffer is full.
            while ((code = GetNextCode()) != fvedlp.igfdbs(17) && outputPosition < result.Length)
            {
                if (code == fvedlp.igfdbs(16))
                {
                    // After a reset there is no previous string to extend, so the next code is
                    // written directly and nothing is added to the table.
                    InitializeTable();
                    code = GetNextCode();
                    if (code == fvedlp.igfdbs(17))
                    {
                        break;
                    }

                    WriteEntry(table[code]);
                    oldCode = code;
                }
                else if (code < tableIndex)
                {
                    // Known code: emit it, then add the previous string followed by this entry's
                    // first byte.
                    entry = table[code];
                    WriteEntry(entry);
                    AddEntry(table[oldCode], entry[fvedlp.igfdbs(0)]);
                    oldCode = code;
                }
                else
                {
                    // A code equal to tableIndex is defined by this very step as the previous
                    // string plus its own first byte; for example, a previous string ab yields
                    // aba. A code above tableIndex cannot be decoded, so the loop ends.
                    if (code > tableIndex)
                    {
                        break;
                    }
                    entry = table[oldCode];
                    entry = Compose(entry, entry[fvedlp.igfdbs(0)]);
                    WriteEntry(entry);
                    AddEntry(entry);
                    oldCode = code;
                }
            }

            // Each row starts at its second pixel, and every byte gets the byte samplesPerPixel
            // positions earlier added, with byte wraparound in an unchecked context. For example,
            // with samplesPerPixel 1, a row 10, 5, 3 becomes 10, 15, 18.
            if (predictor == fvedlp.igfdbs(2))
            {
                for (int row = fvedlp.igfdbs(0); row < rows; row += fvedlp.igfdbs(1))
                {
                    int position = samplesPerPixel * (row * width + fvedlp.igfdbs(1));
                    int column = samplesPerPixel;

                    while (column < width * samplesPerPixel)
                    {
                        result[position] += result[position - samplesPerPixel];
                        position += fvedlp.igfdbs(1);
                        column += fvedlp.igfdbs(1);
                    }
                }
            }

            return result;
        }

        public int GetNextCode()
        {
            int code;
            try
            {
                // Each call consumes one input byte, and a second only when fewer than codeLength
                // bits are buffered.
                bitBuffer = (bitBuffer << fvedlp.igfdbs(4)) | (input[inputPosition++] & fvedlp.igfdbs(25));
                bitCount += fvedlp.igfdbs(4);
                if (bitCount < codeLength)
                {
                    bitBuffer = (bitBuffer << fvedlp.igfdbs(4)) | (input[inputPosition++] & fvedlp.igfdbs(25));
                    bitCount += fvedlp.igfdbs(4);
                }

                // The bits below the code are shifted off and the result is masked to codeLength
                // bits. The subtracted low bits stay counted in bitCount for the next call.
                int value = (bitBuffer >> (bitCount - codeLength & fvedlp.igfdbs(94))) &
                         bitMasks[codeLength - fvedlp.igfdbs(31)];
                bitCount -= codeLength;
                code = value;
            }
            catch (IndexOutOfRangeException)
            {
                // Reading past the input end throws IndexOutOfRangeException, which becomes the
                // end code so that Decode's loop stops normally.
                code = fvedlp.igfdbs(17);
            }

            return code;
        }

        public void InitializeTable()
        {
            // Entries below a looked-up bound become single bytes equal to their index. codeLength
            // and tableIndex return to their starting values, so the widening in AddEntry starts
            // over.
            table = new byte[fvedlp.igfdbs(999)][];
            for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(16); i++)
            {
                table[i] = new byte[fvedlp.igfdbs(1)];
                table[i][fvedlp.igfdbs(0)] = (byte)i;
            }

            codeLength = fvedlp.igfdbs(31);
            tableIndex = fvedlp.igfdbs(18);
        }

        public void WriteEntry(byte[] entry)
        {
            int remaining;
            // Copies at most the space left in output, so a long entry is cut short and
            // outputPosition never passes output.Length.
            int count = entry.Length < (remaining = output.Length - outputPosition) ? entry.Length : remaining;
            Array.Copy(entry, fvedlp.igfdbs(0), output, outputPosition, count);
            outputPosition += count;
        }
    }
}
