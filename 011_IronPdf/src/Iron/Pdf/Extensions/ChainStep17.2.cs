using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep17
    {

        internal static void Advance(ulong seed, string licenseKey, lsqwkm target)
        {
        // The modulus is applied first, so the seed compared below is already bounded by this
        // step's divisor.
        seed %= (ulong)lsqwxx.tlaolf(1132);
        // An early return leaves the key and target unused by all later steps. Otherwise the chain
        // continues with the next step.
        if (seed < (ulong)lsqwxx.tlaolf(1133)) { if (seed % (ulong)lsqwxx.tlaolf(1134) < (ulong)lsqwxx.tlaolf(46)) seed ^= (ulong)lsqwxx.tlaolf(1135); int hash = ((seed % (ulong)lsqwxx.tlaolf(1048)).ToString(lsqwxw.tlaolc(144672))).GetHashCode(); if (((hash.ToString() + lsqwxw.tlaolc(144695)).ToArray().Count() < lsqwxx.tlaolf(5))) return;  }ChainStep18.Advance(seed, licenseKey, target);

        }

    }
}
