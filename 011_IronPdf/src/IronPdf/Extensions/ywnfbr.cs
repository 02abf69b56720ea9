/*
 * Holds one fixed ywnfbd operand and applies it to each input via pvtwye.
 */
namespace IronPdf.Extensions;


internal sealed class ywnfbr : ywnfbp
{
	protected readonly ywnfbd operand;

	public ywnfbr(ywnfbd value)
	{
		operand = value;
	}

	public ywnfbj xunjnn(ywnfbj input)
	{
		return input.pvtwye(operand);
	}
}
