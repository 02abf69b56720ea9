/*
 * Fourteenth chain step, between VerificationStep13 and VerificationStep15.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep14
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            // The modulus never raises the key: a value already below it passes through unchanged,
            // and a larger one shrinks.
            key %= (ulong)qisriw.iarhyb(965);
            if (key < (ulong)qisriw.iarhyb(966))
            {
                if (key % (ulong)qisriw.iarhyb(967) < (ulong)qisriw.iarhyb(4)) key ^= (ulong)qisriw.iarhyb(968);
                int hash = (key % (ulong)qisriw.iarhyb(969)).ToString(qisriv.iarhxy(142717)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142692)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142699), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // When neither test ends the chain here, the reduced key and the unchanged license and
            // expired go to the next step.
            return VerificationStep15.Verify(key, license, expired, out value);
        }
    }
}
