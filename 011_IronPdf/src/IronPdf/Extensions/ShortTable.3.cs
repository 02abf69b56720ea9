/*
 * Holds a short array created with every entry zero, plus a settable boolean flag.
 */
namespace IronPdf.Extensions
{
    internal class ShortTable
    {
        private bool flag;

        internal readonly short[] values = new short[lmbyhb.ykscjw(62)];

        internal ShortTable()
        {
        }

        public bool Flag { get => flag; set => flag = value; }
    }
}
