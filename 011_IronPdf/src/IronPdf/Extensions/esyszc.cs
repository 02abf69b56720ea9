/*
 * One step of the chained check. After reducing value modulo a constant, results at or above a
 * threshold go straight to esyszd.mjgojg. Lower results may be XORed, and a hash of their
 * remainder then either ends the step with a message or hands the value on.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esyszc
    {
        internal static bool ehmaxx(UInt64 value, string key, string product, Assembly assembly, out string message)
        {
            value %= (ulong)esyylg.vnctql(3731);
            int hash;
            UInt64 remainder;
            if (value >= (ulong)esyylg.vnctql(3732))
                return esyszd.mjgojg(value, key, product, assembly, out message);
            // The XOR is applied at most once per call and only to values in a low band of this
            // modulus.
            if (value % (ulong)esyylg.vnctql(3733) < (ulong)esyylg.vnctql(3))
                value ^= (ulong)esyylg.vnctql(3734);
            remainder = value % (ulong)esyylg.vnctql(3735);
            hash = remainder.ToString(esyylf.vnctqi(448792)).GetHashCode();
            // The hash is taken from the remainder's formatted text, so the format string affects
            // the outcome.
            if (((hash.ToString() + esyylf.vnctqi(448794)).ToArray().Count()) < esyylg.vnctql(5))
            {
                message = string.Format(esyylf.vnctqi(448879), value);
                return esyylg.vnctql(0) != 0;
            }
            return esyszd.mjgojg(value, key, product, assembly, out message);
        }
    }
}
