/*
 * Bundles a state value with four arrays, each allocated when an instance is created.
 */
namespace IronPdf.Extensions;

internal sealed class CodeTableSet
{
	public seyqtr State;

	public int[] PrimaryTable = new int[seyvvw.vgnykc(77)];

	public int[] SecondaryTable = new int[seyvvw.vgnykc(76)];

	public int[] LengthTable = new int[seyvvw.vgnykc(19)];

	/// <summary>
	/// Passes the same size argument as LengthTable above.
	/// </summary>
	public byte[] LengthBytes = new byte[seyvvw.vgnykc(19)];
}
