/*
 * Holds one fixed ywnfbd operand and applies it to each input via pvtwyf.
 */
namespace IronPdf.Extensions;


internal sealed class ywnfbs : ywnfbp
{
	protected readonly ywnfbd operand;

	public ywnfbs(ywnfbd value)
	{
		operand = value;
	}

	public ywnfbj xunjnn(ywnfbj input)
	{
		return input.pvtwyf(operand);
	}
}
