/*
 * Holds four public boolean flags; each stays false until callers set it.
 */
namespace Iron.Pdf.Extensions;

internal partial class FlagSet
{
	public bool FirstFlag, SecondFlag, ThirdFlag, FourthFlag;

	public FlagSet() { }
}
