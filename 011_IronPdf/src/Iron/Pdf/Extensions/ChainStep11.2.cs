using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep11
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The reduction is applied first. Every later step then receives a value already bounded
        // by this step's divisor.
        seed %= (ulong)lsqwxx.tlaolf(1112);
        // An early return ends the chain at this step. Otherwise the possibly XORed seed is passed
        // on with the same key and target.
        if (seed < (ulong)lsqwxx.tlaolf(1113)) { if (seed % (ulong)lsqwxx.tlaolf(121) < (ulong)lsqwxx.tlaolf(37)) seed ^= (ulong)lsqwxx.tlaolf(1114); int hash = ((seed % (ulong)lsqwxx.tlaolf(264)).ToString(lsqwxw.tlaolc(146776))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146700)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep12.Advance(seed, licenseKey, target);

        }

    }
}
