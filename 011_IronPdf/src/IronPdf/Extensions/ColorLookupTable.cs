/*
 * Holds a multi-dimensional color lookup table as a jagged array of float entries, one entry per
 * grid cell and one value per output channel in each entry. Three constructors accept float,
 * ushort or byte samples. The integer forms build fresh float arrays by dividing each sample by a
 * scaling value from wwbpct and store a fixed precision, while the float form keeps the caller's
 * array and its precision. Each constructor derives both channel counts and then calls Validate,
 * which checks them against the entries.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed partial class ColorLookupTable : IEquatable<ColorLookupTable>
    {
        private readonly float[][] entries;
        private readonly wwbmtw precision;
        private readonly int inputChannelCount;
        private readonly int outputChannelCount;
        private readonly byte[] gridPoints;

        public ColorLookupTable(float[][] floatEntries, byte[] bytes, wwbmtw precisionValue)
        {
            wwbmgt.puqbjg<float[][]>(floatEntries, "floatEntries");
            this.entries = floatEntries;
            this.precision = precisionValue;
            // The number of inputs is the length of the grid array, which holds one grid size per
            // input channel.
            this.inputChannelCount = bytes.Length;
            // The output channel count is read from a single entry only. Validate then compares
            // every entry's length with it.
            this.outputChannelCount = floatEntries[wwbpct.dulxbi(0)].Length;
            wwbmgt.puqbjg<byte[]>(bytes, "bytes");
            this.gridPoints = bytes;
            this.Validate();
        }

        public ColorLookupTable(ushort[][] ushortEntries, byte[] bytes)
        {
            wwbmgt.puqbjg<ushort[][]>(ushortEntries, "ushortEntries");
            wwbmgt.puqbjg<byte[]>(bytes, "bytes");
            // A new outer array and new inner arrays are allocated, so later changes to
            // ushortEntries do not reach this table.
            this.entries = new float[ushortEntries.Length][];
            for (int i = 0; i < ushortEntries.Length; ++i)
            {
                this.Entries[i] = new float[ushortEntries[i].Length];
                for (int index = 0; index < ushortEntries[i].Length; ++index)
                    this.Entries[i][index] = ushortEntries[i][index] / wwbpct.aybk(383);
            }
            // Precision is not a parameter in this constructor, so it always stores the same
            // wwbmtw value.
            this.precision = (wwbmtw) wwbpct.dulxbi(2);
            this.inputChannelCount = bytes.Length;
            this.outputChannelCount = ushortEntries[wwbpct.dulxbi(0)].Length;
            this.gridPoints = bytes;
            this.Validate();
        }

        public ColorLookupTable(byte[][] byteEntries, byte[] bytes)
        {
            wwbmgt.puqbjg<byte[][]>(byteEntries, "byteEntries");
            wwbmgt.puqbjg<byte[]>(bytes, "bytes");
            this.entries = new float[byteEntries.Length][];
            for (int i = 0; i < byteEntries.Length; ++i)
            {
                this.Entries[i] = new float[byteEntries[i].Length];
                for (int index = 0; index < byteEntries[i].Length; ++index)
                    this.Entries[i][index] = byteEntries[i][index] / wwbpct.aybk(0);
            }
            this.precision = (wwbmtw) wwbpct.dulxbi(1);
            this.inputChannelCount = bytes.Length;
            this.outputChannelCount = byteEntries[wwbpct.dulxbi(0)].Length;
            this.gridPoints = bytes;
            this.Validate();
        }

        public float[][] Entries => this.entries;

        public wwbmtw Precision => this.precision;

        public int InputChannelCount => this.inputChannelCount;

        public int OutputChannelCount => this.outputChannelCount;

        public byte[] GridPoints => this.gridPoints;

        public override bool Equals(object obj) => obj is ColorLookupTable other && this.Equals(other);

        public override int GetHashCode() => wwbmgq.cxotsw<float[][], wwbmtw, int, int, byte[]>(this.Entries, this.Precision, this.InputChannelCount, this.OutputChannelCount, this.GridPoints);

        private void Validate()
        {
            wwbmgt.puqbjg<int>(this.InputChannelCount, wwbpct.dulxbi(1), wwbpct.dulxbi(46), "BYTETHRESHOLD");
            wwbmgt.puqbjg<int>(this.OutputChannelCount, wwbpct.dulxbi(1), wwbpct.dulxbi(46), "byteRepresentationSize");
            wwbmgt.puqbjh(this.Entries.Any(this.HasWrongLength), "ENTRYCOUNT", "ENTRYLENGTH");
            // InputChannelCount equals GridPoints.Length, so every grid size contributes to this
            // product.
            int expectedCount = 1;
            // Multiplies gridPoints[i] over all inputs; with grid 3,3 and two inputs: 3*3 = 9
            // entries expected.
            for (int index = 0; index < this.InputChannelCount; ++index)
                expectedCount *= this.GridPoints[index];
            // An entry array whose length differs from the product fails here, for example eight
            // entries for a 3 by 3 grid.
            wwbmgt.puqbjg(this.Entries.Length == expectedCount, "ENTRYCOUNT", "ENTRYSIZE");
        }

        private bool HasWrongLength(float[] entry) => wwbpct.dulxbi(0) == (entry.Length == this.OutputChannelCount ? 1 : 0);
    }
}
