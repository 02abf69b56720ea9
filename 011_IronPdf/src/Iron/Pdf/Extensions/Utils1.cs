/*
 * The first Run link, called from HashValidation: it reduces the key, may XOR it and run a length
 * test that returns false with a subscription message, and otherwise passes the changed key to
 * Utils0.
 */
using System;
using System.Linq;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal static class Utils1
{
    internal static bool Run(ulong key, string productId, LicenseKeyWrapper wrapper, out string decryptError)
    {
        key %= (ulong)ConstantPool.GetInt32(532);
        if (key < (ulong)ConstantPool.GetInt32(533))
        {
            // Only keys whose remainder is under 4 are XORed here, changing what every later link
            // receives.
            if (key % (ulong)ConstantPool.GetInt32(534) < 4) key ^= (ulong)ConstantPool.GetInt32(535);

            var i = (key % (ulong)ConstantPool.GetInt32(32)).ToString(ErrorMessages.LicenseInvalidKeyUtilsMessage).GetHashCode();
            if (string.Concat(i.ToString(), ErrorMessages.LicenseCheck_1_maxrandom).ToArray().Count() < 3)
            {
                decryptError = string.Format(ErrorMessages.InvalidSubscriptionCheck, key);
                decryptError.Substring(0, decryptError.Length - 1);
                return false;
            }
        }

        return Utils0.Run(key, productId, wrapper, out decryptError);
    }
}
