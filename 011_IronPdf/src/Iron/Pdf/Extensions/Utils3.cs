/*
 * A Run link from Utils4 to Utils2: it reduces the key modulo a pool constant and, below a
 * threshold, may XOR it and run a length test that can return false with a feature message.
 */
using System;
using System.Linq;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal static class Utils3
{
    internal static bool Run(ulong key, string productId, LicenseKeyWrapper wrapper, out string decryptError)
    {
        key %= (ulong)ConstantPool.GetInt32(548);
        if (key < (ulong)ConstantPool.GetInt32(549))
        {
            // Only keys whose remainder is under 8 are XORed before the test.
            if (key % (ulong)ConstantPool.GetInt32(550) < 8) key ^= (ulong)ConstantPool.GetInt32(551);

            var i = (key % (ulong)ConstantPool.GetInt32(552)).ToString(ErrorMessages.UtilsDecryptionConstant7).GetHashCode();
            if (string.Concat(i.ToString(), ErrorMessages.LicenseCheck_7_maxrandom_not_found).ToArray().Count() < 3)
            {
                decryptError = string.Format(ErrorMessages.InvalidFeatureCheck, key);
                decryptError.Substring(0, decryptError.Length - 1);
                return false;
            }
        }

        return Utils2.Run(key, productId, wrapper, out decryptError);
    }
}
