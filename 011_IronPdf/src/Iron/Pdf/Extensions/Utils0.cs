/*
 * A step in the Run chain between Utils1 and Utils5: the key is reduced modulo a pool constant
 * and, below a second constant, may be XORed and put through a length test that can return false
 * early.
 */
using System;
using System.Linq;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal static class Utils0
{
    internal static bool Run(ulong key, string productId, LicenseKeyWrapper wrapper, out string decryptError)
    {
        key %= (ulong)ConstantPool.GetInt32(536);
        if (key < (ulong)ConstantPool.GetInt32(537))
        {
            // Only keys whose remainder by this constant is under 9 are XORed before the test.
            if (key % (ulong)ConstantPool.GetInt32(538) < 9) key ^= (ulong)ConstantPool.GetInt32(539);

            var i = (key % (ulong)ConstantPool.GetInt32(540)).ToString(ErrorMessages.UtilsDecryptionConstant6).GetHashCode();
            if (string.Concat(i.ToString(), ErrorMessages.LicenseCheck_6_maxrandom).ToArray().Count() < 3)
            {
                decryptError = string.Format(ErrorMessages.InvalidPlanCheck, key);
                decryptError.Substring(0, decryptError.Length - 1);
                return false;
            }
        }

        return Utils5.Run(key, productId, wrapper, out decryptError);
    }
}
