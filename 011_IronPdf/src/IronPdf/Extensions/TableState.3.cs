/*
 * Groups three int arrays and one byte array with a wxevza owner.
 */
namespace IronPdf.Extensions
{
    sealed class TableState
    {
        public wxevza Owner;

        /// <summary>
        /// Array lengths are computed by wxfbbf.ohecwr once per instance, at construction.
        /// </summary>
        public int[] PrimaryTable = new int[wxfbbf.ohecwr(77)];

        public int[] SecondaryTable = new int[wxfbbf.ohecwr(76)];

        public int[] TertiaryTable = new int[wxfbbf.ohecwr(19)];

        public byte[] ByteTable = new byte[wxfbbf.ohecwr(19)];
    }
}
