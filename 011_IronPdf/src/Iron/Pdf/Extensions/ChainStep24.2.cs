using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep24
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // This reduction always applies, including on the path that skips the block and forwards
        // the seed directly.
        seed %= (ulong)lsqwxx.tlaolf(1163);
        // An early return here ends the chain, and the key and target reach no later step.
        if (seed < (ulong)lsqwxx.tlaolf(1164)) { if (seed % (ulong)lsqwxx.tlaolf(398) < (ulong)lsqwxx.tlaolf(5)) seed ^= (ulong)lsqwxx.tlaolf(1165); int hash = ((seed % (ulong)lsqwxx.tlaolf(1166)).ToString(lsqwxw.tlaolc(144975))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(144988)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep25.Advance(seed, licenseKey, target);

        }

    }
}
