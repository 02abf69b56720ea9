/*
 * Eleventh chain step, between VerificationStep10 and VerificationStep12, with the usual reduce,
 * test and forward flow.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep11
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(954);
            // An early return needs two tests to pass: the key must be below this bound, and then
            // the length test on the hash text must succeed.
            if (key < (ulong)qisriw.iarhyb(955))
            {
                if (key % (ulong)qisriw.iarhyb(320) < (ulong)qisriw.iarhyb(30)) key ^= (ulong)qisriw.iarhyb(956);
                int hash = (key % (ulong)qisriw.iarhyb(957)).ToString(qisriv.iarhxy(142566)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142573)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142548), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // value is then set by whichever later step returns.
            return VerificationStep12.Verify(key, license, expired, out value);
        }
    }
}
