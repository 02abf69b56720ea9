namespace IronPdf.Extensions
{
	/// <summary>
	/// Settings persistence contract: a save flag, a settings key, and load, reset and save
	/// operations.
	/// </summary>
	internal interface IPersistComponentSettings
	{
		bool SaveSettings { get; set; }

		string SettingsKey { get; set; }

		void LoadComponentSettings();

		void ResetComponentSettings();

		void SaveComponentSettings();
	}
}
