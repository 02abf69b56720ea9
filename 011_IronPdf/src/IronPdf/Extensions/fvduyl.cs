/*
 * Declares a sealed subclass of fvduri that adds no members.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvduyl : fvduri
	{
	}
}
