/*
 * A mutable record of two unsigned values, an active flag and an extra value, all zero or false
 * initially.
 */
namespace IronPdf.Extensions;

internal class EntryRecord
{
    public uint Offset;

    public uint Length;

    public bool IsActive;

    public uint Extra;

    public EntryRecord()
    {
    }
}
