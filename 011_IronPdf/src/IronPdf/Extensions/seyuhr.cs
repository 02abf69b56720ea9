/*
 * Static name checks, each of which passes a name, together with a value that seyvvz.vgnykm
 * returns for a fixed number, to seytrl.kvajcl and returns that result; qdhith combines five of
 * them, while qdhiti stands apart.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class seyuhr : Hashtable
    {
        public static bool qdhitc(string name)
        {
            return seytrl.kvajcl(seyvvz.vgnykm("", 62215), name);
        }
        public static bool qdhitd(string name)
        {
            return seytrl.kvajcl(seyvvz.vgnykm("", 62292), name);
        }
        public static bool qdhite(string name)
        {
            return seytrl.kvajcl(seyvvz.vgnykm("", 57840), name);
        }
        public static bool qdhitf(string name)
        {
            return seytrl.kvajcl(seyvvz.vgnykm("", 57424), name);
        }
        public static bool qdhitg(string name)
        {
            return seytrl.kvajcl(seyvvz.vgnykm("", 59921), name);
        }
        /// <summary>
        /// Tests qdhite, qdhitd, qdhitg, qdhitf, then qdhitc, and returns true at the first check
        /// that passes, so the later checks are skipped.
        /// </summary>
        public static bool qdhith(string name)
        {
            if (qdhite(name))
            {
                return true;
            }
            if (qdhitd(name))
            {
                return true;
            }
            if (qdhitg(name))
            {
                return true;
            }
            if (qdhitf(name))
            {
                return true;
            }
            return qdhitc(name);
        }
        /// <summary>
        /// Not called by qdhith, so a name that passes only this check makes qdhith return false.
        /// </summary>
        public static bool qdhiti(string name)
        {
            return seytrl.kvajcl(seyvvz.vgnykm("", 58820), name);
        }
    }
}
