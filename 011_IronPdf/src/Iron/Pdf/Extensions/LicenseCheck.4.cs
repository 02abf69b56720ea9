/*
 * Starts the license check chain. It seeds a ulong from ffqptf.aciswk and passes it, with the key
 * and product, to LicenseCheckLink01.
 */
using Iron.Pdf.Extensions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheck
    {
        public static bool Validate(string licenseKey, ffqihp product)
        {
            try
            {
                ulong seed = (ulong)ffqptf.aciswk(771);
                return LicenseCheckLink01.Run(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // Any failure in the chain becomes a LicensingException with the trimmed message.
                // A null message becomes empty.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
}
