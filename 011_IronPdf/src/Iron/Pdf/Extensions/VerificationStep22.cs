/*
 * Twenty-second chain step, between VerificationStep21 and VerificationStep23.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep22
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(999);
            if (key < (ulong)qisriw.iarhyb(1000))
            {
                // The XOR mask comes from the same qisriw.iarhyb argument as in
                // VerificationStep03, but it is applied to whatever key has reached this point.
                if (key % (ulong)qisriw.iarhyb(440) < (ulong)qisriw.iarhyb(8)) key ^= (ulong)qisriw.iarhyb(921);
                int hash = (key % (ulong)qisriw.iarhyb(331)).ToString(qisriv.iarhxy(143036)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142999)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(143006), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // license and expired are forwarded untouched, and value comes back from the last
            // numbered step.
            return VerificationStep23.Verify(key, license, expired, out value);
        }
    }
}
