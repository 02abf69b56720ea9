/*
 * A Run link from Utils5 to Utils3: it reduces the key modulo a pool constant, may XOR it and run
 * a length test that can return false with its own message, and otherwise passes the changed key
 * on.
 */
using System;
using System.Linq;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal static class Utils4
{
    internal static bool Run(ulong key, string productId, LicenseKeyWrapper wrapper, out string decryptError)
    {
        key %= (ulong)ConstantPool.GetInt32(544);
        if (key < (ulong)ConstantPool.GetInt32(545))
        {
            // Only keys whose remainder is under 9 are XORed before the test.
            if (key % (ulong)ConstantPool.GetInt32(181) < 9) key ^= (ulong)ConstantPool.GetInt32(546);

            var i = (key % (ulong)ConstantPool.GetInt32(547)).ToString(ErrorMessages.UtilsDecryptionConstant4).GetHashCode();
            if (string.Concat(i.ToString(), ErrorMessages.LicenseCheck_4_maxrandom_not_found).ToArray().Count() < 3)
            {
                decryptError = string.Format(ErrorMessages.LicenseCheck_20_hardware_override, key);
                decryptError.Substring(0, decryptError.Length - 1);
                return false;
            }
        }

        return Utils3.Run(key, productId, wrapper, out decryptError);
    }
}
