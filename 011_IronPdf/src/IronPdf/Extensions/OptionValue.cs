/*
 * Wraps one read-only dquuld value. Primary and Secondary each build a new instance by casting the
 * int that dquyjj.rdaihh returns for argument 1 or 0 to dquuld.
 */
namespace IronPdf.Extensions
{
internal sealed class OptionValue
{
  private readonly dquuld value;
  /// <summary>
  /// Leaves value at the default for dquuld.
  /// </summary>
  internal OptionValue()
  {
  }
  public OptionValue(dquuld value)
  {
    this.value = value;
  }
  public dquuld Value
  {
    get
    {
      return this.value;
    }
  }
  public static OptionValue Primary
  {
    get
    {
      // Reading this property twice yields two separate OptionValue objects, each holding its own
      // cast result.
      return new OptionValue((dquuld) dquyjj.rdaihh(1));
    }
  }
  public static OptionValue Secondary
  {
    get
    {
      return new OptionValue((dquuld) dquyjj.rdaihh(0));
    }
  }
}
}
