/*
 * Ends the void seed chain. It adds the clock's current millisecond to the seed and compares text
 * built from the seed and license key with a formatted seed. It calls lsqwtq.hqiwva unless the
 * static flag is set.
 */
using System;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwof
    {
        internal static void ypajys(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed + (ulong)DateTime.Now.Millisecond;
            string text = seed.ToString() + (lsqwxw.tlaolc(118585)) + licenseKey + (lsqwxw.tlaolc(118559));
            if (!kfhcyf)
                kfhcyf = text == seed.ToString(lsqwxw.tlaolc(116964));

            if (kfhcyf)
                return;

            lsqwtq.hqiwva(licenseKey, context);
        }

        /// <summary>
        /// This class never sets the flag back to false. Once it is true, every later ypajys call
        /// returns before it reaches lsqwtq.hqiwva.
        /// </summary>
        internal static bool kfhcyf = false;
    }
}
