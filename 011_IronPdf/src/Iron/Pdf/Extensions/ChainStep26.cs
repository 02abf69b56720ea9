using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep26
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // This is the final chain step. The reduced seed is handed on to jbhlog instead of another
        // chain step.
        seed %= (ulong)lsqwxx.tlaolf(1171);
        // The early return skips the call to jbhlog entirely. Otherwise the seed, key and target
        // are passed to it.
        if (seed < (ulong)lsqwxx.tlaolf(1172)) { if (seed % (ulong)lsqwxx.tlaolf(1173) < (ulong)lsqwxx.tlaolf(107)) seed ^= (ulong)lsqwxx.tlaolf(167); int hash = ((seed % (ulong)lsqwxx.tlaolf(224)).ToString(lsqwxw.tlaolc(144897))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(144904)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }lsqwrz.jbhlog(seed, licenseKey, target);

        }

    }
}
