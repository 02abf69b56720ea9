/*
 * Builds a table of float rows plus a byte array, then validates their shapes together. Float rows
 * are stored as given; ushort and byte rows are converted into new float arrays with the same
 * divisors Charset uses, and Range is fixed per input type. Every constructor sets Size and
 * OutputLength before calling CheckMappings, because the checks read those properties. The product
 * of the Data bytes must equal the row count, and every row must have OutputLength entries.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// This class represents a table of mappings with its data.
    /// </summary>
    internal sealed partial class MappingTable : IEquatable<MappingTable>
    {
        /// <summary>
        /// The caller's row array and Data are kept by reference. OutputLength is read from row 0
        /// before any check, so an empty mappings array throws IndexOutOfRangeException here
        /// instead of failing in CheckMappings.
        /// </summary>
        public MappingTable(float[][] mappings, byte[] data, int range)
        {
            lvmvat.adsixg(mappings, lvmxri.dykfqh(407710));
            lvmvat.adsixg(data, lvmxri.dykfqh(407703));
            Mappings = mappings;
            Range = range;
            Size = data.Length;
            // Row 0 sets the expected width for all rows, and HasWrongLength later compares every
            // row against it.
            OutputLength = Mappings[lvmxrj.dykfqh(0)].Length;
            Data = data;
            CheckMappings();
        }
        public MappingTable(ushort[][] mappings, byte[] data)
        {
            lvmvat.adsixg(mappings, lvmxri.dykfqh(407908));
            lvmvat.adsixg(data, lvmxri.dykfqh(407933));
            // New float rows are built, so the caller's ushort arrays are not shared with the
            // table.
            Mappings = new float[mappings.Length][];
            for (var i = lvmxrj.dykfqh(0); i < mappings.Length; i += lvmxrj.dykfqh(1))
            {
                var target = new float[mappings[i].Length];
                for (var j = lvmxrj.dykfqh(0); j < mappings[i].Length; j += lvmxrj.dykfqh(1))
                    target[j] = mappings[i][j] / lvmxrj.aybv(383);
                this.Mappings[i] = target;
            }
            // Range is fixed for ushort input instead of being taken from an argument.
            Range = lvmxrj.dykfqh(7);
            Data = data;
            Size = data.Length;
            // Reads the width from the source array; each converted row has the same length as its
            // source row.
            OutputLength = mappings[lvmxrj.dykfqh(0)].Length;
            CheckMappings();
        }
        public MappingTable(byte[][] mappings, byte[] data)
        {
            lvmvat.adsixg(mappings, lvmxri.dykfqh(407922));
            lvmvat.adsixg(data, lvmxri.dykfqh(407883));
            Mappings = new float[mappings.Length][];
            for (var i = lvmxrj.dykfqh(0); i < mappings.Length; i += lvmxrj.dykfqh(1))
            {
                var target = new float[mappings[i].Length];
                for (var j = lvmxrj.dykfqh(0); j < mappings[i].Length; j += lvmxrj.dykfqh(1))
                    target[j] = mappings[i][j] / lvmxrj.aybv(0);
                this.Mappings[i] = target;
            }
            // Range is fixed for byte input, with a different call from the ushort constructor.
            Range = lvmxrj.dykfqh(1);
            Data = data;
            Size = data.Length;
            OutputLength = mappings[lvmxrj.dykfqh(0)].Length;
            CheckMappings();
        }

        /// <summary>
        /// Gets the mapped values.
        /// </summary>
        public float[][] Mappings { get; }

        /// <summary>
        /// Gets the range.
        /// </summary>
        public int Range { get; }

        /// <summary>
        /// Gets the size of Data array.
        /// </summary>
        public int Size { get; }

        /// <summary>
        /// Gets the output length of an item of the array Mappings.
        /// </summary>
        public int OutputLength { get; }

        /// <summary>
        /// Gets the data.
        /// </summary>
        public byte[] Data { get; }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            // Null and other types compare unequal; a MappingTable goes to the typed Equals.
            if (!(obj is MappingTable Other0))
            {
                return lvmxrj.dykfqh(0) != 0;
            }
            return Equals(Other0);
        }

        /// <inheritdoc/>
        public override int GetHashCode() => lvmvaq.fehwjm(Mappings, Range, Size, OutputLength, Data);

        /// <summary>
        /// Must run after Size, OutputLength, Data and Mappings are set, because each check reads
        /// them.
        /// </summary>
        private void CheckMappings()
        {
            lvmvat.adsixg(Size, lvmxrj.dykfqh(1), lvmxrj.dykfqh(61), lvmxri.dykfqh(407896));
            lvmvat.adsixg(OutputLength, lvmxrj.dykfqh(1), lvmxrj.dykfqh(61), lvmxri.dykfqh(407836));
            // Any returns true as soon as one row's width differs from OutputLength. For example,
            // with rows of length 3, 3 and 2, the third row is flagged.
            lvmvat.adsixh(Mappings.Any(HasWrongLength), lvmxri.dykfqh(407850), lvmxri.dykfqh(407843));
            var value = lvmxrj.dykfqh(1);
            // The row count must equal the product of the data bytes. For example, Data {2, 4}
            // gives 2 * 4 = 8, and Mappings must hold 8 rows.
            for (var i = lvmxrj.dykfqh(0); i < Size; i += lvmxrj.dykfqh(1))
                value *= Data[i];
            // If any Data byte is zero, the product is zero, so only an empty Mappings array could
            // pass, but the constructors have already read row 0.
            lvmvat.adsixg(Mappings.Length == value, lvmxri.dykfqh(407850), lvmxri.dykfqh(408041));
        }

        /// <summary>
        /// Passed to Any as the row test; OutputLength must already be set when it runs.
        /// </summary>
        private bool HasWrongLength(float[] item) => item.Length != OutputLength;
    }
}
