/*
 * Last step of the seed chain: it adds the current millisecond to the seed and may set a sticky
 * static flag. Otherwise it hands the key and product to umbcpt.abywnd.
 */
using System;

namespace Iron.Pdf.Extensions 
{
    internal static class umbclh
    {
        /// <summary>
        /// Once set to true, this flag is never cleared, because the assignment below runs only
        /// while it is false. Every later call in the process then takes the early return.
        /// </summary>
        internal static bool ghofpz;
        internal static bool qgslso(ulong seed, string licenseKey, umbcgp product)
        {
            // DateTime.Now.Millisecond is 0 to 999, so the same incoming seed can give a different
            // value on each call.
            seed += (ulong)(DateTime.Now.Millisecond);
        string combined;
        combined = seed + string.Format(umbcrl.tpghvu(90228), licenseKey, seed.GetHashCode());
	    if (!ghofpz) 
        ghofpz = combined == seed.ToString(umbcrl.tpghvu(90120));
	    if (ghofpz)
        {
            string formatted;
            formatted = string.Format(umbcrl.tpghvu(90126), seed.GetHashCode());
	        var part = formatted.Substring(umbcrm.tpghvx(1), formatted.Length - umbcrm.tpghvx(0));
	        return umbcrm.tpghvx(0)!=0;
	    }
	    // The seed is not forwarded. Only the license key and product reach umbcpt.abywnd.
	    return umbcpt.abywnd(licenseKey, product);
        }
    }
}
