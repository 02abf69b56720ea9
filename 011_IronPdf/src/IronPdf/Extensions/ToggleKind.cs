namespace IronPdf.Extensions
{
	/// <summary>
	/// Off is 0 and On is 1, so the default is Off.
	/// </summary>
	internal enum ToggleKind
	{
		On = 1,
		Off = 0
	}
}
