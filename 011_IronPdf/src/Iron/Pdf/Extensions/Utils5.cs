/*
 * A Run link from Utils0 to Utils4: it reduces the key modulo a pool constant and, below a
 * threshold, may XOR it and run a length test that can return false with a diagnostic message.
 */
using System;
using System.Linq;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal static class Utils5
{
    internal static bool Run(ulong key, string productId, LicenseKeyWrapper wrapper, out string decryptError)
    {
        key %= (ulong)ConstantPool.GetInt32(541);
        if (key < (ulong)ConstantPool.GetInt32(542))
        {
            // Only keys whose remainder is under 5 are XORed before the test.
            if (key % (ulong)ConstantPool.GetInt32(142) < 5) key ^= (ulong)ConstantPool.GetInt32(543);

            var i = (key % (ulong)ConstantPool.GetInt32(45)).ToString(ErrorMessages.UtilsDecryptionConstant1).GetHashCode();
            if (string.Concat(i.ToString(), ErrorMessages.LicenseCheck_1_maxrandom_not_found).ToArray().Count() < 3)
            {
                decryptError = string.Format(ErrorMessages.DiagnosticCode4, key);
                decryptError.Substring(0, decryptError.Length - 1);
                return false;
            }
        }

        return Utils4.Run(key, productId, wrapper, out decryptError);
    }
}
