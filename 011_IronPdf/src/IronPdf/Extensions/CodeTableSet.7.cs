/*
 * Holds a state value plus three int arrays and a byte array, all allocated when an instance is
 * created.
 */
namespace IronPdf.Extensions
{
    internal class CodeTableSet
    {
        public dtthhd State;
        /// <summary>
        /// Each array's length is whatever dttmln.egwpxv returns for its constant argument.
        /// </summary>
        public int[] FirstTable    = new int[dttmln.egwpxv(52)];
        public int[] SecondTable    = new int[dttmln.egwpxv(83)];
        public int[] ThirdTable    = new int[dttmln.egwpxv(19)];
        public byte[] ByteTable     = new byte[dttmln.egwpxv(19)];
    }
}
