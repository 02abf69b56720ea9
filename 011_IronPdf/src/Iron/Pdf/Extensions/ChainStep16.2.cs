using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep16
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The reduction always runs, even when the comparison below fails and the seed then goes
        // straight on to the next step.
        seed %= (ulong)lsqwxx.tlaolf(1129);
        // The XOR result is used both for the hash here and as the value forwarded if the chain
        // continues past this step.
        if (seed < (ulong)lsqwxx.tlaolf(1130)) { if (seed % (ulong)lsqwxx.tlaolf(387) < (ulong)lsqwxx.tlaolf(40)) seed ^= (ulong)lsqwxx.tlaolf(770); int hash = ((seed % (ulong)lsqwxx.tlaolf(1131)).ToString(lsqwxw.tlaolc(144716))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(144679)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep17.Advance(seed, licenseKey, target);

        }

    }
}
