/*
 * Twenty-first chain step; it reduces the key, may finish early, and otherwise calls
 * VerificationStep22.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep21
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(994);
            if (key < (ulong)qisriw.iarhyb(995))
            {
                // The XOR changes the key only when its remainder falls below this bound;
                // otherwise the key goes on unchanged to the hash.
                if (key % (ulong)qisriw.iarhyb(996) < (ulong)qisriw.iarhyb(25)) key ^= (ulong)qisriw.iarhyb(997);
                int hash = (key % (ulong)qisriw.iarhyb(998)).ToString(qisriv.iarhxy(142956)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142952)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142926), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // The key forwarded here is the reduced one, possibly XORed, never the key this step
            // received.
            return VerificationStep22.Verify(key, license, expired, out value);
        }
    }
}
