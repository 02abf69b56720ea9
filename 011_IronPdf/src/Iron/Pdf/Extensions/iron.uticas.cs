/*
 * The current millisecond (0 to 999) is added to the seed, and a probe string is built from the
 * seed, key and context. A static flag latches when the probe equals the seed's own formatted
 * text, and while that flag stays set, calls return early instead of reaching uticdl.qvslvs.
 */
using Microsoft.Extensions.Logging;
using System;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck16 {
        /// <summary>
        /// Static and shared by all callers and threads; nothing here clears it once set.
        /// </summary>
        internal static bool Tripped;
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            // For example, a seed of 41 read at millisecond 500 becomes 541, so the same input can
            // give a different probe on each call.
            seed += (ulong)System.DateTime.Now.Millisecond;
            string probe = string.Concat(seed.ToString(), string.Format(uticfv.mwxvrc(167191), (object)key, (object)context));
            if (!Tripped) Tripped = probe == seed.ToString(uticfv.mwxvrc(167275));
            if (Tripped) {
                message = string.Format(uticfv.mwxvrc(167295), (object)context);
                message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                return uticfw.mwxvrf(0) != 0;
            }
            return uticdl.qvslvs(key, context, out message);
        }
    }
}
