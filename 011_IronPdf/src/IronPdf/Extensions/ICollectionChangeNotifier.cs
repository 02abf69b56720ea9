namespace IronPdf.Extensions
{
	/// <summary>
	/// Declares a single CollectionChanged event typed by the CollectionChangedHandler delegate.
	/// </summary>
	internal interface ICollectionChangeNotifier
	{
		event CollectionChangedHandler CollectionChanged;
	}
}
