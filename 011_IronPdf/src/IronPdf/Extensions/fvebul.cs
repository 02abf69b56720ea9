/*
 * Delegate for settings-loaded events, taking a sender and an fvebuk argument.
 */
namespace IronPdf.Extensions
{
	internal delegate void SettingsLoadedEventHandler(object sender, fvebuk e);
}
