/*
 * Empty internal abstract base type that declares no members and holds no state.
 */
namespace IronPdf.Extensions
{
  internal abstract class ExtensionComponent
  {
  }
}
