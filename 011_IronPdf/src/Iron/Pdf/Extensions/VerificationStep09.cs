/*
 * Ninth chain step: reduce the key, possibly return early, and otherwise call VerificationStep10.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep09
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(945);
            if (key < (ulong)qisriw.iarhyb(946))
            {
                if (key % (ulong)qisriw.iarhyb(947) < (ulong)qisriw.iarhyb(5)) key ^= (ulong)qisriw.iarhyb(948);
                // A second modulus is applied before hashing, so only that remainder, not the
                // whole key, decides the hash.
                int hash = (key % (ulong)qisriw.iarhyb(340)).ToString(qisriv.iarhxy(142523)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142498)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142507), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // Nothing derived from this step's hash is passed on; only the key carries state
            // forward.
            return VerificationStep10.Verify(key, license, expired, out value);
        }
    }
}
