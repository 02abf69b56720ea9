/*
 * Reduces the seed and either forwards it, possibly XOR-altered, to ywnhim.wdfhut or stops with
 * ywnjqh.llstbb(0) != 0.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static class ywnhil
    {
        internal static bool hfjqdd(ulong seed, string key)
        {
            // After this modulo, every later comparison sees a value below the divisor.
            seed %= (ulong)ywnjqh.llstbb(3515);
            if ((decimal)seed >= ywnjqh.llstbb(55))
            {
                return ywnhim.wdfhut(seed, key);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(96);
            // Only seeds whose remainder falls under this bound are XOR-altered before the check
            // value is taken.
            if (remainder < (ulong)ywnjqh.llstbb(69))
            {
                seed = seed ^ (ulong)ywnjqh.llstbb(3516);
            }
            ulong check = seed % (ulong)ywnjqh.llstbb(3517);
            if (string.Concat(check.ToString(ywnjqk.llstbl("", 61531)), ywnjqk.llstbl("", 61141)).ToArray().Count() < ywnjqh.llstbb(7))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnhim.wdfhut(seed, key);
        }
    }
}
