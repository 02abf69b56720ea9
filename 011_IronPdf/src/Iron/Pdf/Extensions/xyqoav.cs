/*
 * cjdcik starts the four-stage check chain from a seed looked up in the table and returns the
 * chain's result. Any exception from the chain is rethrown as a LicensingException for the
 * product.
 */
using System;
using System.Net.Http;


namespace Iron.Pdf.Extensions 
{
    internal static class xyqoav
    {
        public static bool cjdcik(string licenseKey, xyqnxb product)
        {
            try
            {
                ulong seed = (ulong)xyqoir.lriucv(834);
                return LicenseCheckStage1.Check(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // The message falls back to an empty string before trimming, so the
                // LicensingException never gets a null message from here.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
}
