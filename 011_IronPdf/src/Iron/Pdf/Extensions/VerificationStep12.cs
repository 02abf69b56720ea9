/*
 * Twelfth chain step; it ends the chain or forwards to VerificationStep13.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep12
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(958);
            if (key < (ulong)qisriw.iarhyb(959))
            {
                if (key % (ulong)qisriw.iarhyb(329) < (ulong)qisriw.iarhyb(26)) key ^= (ulong)qisriw.iarhyb(960);
                // The remainder is formatted before hashing, so a remainder of 7 is hashed as its
                // formatted text, not as the number.
                int hash = (key % (ulong)qisriw.iarhyb(961)).ToString(qisriv.iarhxy(142540)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142536)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    // The returned value holds the key as it stands after the reduction and any
                    // XOR.
                    value = String.Format(qisriv.iarhxy(142651), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            return VerificationStep13.Verify(key, license, expired, out value);
        }
    }
}
