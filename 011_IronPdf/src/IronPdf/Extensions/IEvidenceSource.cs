namespace IronPdf.Extensions
{
	/// <summary>
	/// Exposes a single read-only Evidence property of type fvecsh.
	/// </summary>
	internal interface IEvidenceSource
	{
		fvecsh Evidence { get; }
	}
}
