/*
 * Groups the general, additional and extra option objects with a text value, a dqupva value and
 * one flag into a single carrier. Its properties read and write their fields directly.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class OptionSet
  {
    /// <summary>
    /// No constructor fills these, so General, Additional, Extra and Text are null and Flag is
    /// false until set.
    /// </summary>
    private GeneralOptions general;
    private AdditionalOptions additional;
    private ExtraOptions extra;
    private string text;
    private dqupva details;
    private bool flag;

    public GeneralOptions General
    {
      get => this.general;
      set => this.general = value;
    }

    public AdditionalOptions Additional
    {
      get => this.additional;
      set => this.additional = value;
    }

    public ExtraOptions Extra
    {
      get => this.extra;
      set => this.extra = value;
    }

    public string Text
    {
      get => this.text;
      set => this.text = value;
    }

    public dqupva Details
    {
      get => this.details;
      set => this.details = value;
    }

    public bool Flag
    {
      get => this.flag;
      set => this.flag = value;
    }
  }
}
