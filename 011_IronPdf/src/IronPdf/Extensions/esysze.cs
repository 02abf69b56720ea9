/*
 * One step of the chained check. It reduces value modulo a constant and sends results that reach a
 * threshold straight to esyszf.khgoqd. Below that, the value may be XORed, and a hash of its
 * remainder chooses between returning early with a message and passing it on.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esysze
    {
        internal static bool ugnutv(UInt64 value, string key, string product, Assembly assembly, out string message)
        {
            value %= (ulong)esyylg.vnctql(3740);
            int hash;
            UInt64 remainder;
            if (value >= (ulong)esyylg.vnctql(3741))
                return esyszf.khgoqd(value, key, product, assembly, out message);
            // The condition compares the reduced value's remainder by this modulus with the second
            // constant.
            if (value % (ulong)esyylg.vnctql(3292) < (ulong)esyylg.vnctql(72))
                value ^= (ulong)esyylg.vnctql(3742);
            remainder = value % (ulong)esyylg.vnctql(3743);
            hash = remainder.ToString(esyylf.vnctqi(448803)).GetHashCode();
            if (((hash.ToString() + esyylf.vnctqi(448804)).ToArray().Count()) < esyylg.vnctql(5))
            {
                message = string.Format(esyylf.vnctqi(448813), value);
                return esyylg.vnctql(0) != 0;
            }
            // esyszf.khgoqd then reduces this value again with its own modulus before doing its
            // own tests.
            return esyszf.khgoqd(value, key, product, assembly, out message);
        }
    }
}
