namespace IronPdf.Extensions
{
	/// <summary>
	/// Indexed access to type arguments, with TypeArgumentCount giving their number.
	/// </summary>
	internal interface IGenericTypeInfo
	{
		fvecbp GetTypeArgument(int index);

		int TypeArgumentCount { get; }
	}
}
