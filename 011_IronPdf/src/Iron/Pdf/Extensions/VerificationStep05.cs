/*
 * Fifth chain step, between VerificationStep04 and VerificationStep06, following the same reduce,
 * test and forward pattern.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep05
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(928);
            if (key < (ulong)qisriw.iarhyb(929))
            {
                if (key % (ulong)qisriw.iarhyb(378) < (ulong)qisriw.iarhyb(5)) key ^= (ulong)qisriw.iarhyb(930);
                int hash = (key % (ulong)qisriw.iarhyb(321)).ToString(qisriv.iarhxy(144351)).GetHashCode();
                // The early exit depends on the character count of the hash text joined to a
                // second string, not on the hash value itself, so a negative hash, which adds a
                // minus sign, raises that count by one.
                if ((hash.ToString() + qisriv.iarhxy(144326)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(144333), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            return VerificationStep06.Verify(key, license, expired, out value);
        }
    }
}
