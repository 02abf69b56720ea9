/*
 * Final link of the void chain: it calls rsqcqu.rbdyye with the key and product, unless the static
 * flag rdnsyb is already set.
 */
using System;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpu {
        /// <summary>
        /// Shared by every call; once this flag becomes true, nothing in these files sets it back
        /// to false.
        /// </summary>
        internal static bool rdnsyb;
        internal static void knnryb(ulong seed, string licenseKey, rsqchq product) {
            // Adds 0 to 999 from the current time, so the text built below varies between calls.
            seed += (ulong)DateTime.Now.Millisecond;
            string text = seed.ToString() + rsqcth.oykqsf(163370) + licenseKey + rsqcth.oykqsf(163535);
            if (!rdnsyb) rdnsyb = text == seed.ToString(rsqcth.oykqsf(163542));
            if (rdnsyb) return;
            rsqcqu.rbdyye(licenseKey, product);
        }
    }
};
