/*
 * A definition whose keys are lower-cased with the invariant culture, both the key given to the
 * constructor and each key added through uocjqg.
 */
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal class wwbklz : wwbjyv
    {
        public wwbklz(string name, string key)
            : base(name, key.ToLower(CultureInfo.InvariantCulture))
        { }

        public override void uocjqg(string value, string key)
        {
            uweqnr.Add(key.ToLower(CultureInfo.InvariantCulture), value);
        }

        /// <summary>
        /// Builds a new wwbjvr from uweqns and sets a fixed entry from uweqnu only when uweqnu is
        /// not null. It then adds each extra entry under its key mapped by uocjqf and lower-cased.
        /// A key, or a non-null value, in extra that is not a string throws InvalidCastException.
        /// </summary>
        public override wwbjvr uocjqf(Hashtable extra)
        {
            wwbjvr result = new wwbjvr();
            result.vppomk(uweqns);
            string text = uweqnu;
            if (text != null)
            {
                result[wwbpcs.dulxbi(288064)] = uweqnu;
            }

            if (extra != null)
            {
                foreach (string item in extra.Keys)
                {
                    result.Add(uocjqf(item).ToLower(CultureInfo.InvariantCulture), (string)extra[item]);
                }
            }

            return result;
        }
    }
}
