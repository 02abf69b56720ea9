/*
 * This entry point starts the boolean check chain at utibyc.cfenrm with a looked-up key. It
 * rewraps any exception as a LicensingException carrying the original message, trimmed, or an
 * empty string.
 */
using System;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibyb
    {
        public static bool cdetnq(string licenseKey, utibuh context)
        {
            try
            {
                ulong key = (ulong) uticfw.mwxvrf(801);
                return utibyc.cfenrm(key, licenseKey, context);
            }
            catch (Exception ex)
            {
                throw new IronSoftware.Exceptions.LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }
}
