/*
 * Ends the relay chain by adding the current millisecond to the seed and, unless the shared flag
 * is set, calling rsqcqu.rbdyyd with the key and product.
 */
using System;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelayFinal {
        /// <summary>
        /// Static and unsynchronized, so it is shared by all callers and threads; once it is true,
        /// each later call returns before reaching rsqcqu.rbdyyd.
        /// </summary>
        internal static bool handled = false;
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed += (ulong)DateTime.Now.Millisecond;
            string text = seed.ToString() + rsqcth.oykqsf(134684) + licenseKey + rsqcth.oykqsf(134854);
            if (!handled) handled = text == seed.ToString(rsqcth.oykqsf(134859));
            if (handled) return;
            rsqcqu.rbdyyd(licenseKey, product);
        }
    }
}
