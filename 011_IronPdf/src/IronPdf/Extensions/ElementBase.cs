/*
 * Empty abstract base with only a protected constructor, so instances exist only through
 * subclasses.
 */
namespace IronPdf.Extensions
{
internal abstract class ElementBase
{
  protected ElementBase()
  {
  }
}
}
