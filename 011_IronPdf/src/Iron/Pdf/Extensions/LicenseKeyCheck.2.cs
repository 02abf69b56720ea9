/*
 * Starts key validation by seeding the LicenseKeyStep chain with a fixed rhrvkg value, and wraps
 * any exception raised along that chain in a LicensingException for the given product.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck
    {
        public static bool Validate(string licenseKey, rhruzb product, out string message)
        {
            // The out parameter must be set before the try, so that the catch can read it.
            message = "";
            try
            {
                ulong seed = (ulong)rhrvkg.pukxbg(869);
                return LicenseKeyStep01.Check(seed, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                // The message holds whatever a step wrote to it before the throw, or else stays
                // empty; Trim removes the edge spaces that are left when it is empty.
                throw new LicensingException(product, (message + rhrvkf.pukxbd(165387) + ex.Message).Trim());
            }
        }
    }
}
