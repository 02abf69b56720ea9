using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep14
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The seed is reduced before the comparison. The divisor bounds both the test and the
        // value handed to the next step.
        seed %= (ulong)lsqwxx.tlaolf(1122);
        // Only this block can stop the chain here. Every other path forwards the seed, key and
        // target to the following step.
        if (seed < (ulong)lsqwxx.tlaolf(1123)) { if (seed % (ulong)lsqwxx.tlaolf(1124) < (ulong)lsqwxx.tlaolf(9)) seed ^= (ulong)lsqwxx.tlaolf(1125); int hash = ((seed % (ulong)lsqwxx.tlaolf(161)).ToString(lsqwxw.tlaolc(147058))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146990)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep15.Advance(seed, licenseKey, target);

        }

    }
}
