/*
 * A mutable record pairing a byte kind and flags with a start, a length and an IsSet flag, all
 * zero or false initially.
 */
namespace IronPdf.Extensions;

internal class RangeRecord
{
    public byte Kind;

    public uint Start;

    public uint Length;

    public byte Flags;

    public bool IsSet;

    public RangeRecord()
    {
    }
}
