/*
 * ygknxr starts the key chain at LicenseKeyStep01 with a seed from gfagyz.xvpskj. It turns any
 * exception into a LicensingException carrying context and the message text so far.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class gfagsv
    {
        public static bool ygknxr(string licenseKey, gfagoc context, out string message)
        {
            // Set first so the catch block can read message even when a step throws.
            message = "";
            try
            {
                ulong seed = (ulong)gfagyz.xvpskj(857);
                return LicenseKeyStep01.Check(seed, licenseKey, context, out message);
            }
            catch (Exception ex)
            {
                throw new LicensingException(context, (message + gfagyy.xvpskg(110459) + ex.Message).Trim());
            }
        }
    }
}
