using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep19
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // Reducing first means the XOR below works on an already bounded value rather than the raw
        // seed from the previous step.
        seed %= (ulong)lsqwxx.tlaolf(1141);
        // When the block does not return, the seed is forwarded, possibly changed by the XOR,
        // together with the unchanged key and target.
        if (seed < (ulong)lsqwxx.tlaolf(1142)) { if (seed % (ulong)lsqwxx.tlaolf(1143) < (ulong)lsqwxx.tlaolf(56)) seed ^= (ulong)lsqwxx.tlaolf(1144); int hash = ((seed % (ulong)lsqwxx.tlaolf(203)).ToString(lsqwxw.tlaolc(144668))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(145130)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep20.Advance(seed, licenseKey, target);

        }

    }
}
