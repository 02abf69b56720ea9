/*
 * Dimensions subclass whose static Create factory returns a new FixedDimensions, typed as the
 * abstract Dimensions.
 */
namespace IronPdf.Extensions
{
internal sealed class FixedDimensions : Dimensions
{
  internal FixedDimensions(int width, int height)
  {
  }
  public static Dimensions Create(int width, int height)
  {
    return new FixedDimensions(width, height);
  }
}
}
