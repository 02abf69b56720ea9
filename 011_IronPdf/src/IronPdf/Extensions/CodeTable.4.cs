/*
 * Holds one table's mutable state: two unsigned counters plus five arrays allocated per instance,
 * with lengths from wwbpct.dulxbi. The array references are fixed, but their contents are not.
 */
namespace IronPdf.Extensions;

internal sealed class CodeTable
{
    public uint Size;

    public uint MaxCode;

    /// <summary>
    /// Counts and Offsets are sized by the same call, so they always have equal lengths.
    /// </summary>
    public readonly uint[] Counts = new uint[wwbpct.dulxbi(35)];

    public readonly uint[] Offsets = new uint[wwbpct.dulxbi(35)];

    /// <summary>
    /// Lengths and Symbols also share one size argument, so their lengths match.
    /// </summary>
    public readonly byte[] Lengths = new byte[wwbpct.dulxbi(54)];

    public readonly ushort[] Symbols = new ushort[wwbpct.dulxbi(54)];

    public readonly ushort[] Lookup = new ushort[wwbpct.dulxbi(377)];

    public CodeTable()
    {
    }
}
