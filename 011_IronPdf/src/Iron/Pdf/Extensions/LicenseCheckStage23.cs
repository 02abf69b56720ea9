/*
 * Ends the check chain by adding the current millisecond to the seed and possibly setting a
 * process-wide flag. Otherwise it defers to ngtqrj.jipdfb.
 */
using System;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage23
  {
    /// <summary>
    /// Nothing shown resets this flag, so once it is true every later call skips ngtqrj.jipdfb.
    /// </summary>
    internal static bool tripped;

    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      // DateTime.Now.Millisecond adds 0 to 999, so equal inputs can produce different seeds on
      // different calls.
      seed += (ulong) DateTime.Now.Millisecond;
      string text = seed.ToString() + string.Format(ngtqst.dljbkc(100977), (object) licenseKey, (object) seed.GetHashCode());
      if (!LicenseCheckStage23.tripped)
        LicenseCheckStage23.tripped = text == seed.ToString(ngtqst.dljbkc(100893));
      if (LicenseCheckStage23.tripped)
      {
        string formatted = string.Format(ngtqst.dljbkc(100881), (object) seed.GetHashCode());
        formatted.Substring(ngtqsu.dljbkf(1), formatted.Length - ngtqsu.dljbkf(0));
        return (uint) ngtqsu.dljbkf(0) > 0U;
      }
      return ngtqrj.jipdfb(licenseKey, product);
    }
  }
}
