/*
 * Thirteenth chain step, following the same reduce, test and forward pattern into
 * VerificationStep14.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep13
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(962);
            if (key < (ulong)qisriw.iarhyb(963))
            {
                // The XOR mask and both moduli come from qisriw.iarhyb, so this step's behaviour
                // depends entirely on what that method returns for these arguments.
                if (key % (ulong)qisriw.iarhyb(964) < (ulong)qisriw.iarhyb(31)) key ^= (ulong)qisriw.iarhyb(283);
                int hash = (key % (ulong)qisriw.iarhyb(307)).ToString(qisriv.iarhxy(142632)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142608)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(142599), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // Reached whenever either test above fails, carrying the key as modified so far.
            return VerificationStep14.Verify(key, license, expired, out value);
        }
    }
}
