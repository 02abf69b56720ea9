/*
 * Reduces the seed and either forwards it, possibly XOR-altered, to ywnhip.mnptmj or stops with
 * ywnjqh.llstbb(0) != 0.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static class ywnhio
    {
        internal static bool udjejv(ulong seed, string key)
        {
            seed %= (ulong)ywnjqh.llstbb(3524);
            // Seeds at or above this bound pass on unaltered.
            if ((decimal)seed >= ywnjqh.llstbb(92))
            {
                return ywnhip.mnptmj(seed, key);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(87);
            if (remainder < (ulong)ywnjqh.llstbb(152))
            {
                seed = seed ^ (ulong)ywnjqh.llstbb(3525);
            }
            ulong check = seed % (ulong)ywnjqh.llstbb(3526);
            // Only the length of the formatted text matters here, not its content.
            if (string.Concat(check.ToString(ywnjqk.llstbl("", 61844)), ywnjqk.llstbl("", 60920)).ToArray().Count() < ywnjqh.llstbb(7))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnhip.mnptmj(seed, key);
        }
    }
}
