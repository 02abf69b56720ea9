/*
 * Single member Roaming, which is 0 and therefore also the default.
 */
namespace IronPdf.Extensions
{
    internal enum SettingsManageability
    {
        Roaming
    }
}
