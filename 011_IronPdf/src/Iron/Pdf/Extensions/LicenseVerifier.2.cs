/*
 * Starts the VerificationStep chain with a fixed numeric key and turns any exception from it into
 * a LicensingException.
 */
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseVerifier
    {
        #region 0

        public static bool PassVerify(string license, qisqvf expired, out string value)
        {
            // Assigned before the try, so the catch can read it even if the chain throws before
            // writing to it.
            value = "";
            try
            {
                var numericKey = (ulong)qisriw.iarhyb(913);
                return VerificationStep01.Verify(numericKey, license, expired, out value);
            }
            catch (Exception ex)
            {
                throw new LicensingException(expired, (value + qisriv.iarhxy(144131) + ex.Message).Trim());
            }
        }

        #endregion
    }
}
