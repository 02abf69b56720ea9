/*
 * Runs the full license-key check: it reads a key from the constant pool, hands it with the
 * license key and wrapper to the Utils1.Run chain, and turns any exception into a
 * LicensingException carrying the partial error text.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal static class HashValidation
{
    public static bool FullHashCheckValidation(string inputLicenseKey, LicenseKeyWrapper wrapper, out string decryptError)
    {
        decryptError = "";
        try
        {
            var key = (ulong)ConstantPool.GetInt32(531);
            return Utils1.Run(key, inputLicenseKey, wrapper, out decryptError);
        }
        catch (System.Exception ex)
        {
            throw new LicensingException(wrapper, (decryptError + ErrorMessages.ErrorLicenseWithPeriod + ex.Message).Trim());
        }
    }
}
