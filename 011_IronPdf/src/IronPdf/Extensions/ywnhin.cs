/*
 * Reduces the seed and either forwards it, possibly XOR-altered, to ywnhio.udjejv or stops with
 * ywnjqh.llstbb(0) != 0.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static class ywnhin
    {
        internal static bool ssgdtx(ulong seed, string key)
        {
            // The seed is reduced first so that both branches below work on the bounded value.
            seed %= (ulong)ywnjqh.llstbb(3521);
            if ((decimal)seed >= ywnjqh.llstbb(109))
            {
                return ywnhio.udjejv(seed, key);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(200);
            if (remainder < (ulong)ywnjqh.llstbb(289))
            {
                seed = seed ^ (ulong)ywnjqh.llstbb(3522);
            }
            // The check value is taken after any XOR, so the alteration decides which branch
            // follows.
            ulong check = seed % (ulong)ywnjqh.llstbb(3523);
            if (string.Concat(check.ToString(ywnjqk.llstbl("", 58217)), ywnjqk.llstbl("", 60947)).ToArray().Count() < ywnjqh.llstbb(7))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnhio.udjejv(seed, key);
        }
    }
}
