/*
 * Declares an empty internal abstract class with no members and no declared base type.
 */
namespace IronPdf.Extensions
{
  internal
#nullable disable
  abstract class vswpzm
  {
  }
}
