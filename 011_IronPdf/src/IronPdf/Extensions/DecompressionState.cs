/*
 * Holds mutable progress counters and working lists for one decompression run: table pairs,
 * pending output bytes and a byte history. The properties are plain pass-throughs with no checks,
 * and the lists and the BlockInfo array start empty or zeroed with each new instance.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class DecompressionState
    {
        private int outputCount;
        private int consumedCount;
        private int inputCount;

        public int OutputCount
        {
            get { return this.outputCount; }
            set { this.outputCount = value; }
        }

        internal int ConsumedCount
        {
            get { return this.consumedCount; }
            set { this.consumedCount = value; }
        }

        internal int InputCount
        {
            get { return this.inputCount; }
            set { this.inputCount = value; }
        }

        internal List<TablePair> Tables = new List<TablePair>();
        internal List<TablePair> SpecialTables = new List<TablePair>();
        internal List<byte> PendingBytes = new List<byte>();
        internal List<byte> History = new List<byte>();

        internal int[] BlockInfo = new int[tomokh.bfpxhg(35)];
    }
}
