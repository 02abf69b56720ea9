/*
 * Reduces and bounds the seed, may flip its bits with a table constant, then returns early with a
 * message or passes the seed to hsuibs.ubxoxj.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibr
    {
        internal static bool hoaxot(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(891);
            // The early exit exists only inside this bound check, so a seed out of range can never
            // end the chain here.
            if (seed < (ulong)hsuigx.kkdmsy(892))
            {
                // With a residue limit L, only residues 0 to L-1 get the XOR; all others keep
                // their bits.
                if (seed % (ulong)hsuigx.kkdmsy(893) < (ulong)hsuigx.kkdmsy(7)) seed ^= (ulong)hsuigx.kkdmsy(894);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(242)).ToString(hsuigw.kkdmsv(85643)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85662).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85649), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibs.ubxoxj(seed, licenseKey, product, out message);
        }
    }
}
