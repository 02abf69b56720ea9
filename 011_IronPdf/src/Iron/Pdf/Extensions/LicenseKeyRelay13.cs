/*
 * Ends the relay: it adds the current millisecond to the seed, builds a string from the seed and
 * key, and calls yqbasj.ttmqvh unless the static flag is set.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay13
    {
        /// <summary>
        /// Shared by every call in the process; once set to true it is never cleared, so all later
        /// Relay calls return before yqbasj.ttmqvh.
        /// </summary>
        internal static bool isShortCircuited = default;
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            string cnt = seed.ToString() + yqbauu.wbuopr(175430) + licenseKey + yqbauu.wbuopr(175409);
            if (!isShortCircuited)
                isShortCircuited = cnt == seed.ToString(yqbauu.wbuopr(175370));
            if (isShortCircuited)
                return;
            yqbasj.ttmqvh(licenseKey, product);
        }
    }
}
