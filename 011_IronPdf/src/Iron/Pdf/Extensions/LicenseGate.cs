using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Linq;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGate
    {

        /// <summary>
        /// May return from the seed tests alone with a message built from the seed. Otherwise the
        /// decision and message come from LicenseFallback.
        /// </summary>
        internal static bool TryValidate(ulong seed, string licenseKey, lsqwkm target, out string message)
        {
        // The seed is reduced before the tests, and this reduced value, possibly changed by the
        // XOR, is what LicenseFallback receives.
        seed %= (ulong)lsqwxx.tlaolf(1073);
        // An early return reports a result without looking at the key or target, and its message
        // contains the seed. The Substring result is discarded.
        if (seed < (ulong)lsqwxx.tlaolf(1074)) { if (seed % (ulong)lsqwxx.tlaolf(260) < (ulong)lsqwxx.tlaolf(37)) seed ^= (ulong)lsqwxx.tlaolf(1075); int hash = ((seed % (ulong)lsqwxx.tlaolf(139)).ToString(lsqwxw.tlaolc(144196))).GetHashCode(); if ((((hash.ToString() + lsqwxw.tlaolc(144192)).ToArray().Count() < lsqwxx.tlaolf(5)))) { message = string.Format(lsqwxw.tlaolc(144176), seed); message.Substring(lsqwxx.tlaolf(1), message.Length - lsqwxx.tlaolf(0)); return lsqwxx.tlaolf(1) != 0; } }
// LicenseFallback adds the current millisecond to the seed, so the value forwarded here is not the
// value it finally uses.
return LicenseFallback.TryValidate(seed, licenseKey, target, out message);

        }

    }
}
