/*
 * Twentieth chain step, between VerificationStep19 and VerificationStep21, with the usual reduce,
 * test and forward flow.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep20
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            // If qisriw.iarhyb returned zero here, the modulus would throw DivideByZeroException,
            // and LicenseVerifier.PassVerify would wrap that exception in a LicensingException.
            key %= (ulong)qisriw.iarhyb(990);
            if (key < (ulong)qisriw.iarhyb(991))
            {
                if (key % (ulong)qisriw.iarhyb(992) < (ulong)qisriw.iarhyb(5)) key ^= (ulong)qisriw.iarhyb(993);
                int hash = (key % (ulong)qisriw.iarhyb(327)).ToString(qisriv.iarhxy(142849)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142966)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142973), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // Reached when the key is too large or the length test fails.
            return VerificationStep21.Verify(key, license, expired, out value);
        }
    }
}
