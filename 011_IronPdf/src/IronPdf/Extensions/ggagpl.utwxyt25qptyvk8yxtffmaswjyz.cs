/*
 * The internal constructor means only this assembly can subclass Settings, and CreateDefault
 * returns the DefaultSettings subclass.
 */
namespace IronPdf.Extensions;

internal class Settings
{
	internal Settings()
	{
	}

	public static Settings CreateDefault()
	{
		return new DefaultSettings();
	}
}
