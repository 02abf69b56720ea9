using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Mutable record with no behavior beyond copying: eight private ints behind the Value1 to
    /// Value8 properties, eleven internal ints, a flag and a Link reference. A new entry starts
    /// with every int at zero, Flag false and Link null.
    /// </summary>
    sealed class RecordEntry
    {
        int value1;
        int value2;
        int value3;
        int value4;
        int value5;
        int value6;
        int value7;
        int value8;
        /// <summary>
        /// Data1 to Data11 are plain internal fields that code in the same assembly reads and
        /// writes directly, bypassing properties.
        /// </summary>
        internal int Data1;
        internal int Data2;
        internal int Data3;
        internal int Data4;
        internal int Data5;
        internal bool Flag;
        internal int Data6;
        internal int Data7;
        internal int Data8;
        internal int Data9;
        internal int Data10;
        internal int Data11;
        /// <summary>
        /// Link holds a reference, so CopyFrom leaves the copy and its source pointing at the same
        /// ywneom object instead of duplicating it.
        /// </summary>
        internal ywneom Link;
        internal RecordEntry()
        {
        }

        /// <summary>
        /// Overwrites every field of this entry with the matching field of source, giving a shallow
        /// copy. A null source throws NullReferenceException at the first field read.
        /// </summary>
        internal void CopyFrom(RecordEntry source)
        {
            value1 = source.value1;
            value2 = source.value2;
            value3 = source.value3;
            value4 = source.value4;
            value5 = source.value5;
            value6 = source.value6;
            value7 = source.value7;
            value8 = source.value8;
            Data1 = source.Data1;
            Data2 = source.Data2;
            Data3 = source.Data3;
            Data4 = source.Data4;
            Data5 = source.Data5;
            Flag = source.Flag;
            Data6 = source.Data6;
            Data7 = source.Data7;
            Data8 = source.Data8;
            Data9 = source.Data9;
            Data10 = source.Data10;
            Data11 = source.Data11;
            Link = source.Link;
        }

        /// <summary>
        /// Value1 to Value8 pass straight through to their private fields with no range checks, so
        /// any int, including negatives, is stored as given.
        /// </summary>
        public int Value1
        {
            get
            {
                return value1;
            }
            set
            {
                value1 = value;
            }
        }

        public int Value2
        {
            get
            {
                return value2;
            }
            set
            {
                value2 = value;
            }
        }

        public int Value3
        {
            get
            {
                return value3;
            }
            set
            {
                value3 = value;
            }
        }

        public int Value4
        {
            get
            {
                return value4;
            }
            set
            {
                value4 = value;
            }
        }

        public int Value5
        {
            get
            {
                return value5;
            }
            set
            {
                value5 = value;
            }
        }

        public int Value6
        {
            get
            {
                return value6;
            }
            set
            {
                value6 = value;
            }
        }

        public int Value7
        {
            get
            {
                return value7;
            }
            set
            {
                value7 = value;
            }
        }

        public int Value8
        {
            get
            {
                return value8;
            }
            set
            {
                value8 = value;
            }
        }

        /// <summary>
        /// Read-only public view of the internal Data4 field; with no setter, only code that can
        /// reach the field can change it.
        /// </summary>
        public int Data4Value
        {
            get
            {
                return Data4;
            }
        }

        /// <summary>
        /// Returns an array in which every slot holds its own new entry, so callers never meet null
        /// elements; count 0 gives an empty array.
        /// </summary>
        internal static RecordEntry[] CreateArray(int count)
        {
            // A negative count is rejected before any allocation happens.
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException(ywnjqk.llstbl("", 58666));
            }
            RecordEntry[] array = new RecordEntry[count];
            int i = 0;
            // With count 3, the loop runs for i = 0, 1, 2 and fills three distinct all-zero
            // entries.
            while (i < array.Length)
            {
                array[i] = new RecordEntry();
                i++;
            }
            return array;
        }
    }
}
