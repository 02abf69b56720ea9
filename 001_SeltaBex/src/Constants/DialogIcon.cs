/*
 * Icon choices for dialogs: error, information, question, two update colors and warning.
 */
namespace SeltaBex.Constants
{
	public enum DialogIcon
	{
		Error,
		Information,
		Question,
		UpdateGreen,
		UpdateRed,
		Warning
	}
}
