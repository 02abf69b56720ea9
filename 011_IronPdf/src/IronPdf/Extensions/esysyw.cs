/*
 * One step of the chained check. The value is reduced modulo a constant, and large results skip
 * straight to esysyx.ngsile. Smaller ones may be XORed, after which a hash of their remainder
 * decides between an early return with a message and passing on.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esysyw
    {
        internal static bool xqwpad(UInt64 value, string key, string product, Assembly assembly, out string message)
        {
            value %= (ulong)esyylg.vnctql(3703);
            int hash;
            UInt64 remainder;
            if (value >= (ulong)esyylg.vnctql(3704))
                return esysyx.ngsile(value, key, product, assembly, out message);
            // Only values whose remainder by this modulus is below the second constant are
            // altered.
            if (value % (ulong)esyylg.vnctql(3705) < (ulong)esyylg.vnctql(4))
                value ^= (ulong)esyylg.vnctql(3706);
            remainder = value % (ulong)esyylg.vnctql(3707);
            hash = remainder.ToString(esyylf.vnctqi(449019)).GetHashCode();
            // The length counted is that of the hash's decimal text plus a suffix, so it depends
            // on how many digits the hash has.
            if (((hash.ToString() + esyylf.vnctqi(448997)).ToArray().Count()) < esyylg.vnctql(5))
            {
                message = string.Format(esyylf.vnctqi(448970), value);
                return esyylg.vnctql(0) != 0;
            }
            return esysyx.ngsile(value, key, product, assembly, out message);
        }
    }
}
