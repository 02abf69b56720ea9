/*
 * Entry point that starts the sixteen-stage Check chain from a looked-up seed and turns any
 * exception into a LicensingException for the product.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyValidator
    {
        public static bool Validate(string licenseKey, yqbajf product)
        {
            try
            {
                ulong seed = (ulong)yqbauv.wbuopu(833);
                return LicenseKeyCheck01.Check(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // A null message becomes an empty string before Trim, so the rethrown exception
                // always carries a non-null message.
                throw new LicensingException(product,
                    (ex.Message??"").Trim());
            }
        }
    }
}
