/*
 * Last numbered step: it uses the same reduce and test, but a key that does not end the chain goes
 * to qisraw.sjsnpw instead of another step.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class VerificationStep23
    {
        internal static bool Verify(ulong key, string license, qisqvf expired, out string value)
        {
            key %= (ulong)qisriw.iarhyb(1001);
            if (key < (ulong)qisriw.iarhyb(1002))
            {
                // As in every step, the XOR happens before the hash and changes the key handed on.
                if (key % (ulong)qisriw.iarhyb(1003) < (ulong)qisriw.iarhyb(31)) key ^= (ulong)qisriw.iarhyb(1004);
                int hash = (key % (ulong)qisriw.iarhyb(1005)).ToString(qisriv.iarhxy(143096)).GetHashCode();
                if ((hash.ToString() + qisriv.iarhxy(143059)).ToArray().Count() < qisriw.iarhyb(4))
                {
                    value = String.Format(qisriv.iarhxy(143066), key);
                    value.Substring(qisriw.iarhyb(1), value.Length - qisriw.iarhyb(0));
                    return qisriw.iarhyb(1) != 0;
                }
            }
            // Without an earlier return, the key arriving here has been reduced by all 23 moduli
            // and any XORs along the way.
            return qisraw.sjsnpw(key, license, expired, out value);
        }
    }
}
