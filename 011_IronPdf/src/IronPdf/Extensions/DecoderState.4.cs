/*
 * Bundles integer counters, a checksum, flags and a uint buffer sized by wwbpct.dulxbi into one
 * mutable object. Every field and buffer element starts at zero.
 */
namespace IronPdf.Extensions;

internal class DecoderState
{
    public int Mode;

    public int Index;

    public int Count;

    public int Offset;

    public int Length;

    public int Start;

    public int End;

    public int Width;

    public int Height;

    public int Depth;

    public uint Checksum;

    public int Flags;

    public readonly uint[] Buffer = new uint[wwbpct.dulxbi(77)];

    public DecoderState()
    {
    }
}
