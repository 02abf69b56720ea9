/*
 * Eighteenth chain step; it ends the chain with a formatted value or forwards to
 * VerificationStep19.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep18
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            // The modulus is applied unconditionally, so keys that skip the tests below still
            // reach the next step reduced.
            key %= (ulong)qisriw.iarhyb(981);
            if (key < (ulong)qisriw.iarhyb(982))
            {
                if (key % (ulong)qisriw.iarhyb(983) < (ulong)qisriw.iarhyb(28)) key ^= (ulong)qisriw.iarhyb(984);
                int hash = (key % (ulong)qisriw.iarhyb(253)).ToString(qisriv.iarhxy(142815)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142790)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142799), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // value is assigned by the next step's call.
            return VerificationStep19.Verify(key, license, expired, out value);
        }
    }
}
