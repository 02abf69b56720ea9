using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep20
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The seed is reduced modulo a fixed value before every test in this step.
        seed %= (ulong)lsqwxx.tlaolf(1145);
        // A per-process randomised string hash drives the early return, so whether the chain stops
        // here can vary between runs.
        if (seed < (ulong)lsqwxx.tlaolf(1146)) { if (seed % (ulong)lsqwxx.tlaolf(1147) < (ulong)lsqwxx.tlaolf(46)) seed ^= (ulong)lsqwxx.tlaolf(1148); int hash = ((seed % (ulong)lsqwxx.tlaolf(113)).ToString(lsqwxw.tlaolc(145137))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(145111)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep21.Advance(seed, licenseKey, target);

        }

    }
}
