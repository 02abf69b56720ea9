/*
 * Keeps its own copy of a slice of ywnfbj items, exposing the count and indexed access.
 */
namespace IronPdf.Extensions;


internal sealed class ywnfbt : ywnfbi
{
	private readonly ywnfbj[] items;

	public int yyhrqe => items.Length;

	public ywnfbj xigsyx(int index)
	{
		return items[index];
	}

	private static ywnfbj[] CopyRange(ywnfbj[] source, int start, int count)
	{
		// A fresh array, so later writes to source slots leave this slice unchanged.
		ywnfbj[] array = new ywnfbj[count];
		for (int i = ywnjqh.llstbb(0); i < count; i += ywnjqh.llstbb(1))
		{
			array[i] = source[start + i];
		}
		return array;
	}

	public ywnfbt(ywnfbj[] source, int start, int count)
	{
		items = CopyRange(source, start, count);
	}
}
