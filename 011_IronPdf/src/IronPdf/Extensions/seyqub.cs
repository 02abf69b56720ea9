/*
 * Defines a mutable per-component record and the coefficient table it points to. ImageComponent
 * keeps sampling factors, table indices, block counts and several unnamed internal values.
 * CopyFrom transfers one record's state onto another, and CreateArray builds an array already
 * filled with instances. CoefficientTable pairs a fixed-size short buffer with an IsSet flag that
 * the shown code never derives from the buffer.
 */
namespace IronPdf.Extensions
{
    internal sealed class ImageComponent
    {
        private int id = default;
        private int horizontalSampling = default;
        private int verticalSampling = default;
        private int tableIndex = default;
        private int dcTableIndex = default;
        private int acTableIndex = default;
        private int blockColumns = default;
        private int blockRows = default;
        /// <summary>
        /// These internal fields have no accessors, so other code reads and writes them directly.
        /// ScanValue is the backing store that Scan exposes read-only.
        /// </summary>
        internal int Value1 = default;
        internal int Value2 = default;
        internal int Value3 = default;
        internal int ScanValue = default;
        internal int Value4 = default;
        internal bool Flag = default;
        internal int Value5 = default;
        internal int Value6 = default;
        internal int Value7 = default;
        internal int Value8 = default;
        internal int Value9 = default;
        internal int Value10 = default;
        /// <summary>
        /// Reference to a table that can end up shared, because CopyFrom copies this reference and
        /// not the Values array behind it.
        /// </summary>
        internal CoefficientTable Table = default;
        internal ImageComponent()
        {
        }
        /// <summary>
        /// Copies all twenty-one fields of source, so afterwards the two records match field by
        /// field. Table is shared rather than duplicated, so a write into Table.Values through
        /// either record is seen by both. A null source throws NullReferenceException on the first
        /// field read.
        /// </summary>
        internal void CopyFrom(ImageComponent source)
        {
            id = source.id;
            Value1 = source.Value1;
            ScanValue = source.ScanValue;
            Value8 = source.Value8;
            verticalSampling = source.verticalSampling;
            tableIndex = source.tableIndex;
            Value3 = source.Value3;
            horizontalSampling = source.horizontalSampling;
            Value9 = source.Value9;
            Table = source.Table;
            blockRows = source.blockRows;
            Value5 = source.Value5;
            Value10 = source.Value10;
            Value6 = source.Value6;
            Value4 = source.Value4;
            blockColumns = source.blockColumns;
            Flag = source.Flag;
            dcTableIndex = source.dcTableIndex;
            Value2 = source.Value2;
            acTableIndex = source.acTableIndex;
            Value7 = source.Value7;
        }
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public int HorizontalSampling
        {
            get
            {
                return horizontalSampling;
            }
            set
            {
                horizontalSampling = value;
            }
        }
        public int VerticalSampling
        {
            get
            {
                return verticalSampling;
            }
            set
            {
                verticalSampling = value;
            }
        }
        public int TableIndex
        {
            get
            {
                return tableIndex;
            }
            set
            {
                tableIndex = value;
            }
        }
        public int DcTableIndex
        {
            get
            {
                return dcTableIndex;
            }
            set
            {
                dcTableIndex = value;
            }
        }
        public int AcTableIndex
        {
            get
            {
                return acTableIndex;
            }
            set
            {
                acTableIndex = value;
            }
        }
        public int BlockColumns
        {
            get
            {
                return blockColumns;
            }
            set
            {
                blockColumns = value;
            }
        }
        public int BlockRows
        {
            get
            {
                return blockRows;
            }
            set
            {
                blockRows = value;
            }
        }
        /// <summary>
        /// Read-only here; the value changes only through the internal ScanValue field or through
        /// CopyFrom.
        /// </summary>
        public int Scan
        {
            get
            {
                return ScanValue;
            }
        }
        /// <summary>
        /// Each index the loop visits gets its own new instance instead of null, so callers can set
        /// properties on result[i] right away without sharing state between slots.
        /// </summary>
        internal static ImageComponent[] CreateArray(int count)
        {
            // Counts below the guard value are rejected with ArgumentOutOfRangeException before
            // any array is allocated.
            if (count < seyvvw.vgnykc(0))
            {
                throw new System.ArgumentOutOfRangeException(seyvvz.vgnykm(string.Empty, 61126));
            }
            var result = new ImageComponent[count];
            for (var i = seyvvw.vgnykc(0); i < result.Length; i += seyvvw.vgnykc(1))
            {
                result[i] = new ImageComponent();
            }
            return result;
        }
    }
    internal sealed class CoefficientTable
    {
        private bool isSet = default;
        /// <summary>
        /// readonly fixes only the array reference, not its contents: elements stay writable, and
        /// every record holding this table sees the same buffer.
        /// </summary>
        internal readonly short[] Values = new short[seyvvw.vgnykc(60)];
        internal CoefficientTable()
        {
        }
        /// <summary>
        /// Plain flag; nothing here updates it when Values changes, so it reflects only what
        /// callers assign.
        /// </summary>
        public bool IsSet
        {
            get
            {
                return isSet;
            }
            set
            {
                isSet = value;
            }
        }
    }
}
