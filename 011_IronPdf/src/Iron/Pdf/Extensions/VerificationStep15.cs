/*
 * Fifteenth chain step; it returns early with the formatted key as value, or forwards to
 * VerificationStep16.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep15
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(970);
            // If this bound is at least the modulus above, every key passes this test; otherwise
            // keys between the two skip ahead.
            if (key < (ulong)qisriw.iarhyb(227))
            {
                if (key % (ulong)qisriw.iarhyb(971) < (ulong)qisriw.iarhyb(2)) key ^= (ulong)qisriw.iarhyb(960);
                int hash = (key % (ulong)qisriw.iarhyb(972)).ToString(qisriv.iarhxy(142658)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142664)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142782), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // The out value from the later steps comes back unchanged.
            return VerificationStep16.Verify(key, license, expired, out value);
        }
    }
}
