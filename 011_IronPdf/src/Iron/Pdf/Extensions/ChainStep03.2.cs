using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep03
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The reduction is applied first. Any early return below leaves the key and target unused
        // by every later step in the chain.
        seed %= (ulong)lsqwxx.tlaolf(1083);
        // String.GetHashCode is randomised per process on .NET 6, so whether this early return is
        // taken can differ between runs for the same seed.
        if (seed < (ulong)lsqwxx.tlaolf(1084)) { if (seed % (ulong)lsqwxx.tlaolf(947) < (ulong)lsqwxx.tlaolf(37)) seed ^= (ulong)lsqwxx.tlaolf(1085); int hash = ((seed % (ulong)lsqwxx.tlaolf(222)).ToString(lsqwxw.tlaolc(146468))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146447)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep04.Advance(seed, licenseKey, target);

        }

    }
}
