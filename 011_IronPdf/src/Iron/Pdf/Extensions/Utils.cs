/*
 * One link in the Run chain, entered from Utils2 and leading to Utils6: it reduces the key modulo
 * a pool constant, and below a threshold may XOR it and run a short string test that can end the
 * chain with a formatted message.
 */
using System;
using System.Linq;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal static class Utils
{
    /// <summary>
    ///     License Key Validation Method
    /// </summary>
    /// <param name="key">Decryption Key</param>
    /// <param name="inputLicenseKey">License Key</param>
    /// <param name="wrapper">Additional Parameters</param>
    /// <param name="decryptError">Error Reason</param>
    internal static bool Run(ulong key, string inputLicenseKey, LicenseKeyWrapper wrapper, out string decryptError)
    {
        // The key is changed in place, so Utils6 receives the reduced and possibly XORed value,
        // not the caller's original key.
        key %= (ulong)ConstantPool.GetInt32(557);
        if (key < (ulong)ConstantPool.GetInt32(542))
        {
            if (key % (ulong)ConstantPool.GetInt32(558) < 10) key ^= (ulong)ConstantPool.GetInt32(194);

            var i = (key % (ulong)ConstantPool.GetInt32(523)).ToString(ErrorMessages.UtilsDecryptionConstant5).GetHashCode();
            if (string.Concat(i.ToString(), ErrorMessages.LicenseCheck_5_maxrandom_not_found).ToArray().Count() < 3)
            {
                decryptError = string.Format(ErrorMessages.LicenseCheck_13_invalid_machine, key);
                decryptError.Substring(0, decryptError.Length - 1);
                return false;
            }
        }

        return Utils6.Run(key, inputLicenseKey, wrapper, out decryptError);
    }
}
