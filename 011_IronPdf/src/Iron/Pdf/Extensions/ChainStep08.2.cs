using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep08
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The seed is reduced before the bound check. A previous XOR therefore cannot push the
        // value past this step's range.
        seed %= (ulong)lsqwxx.tlaolf(1101);
        // When the seed is not below the bound, this step always forwards the reduced seed
        // unchanged to the next step.
        if (seed < (ulong)lsqwxx.tlaolf(1102)) { if (seed % (ulong)lsqwxx.tlaolf(340) < (ulong)lsqwxx.tlaolf(9)) seed ^= (ulong)lsqwxx.tlaolf(1103); int hash = ((seed % (ulong)lsqwxx.tlaolf(464)).ToString(lsqwxw.tlaolc(146909))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146907)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep09.Advance(seed, licenseKey, target);

        }

    }
}
