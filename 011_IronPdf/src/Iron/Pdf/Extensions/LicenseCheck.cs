/*
 * Entry point for validation: seeds the CheckStep chain from entry 1190 and returns whatever the
 * chain returns.
 */
using NumberTable = IronSoftware.lqkcuw;
using System;
namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheck
    {
        public static bool Validate(string key, IronSoftware.lqkcjz product)
        {
            try
            {
                ulong start = (ulong)NumberTable.hvjunw(1190);
                return CheckStep01.Run(start, key, product);
            }
            catch (Exception ex)
            {
                // Any exception from the chain is rethrown as a LicensingException for the
                // product, carrying the trimmed message or an empty string.
                throw new IronSoftware.Exceptions.LicensingException(product, ex.Message?.Trim() ?? "");
            }
        }
    }
}
