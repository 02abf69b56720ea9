/*
 * Declares an empty internal sealed class that has no members or behavior.
 */
namespace IronPdf.Extensions
{
	internal sealed class DebugContext
	{
	}
}
