/*
 * Second chain step, fed by VerificationStep01 and passing on to VerificationStep03 the key it has
 * reduced.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep02
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            // The key arrives already reduced by the previous step, and this modulus narrows it
            // further; with a modulus of 10, a key of 27 would become 7.
            key %= (ulong)qisriw.iarhyb(917);
            if (key < (ulong)qisriw.iarhyb(918))
            {
                if (key % (ulong)qisriw.iarhyb(268) < (ulong)qisriw.iarhyb(2)) key ^= (ulong)qisriw.iarhyb(919);
                int hash = (key % (ulong)qisriw.iarhyb(833)).ToString(qisriv.iarhxy(144219)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(144194)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(144201), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // license and expired are forwarded exactly as received.
            return VerificationStep03.Verify(key, license, expired, out value);
        }
    }
}
