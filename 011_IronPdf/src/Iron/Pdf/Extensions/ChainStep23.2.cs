using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep23
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The modulus runs first, so the comparison and any XOR both act on the reduced seed.
        seed %= (ulong)lsqwxx.tlaolf(1159);
        // GetHashCode is randomised per process on .NET 6, so the early return may differ between
        // runs for the same seed.
        if (seed < (ulong)lsqwxx.tlaolf(1160)) { if (seed % (ulong)lsqwxx.tlaolf(1161) < (ulong)lsqwxx.tlaolf(46)) seed ^= (ulong)lsqwxx.tlaolf(1162); int hash = ((seed % (ulong)lsqwxx.tlaolf(1062)).ToString(lsqwxw.tlaolc(145049))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(145008)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep24.Advance(seed, licenseKey, target);

        }

    }
}
