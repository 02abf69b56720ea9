/*
 * Base settings type whose Create factory returns a DefaultSettings instance; because the
 * constructor is internal, only types in the same assembly can derive from it.
 */
namespace IronPdf.Extensions
{
internal class Settings
{
  internal Settings()
  {
  }
  public static Settings Create()
  {
    return new DefaultSettings();
  }
}
}
