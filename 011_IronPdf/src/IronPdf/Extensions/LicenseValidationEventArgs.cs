/*
 * Carries a license object and an exception to event handlers. Both are fixed at construction, and
 * either may be null.
 */
using System;

namespace IronPdf.Extensions
{
  internal sealed class LicenseValidationEventArgs : EventArgs
  {
    private readonly dquptm license;
    private readonly Exception error;

    public dquptm License
    {
      get { return license; }
    }

    public Exception Error
    {
      get { return error; }
    }

    public LicenseValidationEventArgs(dquptm license, Exception error)
    {
      this.license = license;
      this.error = error;
    }
  }
}
