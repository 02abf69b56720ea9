using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep22
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // Reducing the seed bounds the value compared below and the value passed on to the next
        // step.
        seed %= (ulong)lsqwxx.tlaolf(1154);
        // The XOR may change the seed before it is forwarded. The length test on the hash text
        // decides whether the chain stops here.
        if (seed < (ulong)lsqwxx.tlaolf(1155)) { if (seed % (ulong)lsqwxx.tlaolf(1156) < (ulong)lsqwxx.tlaolf(2)) seed ^= (ulong)lsqwxx.tlaolf(1157); int hash = ((seed % (ulong)lsqwxx.tlaolf(1158)).ToString(lsqwxw.tlaolc(145029))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(145042)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep23.Advance(seed, licenseKey, target);

        }

    }
}
