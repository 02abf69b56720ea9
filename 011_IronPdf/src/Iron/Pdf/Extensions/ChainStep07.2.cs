using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep07
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The modulus runs before anything else, so the values compared below never exceed this
        // step's divisor.
        seed %= (ulong)lsqwxx.tlaolf(1098);
        // GetHashCode output varies between processes on .NET 6, so the length test cannot be
        // relied on to give the same outcome on every run.
        if (seed < (ulong)lsqwxx.tlaolf(1099)) { if (seed % (ulong)lsqwxx.tlaolf(228) < (ulong)lsqwxx.tlaolf(9)) seed ^= (ulong)lsqwxx.tlaolf(1100); int hash = ((seed % (ulong)lsqwxx.tlaolf(103)).ToString(lsqwxw.tlaolc(146901))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(146899)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep08.Advance(seed, licenseKey, target);

        }

    }
}
