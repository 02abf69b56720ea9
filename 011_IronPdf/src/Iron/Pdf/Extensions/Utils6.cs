/*
 * A Run link from Utils to Utils7: it reduces the key modulo a pool constant, may XOR it and run a
 * length test that can return false with an update message, then passes the changed key on.
 */
using System;
using System.Linq;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal static class Utils6
{
    internal static bool Run(ulong key, string productId, LicenseKeyWrapper wrapper, out string decryptError)
    {
        key %= (ulong)ConstantPool.GetInt32(559);
        if (key < (ulong)ConstantPool.GetInt32(560))
        {
            // Only keys whose remainder is under 12 are XORed before the test.
            if (key % (ulong)ConstantPool.GetInt32(294) < 12) key ^= (ulong)ConstantPool.GetInt32(561);

            var i = (key % (ulong)ConstantPool.GetInt32(562)).ToString(ErrorMessages.UtilsDecryptionConstant8).GetHashCode();
            if (string.Concat(i.ToString(), ErrorMessages.LicenseCheck_6_maxrandom_not_found).ToArray().Count() < 3)
            {
                decryptError = string.Format(ErrorMessages.InvalidUpdateCheck, key);
                decryptError.Substring(0, decryptError.Length - 1);
                return false;
            }
        }

        return Utils7.Run(key, productId, wrapper, out decryptError);
    }
}
