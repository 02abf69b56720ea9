/*
 * Forwards both fvebwv calls unchanged to static fvebpv methods.
 */
namespace IronPdf.Extensions;

internal sealed class fvebxc : fvebwv
{
	void fvebwv.rakxmw(fvebww cpxa, bool cpxb)
	{
		fvebpv.smlplb(cpxa, cpxb);
	}

	void fvebwv.rakxmx()
	{
		fvebpv.smlple();
	}

	private fvebxc()
	{
	}
}
