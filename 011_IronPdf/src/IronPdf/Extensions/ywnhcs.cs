/*
 * Exposes a COM-visible, late-bound (AutoDispatch) object whose methods pass their string
 * arguments straight to static members of ywnhcr and return the results unchanged.
 */
using System.Runtime.InteropServices;

namespace IronPdf.Extensions;

[ClassInterface(ClassInterfaceType.AutoDispatch)]
[ComVisible(true)]
[Guid("ebc25cf6-9120-4283-b972-0e5520d0000F")]
internal sealed class ywnhcs
{
	public bool jnqdve(string value)
	{
		return ywnhcr.ungqod(value);
	}

	public bool jnqdvf(string value)
	{
		// The second argument is true when ywnjqh.llstbb(1) returns any nonzero value.
		return ywnhcr.ungqoe(value, ywnjqh.llstbb(1) != 0);
	}

	public bool jnqdvg(string value)
	{
		return ywnhcr.ungqmh(value);
	}

	public bool jnqdvh(string first, string second)
	{
		return ywnhcr.ungqmk(first, second);
	}

	public void jnqdvi(string value)
	{
		ywnhcr.ungqmj(value);
	}

	public string jnqdvj()
	{
		return ywnhcr.ffetfc.ToString();
	}
}
