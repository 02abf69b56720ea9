/*
 * Groups a reference to a newwzt owner with four arrays, three int and one byte, allocated
 * whenever an instance is created.
 */
namespace IronPdf.Extensions
{
    internal class TableSet
    {
        public newwzt Owner;

        /// <summary>
        /// Each array length is whatever nexayw.uugero returns for its argument.
        /// </summary>
        public int[] FirstTable = new int[nexayw.uugero(74)];

        public int[] SecondTable = new int[nexayw.uugero(83)];

        public int[] ThirdTable = new int[nexayw.uugero(17)];

        public byte[] ByteTable = new byte[nexayw.uugero(17)];
    }
}
