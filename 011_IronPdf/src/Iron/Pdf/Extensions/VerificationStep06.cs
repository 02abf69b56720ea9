/*
 * Sixth chain step; it reduces the key, may finish with a formatted value, and otherwise calls
 * VerificationStep07.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep06
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(931);
            // A key at or above this bound skips the XOR, the hash and the early exit.
            if (key < (ulong)qisriw.iarhyb(932))
            {
                if (key % (ulong)qisriw.iarhyb(933) < (ulong)qisriw.iarhyb(25)) key ^= (ulong)qisriw.iarhyb(934);
                int hash = (key % (ulong)qisriw.iarhyb(935)).ToString(qisriv.iarhxy(142371)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142378)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    // value is assigned only here or by a later step, as C# requires for an out
                    // parameter before any return.
                    value = String.Format(qisriv.iarhxy(142353), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            return VerificationStep07.Verify(key, license, expired, out value);
        }
    }
}
