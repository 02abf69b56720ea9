/*
 * Entry method that starts the tjuxzb chain with a looked-up seed and turns any exception from it
 * into a LicensingException for the product.
 */
using System;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxza
    {
        public static bool neffak(string licenseKey, tjuxvg product)
        {
            try
            {
                ulong seed = (ulong)tjuygd.emlrmo(781);
                return tjuxzb.uuwsth(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // The message is trimmed, and a null message becomes an empty string.
                throw new IronSoftware.Exceptions.LicensingException(
                    product, ex.Message?.Trim() ?? "");
            }
        }
    }
}
