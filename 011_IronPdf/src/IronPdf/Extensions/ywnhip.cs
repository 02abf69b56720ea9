/*
 * Reduces the seed and either forwards it, possibly XOR-altered, to ywnhiq.rhlbqd or stops with
 * ywnjqh.llstbb(0) != 0.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static class ywnhip
    {
        internal static bool mnptmj(ulong seed, string key)
        {
            seed %= (ulong)ywnjqh.llstbb(3527);
            // A large reduced seed is forwarded directly, with no XOR and no length test.
            if ((decimal)seed >= ywnjqh.llstbb(108))
            {
                return ywnhiq.rhlbqd(seed, key);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(259);
            if (remainder < (ulong)ywnjqh.llstbb(338))
            {
                seed = seed ^ (ulong)ywnjqh.llstbb(3528);
            }
            ulong check = seed % (ulong)ywnjqh.llstbb(3529);
            // A string shorter than this bound returns here, and the later stages are not called.
            if (string.Concat(check.ToString(ywnjqk.llstbl("", 61359)), ywnjqk.llstbl("", 63578)).ToArray().Count() < ywnjqh.llstbb(7))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnhiq.rhlbqd(seed, key);
        }
    }
}
