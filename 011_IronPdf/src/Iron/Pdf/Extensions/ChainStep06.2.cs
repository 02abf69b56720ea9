using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep06
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // This reduction is the only change made to the seed when the following comparison fails
        // and the XOR branch is skipped entirely.
        seed %= (ulong)lsqwxx.tlaolf(1094);
        // An early return stops the chain here, and the licence key and target then go unused by
        // this and every later step.
        if (seed < (ulong)lsqwxx.tlaolf(1095)) { if (seed % (ulong)lsqwxx.tlaolf(593) < (ulong)lsqwxx.tlaolf(37)) seed ^= (ulong)lsqwxx.tlaolf(1096); int hash = ((seed % (ulong)lsqwxx.tlaolf(1097)).ToString(lsqwxw.tlaolc(146894))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146892)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep07.Advance(seed, licenseKey, target);

        }

    }
}
