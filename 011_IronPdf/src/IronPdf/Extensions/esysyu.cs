/*
 * One step of the chained check. After a modulo reduction, values at or above a threshold go
 * unchanged to esysyv.dbbamu. Lower values may be XORed, then their hashed remainder decides
 * whether to stop with a message or continue.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esysyu
    {
        internal static bool qikqwr(UInt64 value, string key, string product, Assembly assembly, out string message)
        {
            value %= (ulong)esyylg.vnctql(3694);
            int hash;
            UInt64 remainder;
            if (value >= (ulong)esyylg.vnctql(3695))
                return esysyv.dbbamu(value, key, product, assembly, out message);
            // The XOR runs only when the value's remainder by this modulus falls below the second
            // constant.
            if (value % (ulong)esyylg.vnctql(141) < (ulong)esyylg.vnctql(7))
                value ^= (ulong)esyylg.vnctql(3696);
            remainder = value % (ulong)esyylg.vnctql(3697);
            hash = remainder.ToString(esyylf.vnctqi(448550)).GetHashCode();
            // A short hash string ends the chain here, and message reports the value as it stands
            // after the XOR step.
            if (((hash.ToString() + esyylf.vnctqi(448575)).ToArray().Count()) < esyylg.vnctql(5))
            {
                message = string.Format(esyylf.vnctqi(448544), value);
                return esyylg.vnctql(0) != 0;
            }
            return esysyv.dbbamu(value, key, product, assembly, out message);
        }
    }
}
