/*
 * This closing step adds the current millisecond to the seed and builds text around the license
 * key. It either returns or calls uticdl.qvslvv.
 */
using System;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibya
    {
        internal static bool ftncnh;

        internal static void mhumjt(ulong seed, string licenseKey, utibuh context)
        {
            seed += (ulong) DateTime.Now.Millisecond;

            var text = seed + uticfv.mwxvrc(168395) + licenseKey + uticfv.mwxvrc(168399);

            // Once ftncnh becomes true, this file never clears it, so later calls return at once.
            if (!ftncnh)
                ftncnh = text == seed.ToString(uticfv.mwxvrc(168415));

            if (ftncnh)
                return;

            uticdl.qvslvv(licenseKey, context);
        }
    }
}
