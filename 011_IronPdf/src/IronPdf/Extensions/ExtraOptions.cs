/*
 * Holds two boolean switches whose starting values come from calls to dquyjj.rdaihh instead of the
 * default false.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class ExtraOptions
  {
    private bool firstFlag;
    private bool secondFlag;

    public bool FirstFlag
    {
      get => this.firstFlag;
      set => this.firstFlag = value;
    }

    public bool SecondFlag
    {
      get => this.secondFlag;
      set => this.secondFlag = value;
    }

    public ExtraOptions()
    {
      // Each call passes 1, and any nonzero result becomes true; FirstFlag is filled before
      // SecondFlag.
      this.firstFlag = dquyjj.rdaihh(1) != 0;
      this.secondFlag = dquyjj.rdaihh(1) != 0;
    }
  }
}
