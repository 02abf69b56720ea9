using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep10
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The seed is reduced modulo a fixed value before the comparison, and this reduced value
        // is the one forwarded down the chain.
        seed %= (ulong)lsqwxx.tlaolf(1108);
        // A string's character count cannot be negative, so the early return depends only on how
        // long the formatted hash text is.
        if (seed < (ulong)lsqwxx.tlaolf(942)) { if (seed % (ulong)lsqwxx.tlaolf(1109) < (ulong)lsqwxx.tlaolf(4)) seed ^= (ulong)lsqwxx.tlaolf(1110); int hash = ((seed % (ulong)lsqwxx.tlaolf(1111)).ToString(lsqwxw.tlaolc(146766))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146768)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep11.Advance(seed, licenseKey, target);

        }

    }
}
