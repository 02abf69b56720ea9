/*
 * Concrete Settings subclass that Settings.Create returns; it adds no state or behavior of its
 * own.
 */
namespace IronPdf.Extensions
{
internal sealed class DefaultSettings : Settings
{
  internal DefaultSettings()
  {
  }
}
}
