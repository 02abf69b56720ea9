namespace IronPdf.Extensions
{
	/// <summary>
	/// Returns the fvecgq segment at a given integer index.
	/// </summary>
	internal interface ISegmentProvider
	{
		fvecgq GetSegment(int index);
	}
}
