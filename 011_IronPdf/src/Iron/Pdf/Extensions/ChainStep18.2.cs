using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep18
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // This reduction bounds the seed before the comparison and before the value is forwarded.
        seed %= (ulong)lsqwxx.tlaolf(1136);
        // The early exit depends on the decimal length of a per-process string hash, so it is not
        // reproducible across separate runs.
        if (seed < (ulong)lsqwxx.tlaolf(1137)) { if (seed % (ulong)lsqwxx.tlaolf(1138) < (ulong)lsqwxx.tlaolf(4)) seed ^= (ulong)lsqwxx.tlaolf(1139); int hash = ((seed % (ulong)lsqwxx.tlaolf(1140)).ToString(lsqwxw.tlaolc(144655))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(144651)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep19.Advance(seed, licenseKey, target);

        }

    }
}
