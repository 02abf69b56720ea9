/*
 * One step of a chain: reduces the key, may return early with a formatted value, and otherwise
 * passes the reduced key, license and expired to VerificationStep02.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep01
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string hashValue)
        {
            key %= (ulong)qisriw.iarhyb(914);
            // Only a key below this bound can end the chain here; any other key goes straight to
            // the next step.
            if (key < (ulong)qisriw.iarhyb(915))
            {
                if (key % (ulong)qisriw.iarhyb(820) < (ulong)qisriw.iarhyb(31)) key ^= (ulong)qisriw.iarhyb(916);
                int hash = (key % (ulong)qisriw.iarhyb(370)).ToString(qisriv.iarhxy(144137)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(144245)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    hashValue = String.Format(qisriv.iarhxy(144229), key);
                    hashValue.Substring(qisriw.iarhyb(1), hashValue.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            return VerificationStep02.Verify(key, license, expired, out hashValue);
        }
    }
}
