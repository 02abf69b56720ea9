/*
 * Holds a name fixed at construction together with an on/off state that callers can read and
 * change through IsSet.
 */
namespace IronPdf.Extensions
{
    internal class NamedFlag
    {
        readonly string name;
        /// <summary>
        /// Starts false, the default for bool, until IsSet is assigned.
        /// </summary>
        bool isSet;
        internal NamedFlag(string value)
        {
            name = value;
        }
        internal string Name
        {
            get
            {
                return name;
            }
        }
        internal bool IsSet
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
