/*
 * Mutable record holding two unsigned values, a kind byte, a tag and a set flag.
 */
namespace IronPdf.Extensions;

internal sealed class CodingEntry
{
	public byte Kind;

	public uint FirstValue;

	public uint SecondValue;

	public byte Tag;

	public bool IsSet;
}
