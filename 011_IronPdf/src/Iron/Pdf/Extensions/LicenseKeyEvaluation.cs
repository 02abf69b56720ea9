/*
 * Checks a license key for a context by passing a looked-up seed to xgmhxh.pnpuwp, returning its
 * result and status, and rethrowing any failure as a LicensingException that carries the status
 * text.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyEvaluation
    {
        public static bool Evaluate(string licenseKey, xgmhsn context, out string status)
        {
            status = "";
            try
            {
                ulong seed = (ulong)xgmids.lbclbx(870);
                return xgmhxh.pnpuwp(seed, licenseKey, context, out status);
            }
            catch (Exception ex)
            {
                throw new LicensingException(context, (status + xgmidr.lbclbu(155414) + ex.Message).Trim());
            }
        }
    }
}
