/*
 * Holds a link field plus four arrays, each allocated at construction with a size from
 * lmbyhb.ykscjw.
 */
namespace IronPdf.Extensions
{
    internal class TableSet
    {
        public lmbqmb Link;
        public int[] Counts = new int[lmbyhb.ykscjw(72)];
        public int[] Offsets = new int[lmbyhb.ykscjw(82)];
        /// <summary>
        /// Values and Codes get their sizes from the same ykscjw argument, 15.
        /// </summary>
        public int[] Values = new int[lmbyhb.ykscjw(15)];
        public byte[] Codes = new byte[lmbyhb.ykscjw(15)];
    }
}
