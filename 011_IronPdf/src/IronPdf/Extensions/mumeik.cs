/*
 * Builds mumdsc attribute sets for a name that is always stored in lower case. The stored name is
 * lowered with the invariant culture, so matching does not depend on the current locale.
 */
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class mumeik : mumdvg
    {
        public mumeik(string value, string name) : base(value, name.ToLower(CultureInfo.InvariantCulture))
        {
        }

        /// <summary>
        /// Starts from vvjdhs, adds vvjdhu under a fixed key only when it is set, and then copies
        /// each caller attribute under its bwrrbl-mapped, lower-cased key. Every attribute value
        /// must be a string, or the cast throws.
        /// </summary>
        public override mumdsc gyylyk(Hashtable attributes)
        {
            mumdsc result = new mumdsc();
            result.pamldy(this.vvjdhs);
            if (this.vvjdhu != null)
            {
                result[mumfwt.eyypbu("", 58616)] = this.vvjdhu;
            }
            if (attributes != null)
            {
                foreach (string key in attributes.Keys)
                {
                    result.pamlee(bwrrbl(key).ToLower(CultureInfo.InvariantCulture), (string)attributes[key]);
                }
            }
            return result;
        }

        /// <summary>
        /// A null name throws before anything is added.
        /// </summary>
        public override void gyylyj(string value, string name)
        {
            this.vvjdhr.pamlee(name.ToLower(CultureInfo.InvariantCulture), value);
        }
    }
}
