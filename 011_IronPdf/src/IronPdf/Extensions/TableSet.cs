/*
 * Groups a helper reference with three int arrays and one byte array, each allocated when an
 * instance is created.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal sealed class TableSet
    {
        /// <summary>
        /// Null until assigned from outside this class.
        /// </summary>
        public mumauk Helper = null;

        public int[] FirstTable = new int[mumfwq.eyypbk(77)];

        public int[] SecondTable = new int[mumfwq.eyypbk(76)];

        public int[] ThirdTable = new int[mumfwq.eyypbk(19)];

        public byte[] ByteTable = new byte[mumfwq.eyypbk(19)];
    }
}
