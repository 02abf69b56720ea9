/*
 * Declares an internal static class that has no members at all.
 */
namespace IronPdf.Extensions
{
	internal static class DiagnosticsHelper
	{
	}
}
