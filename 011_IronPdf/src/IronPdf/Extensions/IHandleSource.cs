namespace IronPdf.Extensions
{
	/// <summary>
	/// Exposes a single get-only Handle property of type fveaqg.
	/// </summary>
	internal interface IHandleSource
	{
		fveaqg Handle
		{
			get;
		}
	}
}
