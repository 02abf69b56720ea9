using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep02
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The modulus keeps the seed below a fixed bound before the next comparison, however large
        // the value from the previous step was.
        seed %= (ulong)lsqwxx.tlaolf(1080);
        // The seed may be changed by the XOR before it is forwarded. Later steps therefore depend
        // on this branch, not only on the earlier reductions.
        if (seed < (ulong)lsqwxx.tlaolf(1081)) { if (seed % (ulong)lsqwxx.tlaolf(1082) < (ulong)lsqwxx.tlaolf(9)) seed ^= (ulong)lsqwxx.tlaolf(546); int hash = ((seed % (ulong)lsqwxx.tlaolf(940)).ToString(lsqwxw.tlaolc(146499))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146523)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep03.Advance(seed, licenseKey, target);

        }

    }
}
