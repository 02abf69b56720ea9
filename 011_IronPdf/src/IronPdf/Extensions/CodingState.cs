/*
 * Mutable state record: eleven integers, a flag word and a slot array sized by tomokh.bfpxhg.
 */
namespace IronPdf.Extensions;

internal sealed class CodingState
{
	public int Value1;

	public int Value2;

	public int Value3;

	public int Value4;

	public int Value5;

	public int Value6;

	public int Value7;

	public int Value8;

	public int Value9;

	public int Value10;

	public uint Flags;

	public int Value11;

	public readonly uint[] Slots = new uint[tomokh.bfpxhg(4)];
}
