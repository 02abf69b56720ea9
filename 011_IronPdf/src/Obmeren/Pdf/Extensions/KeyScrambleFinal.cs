/*
 * Ends the scramble chain. Unless a process-wide flag has been set, it passes the key and the
 * product to iuvaqs.uempjm.
 */
using System;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleFinal
    {
        /// <summary>
        /// Static, so once it becomes true it stays true for the process, and every later call
        /// returns early.
        /// </summary>
        internal static bool isShortCircuited;
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            // Millisecond adds 0 to 999, and ulong addition wraps silently if it overflows.
            seed += (ulong)DateTime.Now.Millisecond;
            string strTT = seed.ToString() + iuvavf.ocpmqq(142479) + licenseKey + iuvavf.ocpmqq(142473);
            if (!isShortCircuited)
            {
                isShortCircuited = strTT == seed.ToString(iuvavf.ocpmqq(142464));
            }
            if (isShortCircuited)
            {
                return;
            }
            iuvaqs.uempjm(licenseKey, product);
        }
    }
}
