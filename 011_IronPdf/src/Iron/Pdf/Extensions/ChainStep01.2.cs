using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Each step reduces the seed by a modulus, may stop the chain early, and otherwise passes the
    /// reduced seed on to the next step.
    /// </summary>
    internal static class ChainStep01
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The reduction runs before any comparison, so every test below sees the reduced seed and
        // never the raw value.
        seed %= (ulong)lsqwxx.tlaolf(1077);
        // Returning inside the block ends the chain, so no later step runs for this key and
        // target. When the seed is not below the bound, this step always forwards.
        if (seed < (ulong)lsqwxx.tlaolf(1078)) { if (seed % (ulong)lsqwxx.tlaolf(672) < (ulong)lsqwxx.tlaolf(37)) seed ^= (ulong)lsqwxx.tlaolf(1079); int hash = ((seed % (ulong)lsqwxx.tlaolf(195)).ToString(lsqwxw.tlaolc(146621))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146619)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep02.Advance(seed, licenseKey, target);

        }

    }
}
