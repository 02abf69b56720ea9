using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep21
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The reduction runs unconditionally and always before the bound check below.
        seed %= (ulong)lsqwxx.tlaolf(1149);
        // Only the early return inside the block can keep the next step from running. Every other
        // path forwards the seed.
        if (seed < (ulong)lsqwxx.tlaolf(1150)) { if (seed % (ulong)lsqwxx.tlaolf(1151) < (ulong)lsqwxx.tlaolf(4)) seed ^= (ulong)lsqwxx.tlaolf(1152); int hash = ((seed % (ulong)lsqwxx.tlaolf(1153)).ToString(lsqwxw.tlaolc(145118))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(145075)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep22.Advance(seed, licenseKey, target);

        }

    }
}
