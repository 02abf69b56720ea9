/*
 * Starts the check chain by calling fvdxzb.xwfoet with a fixed seed, and returns its result and
 * message.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
  internal static class fvdxza
  {
    public static bool akepwj(
      string licenseKey,
      string productName,
      Assembly assembly,
      out string message)
    {
      message = "";
      try
      {
        return fvdxzb.xwfoet((ulong) fvedlp.igfdbs(3824), licenseKey, productName, assembly, out message);
      }
      catch (Exception ex)
      {
        // On failure, raises a licensing error that joins any message the chain set with the
        // exception text. The next throw covers the case where that call returns.
        LicensingException.Throw((message + fvedlo.igfdbp(443763) + ex.Message).Trim());
        throw new Exception(fvedlo.igfdbp(443760));
      }
    }
  }
}
