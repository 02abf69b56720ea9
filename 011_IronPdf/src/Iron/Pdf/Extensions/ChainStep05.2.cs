using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep05
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The seed is reduced modulo a fixed value, which keeps it within range before the
        // comparison and before it is forwarded.
        seed %= (ulong)lsqwxx.tlaolf(1090);
        // The hash comes from a formatted string. The early exit depends on the character count of
        // that hash's decimal text plus a suffix.
        if (seed < (ulong)lsqwxx.tlaolf(1091)) { if (seed % (ulong)lsqwxx.tlaolf(1092) < (ulong)lsqwxx.tlaolf(28)) seed ^= (ulong)lsqwxx.tlaolf(1093); int hash = ((seed % (ulong)lsqwxx.tlaolf(1001)).ToString(lsqwxw.tlaolc(146887))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146885)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep06.Advance(seed, licenseKey, target);

        }

    }
}
