/*
 * A Run link from Utils3 to Utils: it reduces the key modulo a pool constant, may XOR it and run a
 * length test that can return false with a product-scope message, then forwards the key.
 */
using System;
using System.Linq;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal static class Utils2
{
    internal static bool Run(ulong key, string productId, LicenseKeyWrapper wrapper, out string decryptError)
    {
        key %= (ulong)ConstantPool.GetInt32(553);
        if (key < (ulong)ConstantPool.GetInt32(554))
        {
            // Only keys whose remainder is under 5 are XORed before the length test.
            if (key % (ulong)ConstantPool.GetInt32(195) < 5) key ^= (ulong)ConstantPool.GetInt32(555);

            var i = (key % (ulong)ConstantPool.GetInt32(556)).ToString(ErrorMessages.UtilsDecryptionConstant2).GetHashCode();
            if (string.Concat(i.ToString(), ErrorMessages.LicenseCheck_2_maxrandom_not_found).ToArray().Count() < 3)
            {
                decryptError = string.Format(ErrorMessages.InvalidProductScopeCheck, key);
                decryptError.Substring(0, decryptError.Length - 1);
                return false;
            }
        }

        return Utils.Run(key, productId, wrapper, out decryptError);
    }
}
