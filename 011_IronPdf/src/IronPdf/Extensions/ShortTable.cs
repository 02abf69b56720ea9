/*
 * Holds a short array sized by vswqqf.ymnhmm(60) and an IsSet flag that stays false until a caller
 * sets it.
 */
namespace IronPdf.Extensions
{
    internal sealed class ShortTable
    {
        internal readonly short[] Values = new short[vswqqf.ymnhmm(60)];

        private bool isSet;

        internal ShortTable()
        {
        }

        public bool IsSet
        {
            get
            {
                return isSet;
            }
            set
            {
                isSet = value;
            }
        }
    }
}
