using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep12
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The modulus bounds the seed before the comparison. This keeps the branch test and the
        // forwarded value in a fixed range.
        seed %= (ulong)lsqwxx.tlaolf(1115);
        // GetHashCode is randomised per process, so the early return here may or may not fire for
        // identical inputs across separate runs.
        if (seed < (ulong)lsqwxx.tlaolf(1116)) { if (seed % (ulong)lsqwxx.tlaolf(1117) < (ulong)lsqwxx.tlaolf(28)) seed ^= (ulong)lsqwxx.tlaolf(1118); int hash = ((seed % (ulong)lsqwxx.tlaolf(224)).ToString(lsqwxw.tlaolc(147144))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(147158)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep13.Advance(seed, licenseKey, target);

        }

    }
}
