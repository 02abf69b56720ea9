/*
 * Starts the message chain with a seed from ngtqsu.dljbkf(831) and rethrows any failure as a
 * LicensingException for the product.
 */
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseValidator
  {
    public static bool TryValidate(string licenseKey, ngtqie product, out string message)
    {
      // Assigned before the try so that the catch block can read it.
      message = "";
      try
      {
        ulong seed = (ulong) ngtqsu.dljbkf(831);
        return LicenseMessageStage01.TryCheck(seed, licenseKey, product, out message);
      }
      catch (Exception ex)
      {
        throw new LicensingException(product, (message + ngtqst.dljbkc(100871) + ex.Message).Trim());
      }
    }
  }
}
