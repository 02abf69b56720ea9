/*
 * Delegate for setting-changing events, taking a sender and an fvebua argument.
 */
namespace IronPdf.Extensions
{
	internal delegate void SettingChangingEventHandler(object sender, fvebua e);
}
