/*
 * End of the notice chain. It adds the current millisecond to the seed and builds a string from
 * the seed and the key. It then calls xyqogf.ulckdd unless the static flag is set.
 */
using System;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeGate
    {
        /// <summary>
        /// This flag is static and shared by all calls. Nothing here resets it once it is true, so
        /// every later call returns before reaching xyqogf.ulckdd.
        /// </summary>
        internal static bool noticeSkipped;

        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            // Millisecond ranges from 0 to 999. Ulong addition is unchecked by default, so a seed
            // near the maximum wraps around rather than throwing.
            seed += (ulong)DateTime.Now.Millisecond;
            // A null licenseKey concatenates as an empty string, so this line does not throw on a
            // null key.
            string text = seed.ToString() + xyqoiq.lriucs(136555) + licenseKey + xyqoiq.lriucs(136571);
            if (!noticeSkipped)
                noticeSkipped = text == seed.ToString(xyqoiq.lriucs(136324));

            if (noticeSkipped)
                return;
            xyqogf.ulckdd(licenseKey, product);
        }
    }
}
