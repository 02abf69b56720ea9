/*
 * One step of a chained check on value, key, product and assembly. The value is reduced modulo a
 * constant, and if the result reaches a threshold it goes straight to esysyu.qikqwr. Otherwise it
 * may be XORed, and its formatted remainder is hashed.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esysyt
    {
        internal static bool wdubap(UInt64 value, string key, string product, Assembly assembly, out string message)
        {
            value %= (ulong)esyylg.vnctql(3691);
            int hash;
            UInt64 remainder;
            if (value >= (ulong)esyylg.vnctql(3692))
                return esysyu.qikqwr(value, key, product, assembly, out message);
            if (value % (ulong)esyylg.vnctql(48) < (ulong)esyylg.vnctql(3))
                value ^= (ulong)esyylg.vnctql(3693);
            remainder = value % (ulong)esyylg.vnctql(3524);
            hash = remainder.ToString(esyylf.vnctqi(448517)).GetHashCode();
            // Negative hashes print with a minus sign, so the sign of the hash counts toward this
            // length test.
            if (((hash.ToString() + esyylf.vnctqi(448519)).ToArray().Count()) < esyylg.vnctql(5))
            {
                message = string.Format(esyylf.vnctqi(448526), value);
                return esyylg.vnctql(0) != 0;
            }
            // This passes on the reduced value, XORed if that branch ran, not the value the caller
            // gave.
            return esysyu.qikqwr(value, key, product, assembly, out message);
        }
    }
}
