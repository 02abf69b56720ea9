/*
 * Entry point for key validation: it starts the check chain from a fixed hllvbl seed and turns any
 * exception the chain raises into a LicensingException.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyValidator
    {

        public static bool Validate(string licenseKey, ufuwap context, out string message)
        {
            message = "";
            try
            {
                ulong initialSeed = (ulong)ufuwmh.hllvbl(911);
                return KeyCheckStep01.Check(initialSeed, licenseKey, context, out message);
            }
            catch (Exception ex)
            {
                // message is written by reference down the chain, so text a step set before
                // failing is kept; Trim removes whitespace at the ends.
                throw (new LicensingException(context, (message + ufuwmg.hllvbi(137208) + ex.Message).Trim()));
            }
        }

    }
}
