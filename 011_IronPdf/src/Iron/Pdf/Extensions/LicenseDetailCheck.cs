/*
 * A check chain that also reports a message. It seeds from ffqptf.aciswk, runs LicenseDetailLink1,
 * and rewraps any exception.
 */
using Iron.Pdf.Extensions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseDetailCheck
    {
        public static bool Validate(string licenseKey, ffqihp product, out string message)
        {
            message = "";
            try
            {
                ulong seed = (ulong)ffqptf.aciswk(840);
                return LicenseDetailLink1.Run(seed, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                // Because message is an out argument, text that a link assigned before throwing is
                // kept and placed before the exception message.
                throw new IronSoftware.Exceptions.LicensingException(product, (message + ffqpte.aciswh(94445) + ex.Message).Trim());
            }
        }
    }
}
