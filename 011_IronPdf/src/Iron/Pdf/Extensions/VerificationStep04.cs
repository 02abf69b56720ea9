/*
 * Fourth chain step; it either ends the chain with a formatted value or passes the key to
 * VerificationStep05.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep04
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(923);
            if (key < (ulong)qisriw.iarhyb(924))
            {
                if (key % (ulong)qisriw.iarhyb(925) < (ulong)qisriw.iarhyb(25)) key ^= (ulong)qisriw.iarhyb(926);
                // The hash is the string hash of the remainder formatted as text, so it depends
                // only on that remainder and the format string.
                int hash = (key % (ulong)qisriw.iarhyb(927)).ToString(qisriv.iarhxy(144267)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(144370)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(144377), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // license and expired pass through unchanged.
            return VerificationStep05.Verify(key, license, expired, out value);
        }
    }
}
