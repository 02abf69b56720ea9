/*
 * Reduces the seed and either forwards it, possibly XOR-altered, to ywnhin.ssgdtx or stops with
 * ywnjqh.llstbb(0) != 0.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static class ywnhim
    {
        internal static bool wdfhut(ulong seed, string key)
        {
            seed %= (ulong)ywnjqh.llstbb(3518);
            // A large reduced seed goes straight on and skips the alteration.
            if ((decimal)seed >= ywnjqh.llstbb(102))
            {
                return ywnhin.ssgdtx(seed, key);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(2672);
            if (remainder < (ulong)ywnjqh.llstbb(186))
            {
                seed = seed ^ (ulong)ywnjqh.llstbb(3519);
            }
            ulong check = seed % (ulong)ywnjqh.llstbb(3520);
            // A string of fewer characters than this bound returns at once and never reaches
            // ywnhin.
            if (string.Concat(check.ToString(ywnjqk.llstbl("", 57925)), ywnjqk.llstbl("", 62252)).ToArray().Count() < ywnjqh.llstbb(7))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnhin.ssgdtx(seed, key);
        }
    }
}
