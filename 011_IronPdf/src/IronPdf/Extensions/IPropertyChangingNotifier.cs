namespace IronPdf.Extensions
{
	/// <summary>
	/// Declares one PropertyChanging event typed by PropertyChangingHandler.
	/// </summary>
	internal interface IPropertyChangingNotifier
	{
		event PropertyChangingHandler PropertyChanging;
	}
}
