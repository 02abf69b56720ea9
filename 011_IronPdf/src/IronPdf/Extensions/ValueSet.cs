/*
 * Mutable record of four ints with plain get and set properties and no checks. EntryState keeps
 * two of these as Primary and Secondary, creates each one once, and callers change them in place
 * through these setters.
 */
namespace IronPdf.Extensions
{
    internal class ValueSet
    {
        /// <summary>
        /// All four fields start at the int default of zero until a setter runs.
        /// </summary>
        private int first;
        private int second;
        private int third;
        private int fourth;

        internal int First
        {
            get
            {
                return first;
            }
            set
            {
                first = value;
            }
        }

        internal int Second
        {
            get
            {
                return second;
            }
            set
            {
                second = value;
            }
        }

        internal int Third
        {
            get
            {
                return third;
            }
            set
            {
                third = value;
            }
        }

        internal int Fourth
        {
            get
            {
                return fourth;
            }
            set
            {
                fourth = value;
            }
        }
    }
}
