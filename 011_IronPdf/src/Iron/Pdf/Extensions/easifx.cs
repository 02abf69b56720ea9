/*
 * Starts the boolean chain at easify.aqpnwh with a seed from easilm.ncmkjp(1245). Any exception
 * thrown inside is rethrown as a LicensingException for the product, carrying the trimmed message,
 * with null read as empty.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class easifx
    {
        public static bool elanuy(string licenseKey, eashxs product)
        {
            try
            {
                {
                    ulong seed = (ulong)easilm.ncmkjp(1245);
                    return easify.aqpnwh(seed, licenseKey, product);
                }
            }
            catch (Exception ex)
            {
                throw new LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
}
