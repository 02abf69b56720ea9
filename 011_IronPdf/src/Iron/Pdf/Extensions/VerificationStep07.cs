/*
 * Seventh chain step, forwarding to VerificationStep08 when it does not end the chain itself.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep07
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            // After this line the key is below the modulus, because an unsigned remainder cannot
            // be negative.
            key %= (ulong)qisriw.iarhyb(936);
            if (key < (ulong)qisriw.iarhyb(937))
            {
                if (key % (ulong)qisriw.iarhyb(938) < (ulong)qisriw.iarhyb(5)) key ^= (ulong)qisriw.iarhyb(939);
                int hash = (key % (ulong)qisriw.iarhyb(940)).ToString(qisriv.iarhxy(142455)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142462)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142456), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // Each step calls the next one by name, so the order of the steps is fixed in code.
            return VerificationStep08.Verify(key, license, expired, out value);
        }
    }
}
