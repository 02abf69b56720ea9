/*
 * Three checks are chained, each taking a seed and a key: vswoio.ulvrix reduces the seed and
 * either returns a looked-up boolean early or calls vswoip.ejuskf, which does the same before
 * calling vswoiq.fbihhu. The last step adds the current millisecond to the seed, builds a text
 * from the seed, key and the seed's hash code, and compares it with a formatted seed; if that
 * fails it hands the key to vswolk.umsglk.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions {
    internal static class vswoio {
        internal static bool ulvrix(ulong seed, string key)
        {
            seed %= (ulong)vswqqf.ymnhmm(3530);
            if (seed < (decimal)vswqqf.ymnhmm(156)) {
                if (seed % (ulong)vswqqf.ymnhmm(320) < (ulong)vswqqf.ymnhmm(124))
                    seed ^= (ulong)vswqqf.ymnhmm(3531);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(3532);
                // The early return happens only when the remainder's formatted text plus a suffix
                // is shorter than the looked-up length; otherwise the seed, as changed above, goes
                // to the next step.
                if ((remainder.ToString(vswqqi.ymnhmw("", 58725)) + vswqqi.ymnhmw("", 57615)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7))
                    return vswqqf.ymnhmm(0) != 0;
            }
            return vswoip.ejuskf(seed, key);
        }
    }
    internal static class vswoip {
        internal static bool ejuskf(ulong seed, string key)
        {
            seed %= (ulong)vswqqf.ymnhmm(3533);
            if (seed < (decimal)vswqqf.ymnhmm(97)) {
                if (seed % (ulong)vswqqf.ymnhmm(259) < (ulong)vswqqf.ymnhmm(350))
                    seed ^= (ulong)vswqqf.ymnhmm(3534);
                ulong remainder = seed % (ulong)vswqqf.ymnhmm(3535);
                if ((remainder.ToString(vswqqi.ymnhmw("", 59997)) + vswqqi.ymnhmw("", 57999)).ToCharArray().ToArray().Count() < vswqqf.ymnhmm(7))
                    return vswqqf.ymnhmm(0) != 0;
            }
            return vswoiq.fbihhu(seed, key);
        }
    }
    internal static class vswoiq {

        /// <summary>
        /// This class only ever sets this flag to true, so after one match every later call returns
        /// at the keyMatched check without comparing again.
        /// </summary>
        internal static bool keyMatched;

        internal static bool fbihhu(ulong seed, string key)
        {
            seed = (ulong)((long)seed + DateTime.Now.Millisecond);
            string text = string.Concat(seed.ToString(), string.Format(vswqqi.ymnhmw("", 61800), (object)key, (object)seed.GetHashCode()));
            if (!keyMatched)
                keyMatched = text == seed.ToString(vswqqi.ymnhmw("", 62041));
            if (keyMatched)
                return vswqqf.ymnhmm(1) != 0;
            return vswolk.umsglk(key);
        }
    }
}
