namespace IronPdf.Extensions
{
	/// <summary>
	/// String 0, Xml 1 and ProviderSpecific 2; String is the default.
	/// </summary>
	internal enum SettingsSerializeAs
	{
		String,
		Xml,
		ProviderSpecific
	}
}
