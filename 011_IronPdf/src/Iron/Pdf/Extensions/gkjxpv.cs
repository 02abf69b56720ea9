/*
 * Holds one static flag that any code can read but only this assembly can set.
 */
namespace Iron.Pdf.Extensions;

internal class gkjxpv
{
	public static bool wauksd { get; internal set; }
}
