namespace IronPdf.Extensions
{
	/// <summary>
	/// Declares one PropertyChanged event typed by PropertyChangedHandler.
	/// </summary>
	internal interface IPropertyChangedNotifier
	{
		event PropertyChangedHandler PropertyChanged;
	}
}
