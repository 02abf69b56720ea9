namespace IronPdf.Extensions
{
	/// <summary>
	/// Maps a settings property to the settings provider for it.
	/// </summary>
	internal interface ISettingsProviderService
	{
		fvebuq GetSettingsProvider(fvebwb property);
	}
}
