/*
 * One step of the chained check that esysze.ugnutv calls. It reduces value modulo a constant and
 * sends large results unchanged to esyszg.bdhqif. Smaller ones may be XORed, and a hash of their
 * remainder decides whether to return early with a message or continue.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esyszf
    {
        internal static bool khgoqd(UInt64 value, string key, string product, Assembly assembly, out string message)
        {
            value %= (ulong)esyylg.vnctql(3744);
            int hash;
            UInt64 remainder;
            if (value >= (ulong)esyylg.vnctql(3745))
                return esyszg.bdhqif(value, key, product, assembly, out message);
            // The XOR runs only when the reduced value's remainder by this modulus is below the
            // second constant.
            if (value % (ulong)esyylg.vnctql(3746) < (ulong)esyylg.vnctql(72))
                value ^= (ulong)esyylg.vnctql(3747);
            remainder = value % (ulong)esyylg.vnctql(3748);
            hash = remainder.ToString(esyylf.vnctqi(450270)).GetHashCode();
            if (((hash.ToString() + esyylf.vnctqi(450249)).ToArray().Count()) < esyylg.vnctql(5))
            {
                // message is set only on this early-return path; otherwise esyszg.bdhqif sets it.
                message = string.Format(esyylf.vnctqi(450264), value);
                return esyylg.vnctql(0) != 0;
            }
            return esyszg.bdhqif(value, key, product, assembly, out message);
        }
    }
}
