/*
 * Decodes LZW-coded data into a buffer the caller supplies. Decode resets the string table and the
 * read state, then pulls variable-width codes from GetNextCode, which packs input bytes into
 * nextData and takes bitsToGet bits from its top. Each code's string is written through
 * WriteString, and the table grows through AddStringToTable, which widens bitsToGet at set table
 * sizes. When the predictor field equals a constant, a second pass adds each sample to the one
 * samplesPerPixel positions before it.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TiffLzwDecoder
    {
        private readonly int[] andTable;
        private int bytePointer;
        private byte[] data;
        private int dstIndex;
        private int rowCount;
        private int nextBits;
        private int nextData;
        private readonly int predictor;
        private readonly int samplesPerPixel;
        private byte[][] stringTable;
        private int tableIndex;
        private int bitsToGet;
        private byte[] output;
        private readonly int width;

        public void AddStringToTable(byte[] entry)
        {
            // Once the table is full, new entries are dropped and tableIndex stops growing, so the
            // code width stays fixed.
            if (tableIndex >= stringTable.Length)
                return;

            int index = tableIndex;
            tableIndex = index + esyylg.vnctql(2);
            stringTable[index] = entry;

            // The thresholds are checked after tableIndex advances, so the very next code is read
            // at the wider width.
            if (tableIndex == esyylg.vnctql(3015))
                bitsToGet = esyylg.vnctql(16);
            else if (tableIndex == esyylg.vnctql(1183))
                bitsToGet = esyylg.vnctql(71);
            else if (tableIndex == esyylg.vnctql(1186))
                bitsToGet = esyylg.vnctql(72);
        }

        public void AddStringToTable(byte[] oldString, byte newByte)
        {
            int length = oldString.Length;
            // The new entry is oldString with newByte appended, built before the check for a full
            // table.
            byte[] entry = new byte[length + esyylg.vnctql(2)];
            Array.Copy(oldString, esyylg.vnctql(0), entry, esyylg.vnctql(0), length);
            entry[length] = newByte;

            if (tableIndex >= stringTable.Length)
                return;

            int index = tableIndex;
            tableIndex = index + esyylg.vnctql(2);
            stringTable[index] = entry;

            if (tableIndex == esyylg.vnctql(3015))
                bitsToGet = esyylg.vnctql(16);
            else if (tableIndex == esyylg.vnctql(1183))
                bitsToGet = esyylg.vnctql(71);
            else if (tableIndex == esyylg.vnctql(1186))
                bitsToGet = esyylg.vnctql(72);
        }

        public byte[] ComposeString(byte[] oldString, byte newByte)
        {
            int length = oldString.Length;
            byte[] result = new byte[length + esyylg.vnctql(2)];
            Array.Copy(oldString, esyylg.vnctql(0), result, esyylg.vnctql(0), length);
            result[length] = newByte;
            return result;
        }

        public byte[] Decode(byte[] input, byte[] target, int rows)
        {
            // Input shorter than the indexes read here throws IndexOutOfRangeException before any
            // decoding starts.
            if (input[esyylg.vnctql(0)] == 0 && input[esyylg.vnctql(2)] == esyylg.vnctql(2))
                throw new InvalidOperationException(esyylf.vnctqi(525691));

            InitializeStringTable();

            data = input;
            rowCount = rows;
            output = target;
            bytePointer = esyylg.vnctql(0);
            dstIndex = esyylg.vnctql(0);
            nextData = esyylg.vnctql(0);
            nextBits = esyylg.vnctql(0);

            int code;
            int oldCode = esyylg.vnctql(0);
            // Decoding stops at the sentinel code or as soon as the output buffer is full.
            while ((code = GetNextCode()) != esyylg.vnctql(19) && dstIndex < target.Length)
            {
                // This code resets the table; the following code is written directly, with nothing
                // added to the table.
                if (code == esyylg.vnctql(18))
                {
                    InitializeStringTable();
                    code = GetNextCode();
                    if (code == esyylg.vnctql(19))
                        break;
                    byte[] first = LookupString(code);
                    if (first == null)
                        break;
                    WriteString(first);
                    oldCode = code;
                }
                else if (code < tableIndex)
                {
                    byte[] entry = LookupString(code);
                    byte[] previous = LookupString(oldCode);
                    // An out-of-range or not-yet-filled slot returns null, and decoding stops
                    // there.
                    if (entry == null || previous == null)
                        break;
                    WriteString(entry);
                    AddStringToTable(previous, entry[esyylg.vnctql(0)]);
                    oldCode = code;
                }
                else
                {
                    byte[] entry = LookupString(oldCode);
                    if (entry == null)
                        break;
                    entry = ComposeString(entry, entry[esyylg.vnctql(0)]);
                    WriteString(entry);
                    AddStringToTable(entry);
                    oldCode = code;
                }
            }

            // Without the matching predictor, the decoded bytes are returned unchanged.
            if (predictor != esyylg.vnctql(4))
                return target;

            for (int row = esyylg.vnctql(0); row < rows; row += esyylg.vnctql(2))
            {
                // Within each row, count starts past the first pixel, and the count <
                // target.Length check stops the loop at the buffer's end.
                int count = samplesPerPixel * (row * width + esyylg.vnctql(2));
                for (int sample = samplesPerPixel; sample < width * samplesPerPixel && count < target.Length; sample += esyylg.vnctql(2))
                {
                    // Byte addition wraps: for example, 200 plus 100 stores 44.
                    target[count] += target[count - samplesPerPixel];
                    count += esyylg.vnctql(2);
                }
            }

            return target;
        }

        public int GetNextCode()
        {
            try
            {
                int index = bytePointer;
                bytePointer = index + esyylg.vnctql(2);
                // Each new byte is shifted in beneath the bits already held; a second byte is read
                // only if fewer than bitsToGet bits are available.
                nextData = nextData << esyylg.vnctql(7) | data[index] & esyylg.vnctql(27);
                nextBits += esyylg.vnctql(7);

                if (nextBits < bitsToGet)
                {
                    index = bytePointer;
                    bytePointer = index + esyylg.vnctql(2);
                    nextData = nextData << esyylg.vnctql(7) | data[index] & esyylg.vnctql(27);
                    nextBits += esyylg.vnctql(7);
                }

                // The shift drops the bits not yet consumed, and the andTable mask for the current
                // width keeps exactly bitsToGet bits.
                int code = nextData >> (nextBits - bitsToGet & esyylg.vnctql(88)) &
                           andTable[bitsToGet - esyylg.vnctql(32)];
                nextBits -= bitsToGet;
                return code;
            }
            catch (IndexOutOfRangeException)
            {
                // Reading past the end of data lands here, which turns running out of input into
                // the loop's stop code.
                return esyylg.vnctql(19);
            }
        }

        public void InitializeStringTable()
        {
            // Allocates a fresh table on each reset, so slots filled before the reset become null
            // again.
            stringTable = new byte[esyylg.vnctql(985)][];
            for (int index = esyylg.vnctql(0); index < esyylg.vnctql(18); index += esyylg.vnctql(2))
            {
                stringTable[index] = new byte[esyylg.vnctql(2)];
                // Each starting entry is a one-byte string holding its own index.
                stringTable[index][esyylg.vnctql(0)] = (byte) index;
            }

            tableIndex = esyylg.vnctql(20);
            bitsToGet = esyylg.vnctql(32);
        }

        private byte[] LookupString(int code)
        {
            if (code < 0 || code >= stringTable.Length)
                return null;
            return stringTable[code];
        }

        /// <summary>
        /// Copies at most the remaining space, so output never overflows; filling it ends Decode's
        /// loop.
        /// </summary>
        public void WriteString(byte[] entry)
        {
            int max = output.Length - dstIndex;
            int length = max;
            if (entry.Length < max)
                length = entry.Length;

            Array.Copy(entry, esyylg.vnctql(0), output, dstIndex, length);
            dstIndex += length;
        }
    }
}
