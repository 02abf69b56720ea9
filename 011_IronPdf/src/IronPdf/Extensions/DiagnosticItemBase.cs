/*
 * Declares an empty abstract base type that is visible only inside this assembly and has no
 * members of its own.
 */
namespace IronPdf.Extensions
{
	internal abstract class 
		DiagnosticItemBase
	{
	}
}
