/*
 * Applies this link's constants to the seed in the shared order of modulus, bound, conditional XOR
 * and hash-length test, then either returns early or continues with hsuibt.vdisbh.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibs
    {
        internal static bool ubxoxj(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(895);
            if (seed < (ulong)hsuigx.kkdmsy(896))
            {
                if (seed % (ulong)hsuigx.kkdmsy(897) < (ulong)hsuigx.kkdmsy(7)) seed ^= (ulong)hsuigx.kkdmsy(898);
                // Only the residue's hash is measured, so within one process any two seeds with
                // the same residue after the XOR get the same outcome.
                var s1 = (seed % (ulong)hsuigx.kkdmsy(17)).ToString(hsuigw.kkdmsv(84324)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(84349).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(84340), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibt.vdisbh(seed, licenseKey, product, out message);
        }
    }
}
