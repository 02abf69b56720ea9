/*
 * Reduces the seed and either forwards it, possibly XOR-altered, to ywnhir.tjohkk or stops with
 * ywnjqh.llstbb(0) != 0.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static class ywnhiq
    {
        internal static bool rhlbqd(ulong seed, string key)
        {
            seed %= (ulong)ywnjqh.llstbb(3530);
            // Seeds at or above this bound are passed on with no further work in this stage.
            if ((decimal)seed >= ywnjqh.llstbb(155))
            {
                return ywnhir.tjohkk(seed, key);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(319);
            if (remainder < (ulong)ywnjqh.llstbb(124))
            {
                seed = seed ^ (ulong)ywnjqh.llstbb(3531);
            }
            ulong check = seed % (ulong)ywnjqh.llstbb(3532);
            // The check value's formatted length decides whether this stage stops or forwards.
            if (string.Concat(check.ToString(ywnjqk.llstbl("", 57370)), ywnjqk.llstbl("", 58239)).ToArray().Count() < ywnjqh.llstbb(7))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnhir.tjohkk(seed, key);
        }
    }
}
