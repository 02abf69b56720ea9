/*
 * Seventeenth chain step, between VerificationStep16 and VerificationStep18, with the shared
 * reduce, test and forward flow.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep17
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(976);
            if (key < (ulong)qisriw.iarhyb(977))
            {
                if (key % (ulong)qisriw.iarhyb(978) < (ulong)qisriw.iarhyb(5)) key ^= (ulong)qisriw.iarhyb(979);
                int hash = (key % (ulong)qisriw.iarhyb(980)).ToString(qisriv.iarhxy(142834)).GetHashCode();
                // ToArray().Count() gives the character count of the joined string, the same
                // number its Length would give.
                if ((hash.ToString() + qisriv.iarhxy(142841)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142818), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // Only the key differs from what this step received; license and expired are forwarded
            // as given.
            return VerificationStep18.Verify(key, license, expired, out value);
        }
    }
}
