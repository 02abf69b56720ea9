/*
 * Ends the seed chain. It shifts the seed by the clock, builds a string from the seed, key and
 * hash, and compares it with a formatted seed. A static flag then chooses between a table-derived
 * result and pbwpei.glpgbb.
 */
using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozw
    {
        internal static bool pcjcop(ulong seed, string licenseKey, pbwove product)
        {
            // DateTime.Now.Millisecond is 0 to 999, so the same incoming seed can yield a
            // different value on each call.
            seed = seed + (ulong)DateTime.Now.Millisecond;

            string key = seed.ToString() + string.Format(pbwwgt.bsxpjy(121107), licenseKey, seed.GetHashCode());

            // Once the flag is true it is never re-evaluated or cleared in this method.
            if (!jcvfvh)
                jcvfvh = key == seed.ToString(pbwwgt.bsxpjy(121161));

            if (jcvfvh)
            {
                var formatted = string.Format(pbwwgt.bsxpjy(121167), seed.GetHashCode());
                formatted.Substring(pbwwgu.bsxpkb(1), formatted.Length - pbwwgu.bsxpkb(0));
                return pbwwgu.bsxpkb(0) != 0;
            }
            else
            {
                return pbwpei.glpgbb(licenseKey, product);
            }
        }

        /// <summary>
        /// Static, so its value is shared by every call in the process.
        /// </summary>
        internal static bool jcvfvh;
    }
}
