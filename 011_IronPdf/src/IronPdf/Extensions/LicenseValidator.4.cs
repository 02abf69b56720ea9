/*
 * Keeps a required seyqio service and reports whether a key passes seyqiu.swdkwr. Any exception
 * from that check is swallowed, and the fallback result is returned instead of the error
 * propagating.
 */
namespace IronPdf.Extensions
{
  using System;
  internal sealed class LicenseValidator
  {
    private seyqio service;
    public LicenseValidator(seyqio service)
    {
      if (service == null)
      {
        throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62503), seyvvw.vgnykc(1103)));
      }
      this.service = service;
    }
    public bool IsValid(string key)
    {
      try
      {
        return seyqiu.swdkwr(key);
      }
      catch (Exception)
      {
      }
      return seyvvw.vgnykc(0) != 0;
    }
  }
}
