using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep13
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // This reduction always runs before the test, whatever value the previous step forwarded
        // to this one.
        seed %= (ulong)lsqwxx.tlaolf(1119);
        // When the seed is at or above the bound, none of the block runs and the reduced seed is
        // forwarded unchanged.
        if (seed < (ulong)lsqwxx.tlaolf(964)) { if (seed % (ulong)lsqwxx.tlaolf(359) < (ulong)lsqwxx.tlaolf(38)) seed ^= (ulong)lsqwxx.tlaolf(1120); int hash = ((seed % (ulong)lsqwxx.tlaolf(1121)).ToString(lsqwxw.tlaolc(147167))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(147075)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep14.Advance(seed, licenseKey, target);

        }

    }
}
