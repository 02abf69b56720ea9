using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep04
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // Reducing the seed here bounds the value that both the branch test and the forwarded call
        // receive.
        seed %= (ulong)lsqwxx.tlaolf(1086);
        // The seed is forwarded to the next step only when the early return is not taken. The XOR
        // branch decides which value goes on.
        if (seed < (ulong)lsqwxx.tlaolf(1087)) { if (seed % (ulong)lsqwxx.tlaolf(1088) < (ulong)lsqwxx.tlaolf(5)) seed ^= (ulong)lsqwxx.tlaolf(1089); int hash = ((seed % (ulong)lsqwxx.tlaolf(624)).ToString(lsqwxw.tlaolc(146928))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146942)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep05.Advance(seed, licenseKey, target);

        }

    }
}
