/*
 * Decodes a code stream into bytes with a table of byte strings that grows as codes are read. A
 * code equal to vgnykc(19) resets the table, and vgnykc(20) ends decoding. Each uheero call resets
 * the read position fields and the table, then pulls codes from ewswbg until the end code. uheerp
 * always throws.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal sealed partial class seyuya : seyuxx
    {
        /// <summary>
        /// Read state for the current uheero call. It is reset at the start of every call, so one
        /// instance can decode several inputs one after another.
        /// </summary>
        private readonly int[] bitMasks;
        private int nextData;
        private byte[] input;
        private int bytePointer;
        private int nextBits;
        private byte[][] table;
        private int tableIndex;
        private int bitsToRead;

        /// <summary>
        /// Entries below index vgnykc(19) hold one byte equal to their index. New entries start at
        /// tableIndex, and bitsToRead goes back to its starting width.
        /// </summary>
        private void ResetTable()
        {
            this.table = new byte[seyvvw.vgnykc(1700)][];
            for (int index = seyvvw.vgnykc(0); index < seyvvw.vgnykc(19); index += seyvvw.vgnykc(1))
            {
                this.table[index] = new byte[seyvvw.vgnykc(1)];
                this.table[index][seyvvw.vgnykc(0)] = (byte)index;
            }
            this.tableIndex = seyvvw.vgnykc(21);
            this.bitsToRead = seyvvw.vgnykc(34);
        }

        public override byte[] uheero(byte[] data, seyuxw parameters)
        {
            int previousCode = 0;
            // Rejects input whose first two bytes are 0 and vgnykc(1). Reading them also means
            // input shorter than two bytes throws IndexOutOfRangeException.
            if (data[seyvvw.vgnykc(0)] == 0 && data[seyvvw.vgnykc(1)] == seyvvw.vgnykc(1))
                throw new Exception(seyvvz.vgnykm("YXYGWU K\\P]A\\C@ZRF\\YQMC[YHD", (ushort)58866));
            MemoryStream memoryStream = new MemoryStream();
            this.input = data;
            this.bytePointer = seyvvw.vgnykc(0);
            this.nextBits = seyvvw.vgnykc(0);
            this.nextData = seyvvw.vgnykc(0);
            previousCode = seyvvw.vgnykc(0);
            this.ResetTable();
            int code;
            while ((code = this.ewswbg) != seyvvw.vgnykc(20))
            {
                // After a reset, the next code is written straight out with no new table entry,
                // since there is no previous code to extend.
                if (code == seyvvw.vgnykc(19))
                {
                    this.ResetTable();
                    code = this.ewswbg;
                    if (code == seyvvw.vgnykc(20))
                        break;
                    memoryStream.Write(this.table[code], seyvvw.vgnykc(0), this.table[code].Length);
                    previousCode = code;
                }
                else if (code < this.tableIndex)
                {
                    // For a code already in the table, its string is written, and uheerm gets the
                    // previous entry together with this entry's first byte.
                    byte[] entry = this.table[code];
                    memoryStream.Write(entry, seyvvw.vgnykc(0), entry.Length);
                    this.uheerm(this.table[previousCode], entry[seyvvw.vgnykc(0)]);
                    previousCode = code;
                }
                else
                {
                    // For a code not yet in the table, the output is rebuilt from the previous
                    // entry followed by its own first byte.
                    byte[] entry = this.table[previousCode];
                    this.uheerm(entry, entry[seyvvw.vgnykc(0)]);
                    memoryStream.Write(entry, seyvvw.vgnykc(0), entry.Length);
                    memoryStream.WriteByte(entry[seyvvw.vgnykc(0)]);
                    previousCode = code;
                }
            }
            // Length is never negative, so the trimmed buffer is what gets returned.
            if (memoryStream.Length >= seyvvw.vgnykc(0))
            {
                memoryStream.Capacity = (int)memoryStream.Length;
                return memoryStream.GetBuffer();
            }
            return null;
        }

        /// <summary>
        /// Only decoding is offered, so the reverse direction throws NotSupportedException.
        /// </summary>
        public override byte[] uheerp(byte[] data)
        {
            throw new NotSupportedException(seyvvz.vgnykm("YXYGWU K\\P]A\\C@ZRF\\YQMC[YHD\\F\\ KZCPFEF\\CQRDZ", (ushort)60598));
        }
    }
}
