/*
 * Pending, Resolving and Resolved numbered 0 to 2; Pending is the default.
 */
namespace IronPdf.Extensions
{
	internal enum ResolutionStage
	{
		Pending,
		Resolving,
		Resolved
	}
}
