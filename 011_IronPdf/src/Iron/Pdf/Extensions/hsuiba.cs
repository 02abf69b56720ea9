/*
 * Shifts the seed by the current clock millisecond (0 to 999), builds a string from it and the
 * key, and sets kawiuk when that string equals a formatted seed; while kawiuk stays false, the
 * answer comes from hsuifm.xnbyds.
 */
using System.Linq.Expressions;
using Iron.Pdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuiba
    {
        /// <summary>
        /// Static and never cleared in this class, so once it is true, later calls skip the string
        /// test.
        /// </summary>
        internal static bool kawiuk;
        internal static bool nmiymn(ulong seed, string licenseKey, hsuhwh product)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            string combined = $"{seed}{string.Format(hsuigw.kkdmsv(85486), licenseKey, seed.GetHashCode())}";
            if (!kawiuk) kawiuk = combined == seed.ToString(hsuigw.kkdmsv(85490));
            if (kawiuk)
            {
                var formatted = string.Format(hsuigw.kkdmsv(85451), seed.GetHashCode());
                formatted = formatted.Substring(hsuigx.kkdmsy(1), formatted.Length - hsuigx.kkdmsy(0));
                return hsuigx.kkdmsy(0) != 0;
            }
            return hsuifm.xnbyds(licenseKey, product);
        }
    }
}
