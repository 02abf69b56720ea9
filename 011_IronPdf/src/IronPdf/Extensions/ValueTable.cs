/*
 * Holds a fixed-length short array, sized by dquyjj.rdaihh(43), and a settable flag.
 */
namespace IronPdf.Extensions
{
    internal sealed class ValueTable
    {
        private bool flag;
        /// <summary>
        /// readonly fixes the array reference, not its elements, which callers write.
        /// </summary>
        internal readonly short[] Values = new short[dquyjj.rdaihh(43)];

        internal ValueTable() 
        {
        }

        public bool Flag
        {
            get { return flag; }
            set { flag = value; }
        }
    }
}
