/*
 * One step of the chained check. It reduces value modulo a constant and forwards it unchanged to
 * esysyz.bnymoc when it reaches a threshold. Otherwise it may XOR the value and tests a hash of
 * the remainder, either returning early with a message or forwarding.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esysyy
    {
        internal static bool jtfkrg(UInt64 value, string key, string product, Assembly assembly, out string message)
        {
            value %= (ulong)esyylg.vnctql(3712);
            int hash;
            UInt64 remainder;
            if (value >= (ulong)esyylg.vnctql(3713))
                return esysyz.bnymoc(value, key, product, assembly, out message);
            // The XOR branch depends on the already reduced value, not the value passed in.
            if (value % (ulong)esyylg.vnctql(3714) < (ulong)esyylg.vnctql(33))
                value ^= (ulong)esyylg.vnctql(3715);
            remainder = value % (ulong)esyylg.vnctql(3716);
            hash = remainder.ToString(esyylf.vnctqi(448902)).GetHashCode();
            // When this test holds, esysyz.bnymoc is not called and message carries the value.
            if (((hash.ToString() + esyylf.vnctqi(448945)).ToArray().Count()) < esyylg.vnctql(5))
            {
                message = string.Format(esyylf.vnctqi(448896), value);
                return esyylg.vnctql(0) != 0;
            }
            return esysyz.bnymoc(value, key, product, assembly, out message);
        }
    }
}
