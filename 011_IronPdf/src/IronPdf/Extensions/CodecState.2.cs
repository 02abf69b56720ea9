/*
 * Holds a set of public, mutable fields and has no methods or constructor, so each field starts at
 * its default (zero, false or null) until calling code assigns it, and arrays must be allocated
 * before they are indexed.
 */
using System.IO.Compression;

#pragma warning disable CS1591

namespace IronPdf.Extensions
{
    internal sealed class CodecState
    {
        public int[] Counts;
        public int Int1;
        public int Int2;
        public int Int3;
        public int Int4;
        public int Int5;
        public int Int6;
        public oqldea Option1;
        public short Short1;
        public oqldeo Option2;
        public oqlddx Option3;
        public oqldek Option4;
        public oqldep Option5;
        public oqldeb Option6;
        public oqldej Option7;
        public short Short2;
        public int Int7;
        public ushort UShort1;
        public ushort UShort2;
        public double Double1;
        public double Double2;
        public float Float1;
        public float Float2;
        public oqlden Option8;
        public oqldel Option9;
        public float Float3;
        public float Float4;
        public short[] ShortArray1;
        /// <summary>
        /// Jagged table: each inner array is allocated separately, so rows can differ in length or
        /// stay null even after the outer array exists.
        /// </summary>
        public short[][] ShortTable1;
        public short[] ShortArray2;
        public short Short3;
        public oqlddy[] Items;
        public int Int8;
        public int Int9;
        public ulong[] ULongArray1;
        public ulong[] ULongArray2;
        public bool Flag;
        public int Int10;
        public long[] LongArray;
        public short[] ShortArray3;
        public oqlder Option10;
        public float[] FloatArray;
        public short[][] ShortTable2;
        public int Int11;
        public string Text;
        public int Int12;
        /// <summary>
        /// The global:: qualifier makes the type name resolve from the root namespace, not against
        /// any same-named type nested under IronPdf.Extensions.
        /// </summary>
        public global::IronPdf.oqldfl[] Entries;
    }
}
