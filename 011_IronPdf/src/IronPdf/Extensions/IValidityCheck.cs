namespace IronPdf.Extensions
{
	/// <summary>
	/// Single parameterless IsValid check returning a boolean.
	/// </summary>
	internal interface IValidityCheck
	{
		bool IsValid();
	}
}
