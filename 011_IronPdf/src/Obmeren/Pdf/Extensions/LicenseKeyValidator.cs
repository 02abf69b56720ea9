/*
 * Starts key validation by running the KeyCheckStep chain from a fixed seed and returns that
 * chain's verdict.
 */
using System;
using ObmerenSoftware.Exceptions;
namespace Obmeren.Pdf.Extensions
{
    internal static class LicenseKeyValidator
    {
        public static bool Validate(string licenseKey, iuvaho product)
        {
            try
            {
                ulong seed = (ulong)iuvavg.ocpmqt(1245);
                return KeyCheckStep01.Check(seed, licenseKey, product);
            }
            catch (Exception exception)
            {
                // Any exception in the chain is rethrown as a LicensingException for the product,
                // carrying the original message trimmed, or an empty message when it is null.
                throw new LicensingException(product, (exception.Message ?? "").Trim());
            }
        }
    }
}
