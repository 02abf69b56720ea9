using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep25
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // Reducing first keeps the seed within this step's divisor for both the test and the
        // forwarded value.
        seed %= (ulong)lsqwxx.tlaolf(1167);
        // If the block does not return, the reduced seed, possibly changed by the XOR, goes on to
        // the next step.
        if (seed < (ulong)lsqwxx.tlaolf(1168)) { if (seed % (ulong)lsqwxx.tlaolf(1169) < (ulong)lsqwxx.tlaolf(56)) seed ^= (ulong)lsqwxx.tlaolf(1170); int hash = ((seed % (ulong)lsqwxx.tlaolf(615)).ToString(lsqwxw.tlaolc(144933))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(144929)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep26.Advance(seed, licenseKey, target);

        }

    }
}
