using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep15
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // Reducing the seed first keeps the XOR and the hash input within this step's range.
        seed %= (ulong)lsqwxx.tlaolf(1126);
        // Whether the early return fires depends on a per-process string hash, so results for the
        // same seed can differ between runs.
        if (seed < (ulong)lsqwxx.tlaolf(1127)) { if (seed % (ulong)lsqwxx.tlaolf(418) < (ulong)lsqwxx.tlaolf(40)) seed ^= (ulong)lsqwxx.tlaolf(1128); int hash = ((seed % (ulong)lsqwxx.tlaolf(176)).ToString(lsqwxw.tlaolc(144766))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(144762)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep16.Advance(seed, licenseKey, target);

        }

    }
}
