/*
 * Nineteenth chain step, following the same pattern and forwarding to VerificationStep20.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep19
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(985);
            if (key < (ulong)qisriw.iarhyb(986))
            {
                // All arithmetic here is unsigned, so the XOR cannot produce a negative key.
                if (key % (ulong)qisriw.iarhyb(987) < (ulong)qisriw.iarhyb(8)) key ^= (ulong)qisriw.iarhyb(988);
                int hash = (key % (ulong)qisriw.iarhyb(989)).ToString(qisriv.iarhxy(142908)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142883)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    // The value string is built only on the early-exit path.
                    value = String.Format(qisriv.iarhxy(142890), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            return VerificationStep20.Verify(key, license, expired, out value);
        }
    }
}
