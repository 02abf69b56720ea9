/*
 * Tenth chain step, handing the reduced key to VerificationStep11 when it does not end the chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep10
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            // The steps run in a fixed order, so moving or removing one changes the key that every
            // later step sees.
            key %= (ulong)qisriw.iarhyb(949);
            if (key < (ulong)qisriw.iarhyb(950))
            {
                if (key % (ulong)qisriw.iarhyb(951) < (ulong)qisriw.iarhyb(2)) key ^= (ulong)qisriw.iarhyb(952);
                int hash = (key % (ulong)qisriw.iarhyb(953)).ToString(qisriv.iarhxy(142490)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142470)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142472), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // The license string is not read here, only forwarded.
            return VerificationStep11.Verify(key, license, expired, out value);
        }
    }
}
