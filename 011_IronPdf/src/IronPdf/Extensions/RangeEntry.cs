/*
 * Mutable range record with unsigned start and end, a count and a set flag.
 */
namespace IronPdf.Extensions;

internal sealed class RangeEntry
{
	public uint Start;

	public uint End;

	public bool IsSet;

	public uint Count;
}
