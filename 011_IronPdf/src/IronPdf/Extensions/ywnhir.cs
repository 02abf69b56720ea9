/*
 * Reduces the seed and either forwards it, possibly XOR-altered, to ywnhis.tkpjfk or stops with
 * ywnjqh.llstbb(0) != 0.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static class ywnhir
    {
        internal static bool tjohkk(ulong seed, string key)
        {
            seed %= (ulong)ywnjqh.llstbb(3533);
            // A large reduced seed goes on to ywnhis unchanged.
            if ((decimal)seed >= ywnjqh.llstbb(97))
            {
                return ywnhis.tkpjfk(seed, key);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(258);
            if (remainder < (ulong)ywnjqh.llstbb(349))
            {
                seed = seed ^ (ulong)ywnjqh.llstbb(3534);
            }
            ulong check = seed % (ulong)ywnjqh.llstbb(3535);
            // A short formatted check value stops the chain here, so ywnhis is never called.
            if (string.Concat(check.ToString(ywnjqk.llstbl("", 62088)), ywnjqk.llstbl("", 58260)).ToArray().Count() < ywnjqh.llstbb(7))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnhis.tkpjfk(seed, key);
        }
    }
}
