/*
 * An immutable triple of an int, a uint and an xmuzfy reference, all set once by the constructor
 * and exposed through get-only properties.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuzfz
    {
        private readonly int number;
        private readonly uint offset;
        private readonly xmuzfy entry;
        /// <summary>
        /// The entry argument is stored as given, with no null check.
        /// </summary>
        internal xmuzfz(int numberValue, uint offsetValue, xmuzfy entryValue)
        {
            number = numberValue;
            offset = offsetValue;
            entry = entryValue;
        }
        internal int feknqi
        {
            get
            {
                return number;
            }
        }
        internal uint feknqj
        {
            get
            {
                return offset;
            }
        }
        internal xmuzfy feknqk
        {
            get
            {
                return entry;
            }
        }
    }
}
