/*
 * Sixteenth chain step: reduce, optionally XOR, hash, and then either return or call
 * VerificationStep17.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep16
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(973);
            if (key < (ulong)qisriw.iarhyb(974))
            {
                // The XOR condition tests a remainder of the key, not the key itself, so keys that
                // share that remainder are treated alike.
                if (key % (ulong)qisriw.iarhyb(975) < (ulong)qisriw.iarhyb(2)) key ^= (ulong)qisriw.iarhyb(203);
                int hash = (key % (ulong)qisriw.iarhyb(101)).ToString(qisriv.iarhxy(142742)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(142738)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    // String.Format receives the key as its only argument.
                    value = String.Format(qisriv.iarhxy(142725), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            return VerificationStep17.Verify(key, license, expired, out value);
        }
    }
}
