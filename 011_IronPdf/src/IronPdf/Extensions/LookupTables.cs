/*
 * Holds a cuqxgf reference plus three int arrays and one byte array, all allocated when an
 * instance is created.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    sealed internal class LookupTables
    {
        public cuqxgf Source;
        /// <summary>
        /// Each array's length comes from a curcik.emplcv call made during construction.
        /// </summary>
        public int[] FirstTable = new int[curcik.emplcv(82)];
        public int[] SecondTable = new int[curcik.emplcv(81)];
        public int[] ThirdTable = new int[curcik.emplcv(17)];
        public byte[] ByteTable = new byte[curcik.emplcv(17)];
    }
}
