namespace IronPdf.Extensions
{
	/// <summary>
	/// Default 0, Alternate 1 and Custom 2; Default is the zero value.
	/// </summary>
	internal enum SettingsMode
	{
		Default,
		Alternate,
		Custom
	}
}
