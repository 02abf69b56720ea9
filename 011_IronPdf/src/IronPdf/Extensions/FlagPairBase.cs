/*
 * Abstract base that stores two independent booleans, each kept in an internal field and exposed
 * through a public read-write property that neither validates nor reacts to changes.
 */
namespace IronPdf.Extensions
{
    internal abstract class FlagPairBase : vswpzm
    {
        /// <summary>
        /// Internal rather than private, so code in the same assembly can read or write these
        /// fields directly and skip the properties.
        /// </summary>
        internal bool firstFlag;
        internal bool secondFlag;

        public bool FirstFlag
        {
            get
            {
                return this.firstFlag;
            }
            set
            {
                this.firstFlag = value;
            }
        }

        public bool SecondFlag
        {
            get
            {
                return this.secondFlag;
            }
            set
            {
                this.secondFlag = value;
            }
        }
    }
}
