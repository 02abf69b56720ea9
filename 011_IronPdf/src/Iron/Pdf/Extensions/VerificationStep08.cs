/*
 * Eighth chain step, between VerificationStep07 and VerificationStep09, following the same reduce,
 * test and forward pattern.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep08
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(941);
            if (key < (ulong)qisriw.iarhyb(942))
            {
                // The XOR is applied after the reduction, so the key passed on is bounded by the
                // next step's modulus, not by this one.
                if (key % (ulong)qisriw.iarhyb(713) < (ulong)qisriw.iarhyb(8)) key ^= (ulong)qisriw.iarhyb(943);
                int hash = (key % (ulong)qisriw.iarhyb(944)).ToString(qisriv.iarhxy(142422)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142429)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142404), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // Whatever the later step writes to value is what the caller receives.
            return VerificationStep09.Verify(key, license, expired, out value);
        }
    }
}
