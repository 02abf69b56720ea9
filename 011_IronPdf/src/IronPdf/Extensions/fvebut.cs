/*
 * Delegate for settings saving whose CancelEventArgs lets a handler set Cancel.
 */
using System.ComponentModel;

namespace IronPdf.Extensions
{
	internal delegate void SettingsSavingEventHandler(object sender, CancelEventArgs e);
}
