/*
 * Ends the seed chain. It adds the current millisecond to the seed and may set a process-wide
 * flag, and while that flag is set it returns a fixed boolean; otherwise it defers to
 * rhrvif.pbybqz with the key and product.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep10
    {
        /// <summary>
        /// Static, so a single call that sets it changes the result of every later call in the
        /// process; this class sets it but never clears it.
        /// </summary>
        internal static bool flagged;
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            // Millisecond runs from 0 to 999, so the same incoming seed can produce different
            // values on different calls.
            seed = seed + (ulong)DateTime.Now.Millisecond;
            string text = seed.ToString() + string.Format(rhrvkf.pukxbd(164302), licenseKey, seed.GetHashCode());
            // The test runs only while the flag is still false, so once set it stays set for the
            // process.
            if (!flagged) flagged = text == seed.ToString(rhrvkf.pukxbd(164314));
            if (flagged)
            {
                string message = string.Format(rhrvkf.pukxbd(164337), seed.GetHashCode());
                message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                return rhrvkg.pukxbg(0) != 0;
            }
            // This is the first point in the seed chain where the key and product are actually
            // used.
            return rhrvif.pbybqz(licenseKey, product);
        }
    }
}
