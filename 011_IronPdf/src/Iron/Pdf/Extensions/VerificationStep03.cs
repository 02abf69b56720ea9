/*
 * Third chain step, with the same reduce, test and forward pattern, forwarding to
 * VerificationStep04.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep03
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(92);
            if (key < (ulong)qisriw.iarhyb(920))
            {
                // The XOR runs only when the key's remainder is below the bound, and it runs
                // before the hash, so the hash is taken from the altered key.
                if (key % (ulong)qisriw.iarhyb(63) < (ulong)qisriw.iarhyb(31)) key ^= (ulong)qisriw.iarhyb(921);
                int hash = (key % (ulong)qisriw.iarhyb(922)).ToString(qisriv.iarhxy(144290)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(144302)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(144286), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // The altered key, not the one received, is what the next step gets.
            return VerificationStep04.Verify(key, license, expired, out value);
        }
    }
}
