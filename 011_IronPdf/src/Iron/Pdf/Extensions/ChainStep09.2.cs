using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep09
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // Reducing first means an already small seed passes through unchanged and goes straight to
        // the bound comparison.
        seed %= (ulong)lsqwxx.tlaolf(1104);
        // The XOR runs only inside the bound check. Its result is what is forwarded when the early
        // return does not fire.
        if (seed < (ulong)lsqwxx.tlaolf(1105)) { if (seed % (ulong)lsqwxx.tlaolf(171) < (ulong)lsqwxx.tlaolf(2)) seed ^= (ulong)lsqwxx.tlaolf(1106); int hash = ((seed % (ulong)lsqwxx.tlaolf(1107)).ToString(lsqwxw.tlaolc(146834))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146832)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep10.Advance(seed, licenseKey, target);

        }

    }
}
