/*
 * Mutable model holding a state word, a limit and five arrays, each sized by a tomokh.bfpxhg call
 * when the object is constructed.
 */
namespace IronPdf.Extensions;

internal sealed class CodingModel
{
	public uint State;

	public uint Limit;

	/// <summary>
	/// Readonly fixes only the array reference; elements stay writable.
	/// </summary>
	public readonly uint[] LowTable = new uint[tomokh.bfpxhg(37)];

	public readonly uint[] HighTable = new uint[tomokh.bfpxhg(37)];

	public readonly byte[] ByteTable = new byte[tomokh.bfpxhg(52)];

	public readonly ushort[] ShortTable = new ushort[tomokh.bfpxhg(52)];

	public readonly ushort[] LookupTable = new ushort[tomokh.bfpxhg(2408)];
}
