/*
 * Abstract base for size objects such as FixedDimensions; its two int properties override dquuwr's
 * and return the base values unchanged.
 */
namespace IronPdf.Extensions
{
internal abstract class Dimensions : dquuwr
{
  protected Dimensions()
  {
  }
  public override int xctagd
  {
    get
    {
      return base.xctagd;
    }
  }
  public override int xctage
  {
    get
    {
      return base.xctage;
    }
  }
}
}
