/*
 * Reduces the seed, then either hands it, possibly XOR-altered, to ywnhil.hfjqdd or stops with
 * ywnjqh.llstbb(0) != 0.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static class ywnhik
    {
        internal static bool vcirck(ulong seed, string key)
        {
            seed %= (ulong)ywnjqh.llstbb(3512);
            // Seeds at or above this bound skip the XOR and the length test and are forwarded
            // unchanged.
            if ((decimal)seed >= ywnjqh.llstbb(51))
            {
                return ywnhil.hfjqdd(seed, key);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(2648);
            if (remainder < (ulong)ywnjqh.llstbb(250))
            {
                seed = seed ^ (ulong)ywnjqh.llstbb(3513);
            }
            ulong check = seed % (ulong)ywnjqh.llstbb(3514);
            // The test is on the character count of the formatted check value plus a suffix; a
            // short string ends the chain here.
            if (string.Concat(check.ToString(ywnjqk.llstbl("", 57518)), ywnjqk.llstbl("", 59685)).ToArray().Count() < ywnjqh.llstbb(7))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnhil.hfjqdd(seed, key);
        }
    }
}
