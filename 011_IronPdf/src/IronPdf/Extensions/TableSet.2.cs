/*
 * Groups a Source reference with three int arrays and one byte array, each allocated when an
 * instance is created.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class TableSet
    {
        /// <summary>
        /// Not set here, so it stays null until assigned.
        /// </summary>
        public oqldbo Source;
        public int[] FirstTable = new int[oqlkwl.mkhgyn(79)];
        public int[] SecondTable = new int[oqlkwl.mkhgyn(78)];
        public int[] CountTable = new int[oqlkwl.mkhgyn(16)];
        public byte[] ByteTable = new byte[oqlkwl.mkhgyn(16)];
    }

}
