namespace IronPdf.Extensions
{
	/// <summary>
	/// Returns a configuration object for a string key; Init takes no arguments.
	/// </summary>
	internal interface IConfigurationSystem
	{
		object GetConfig(string configKey);

		void Init();
	}
}
