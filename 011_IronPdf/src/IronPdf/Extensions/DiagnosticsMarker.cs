/*
 * Declares an internal class with no members, so instances carry no state.
 */
namespace IronPdf.Extensions
{
	internal class DiagnosticsMarker
	{
	}
}
