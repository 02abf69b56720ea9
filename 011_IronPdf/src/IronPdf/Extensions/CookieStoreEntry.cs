/*
 * Names a child of a parent store; Resolve asks the parent to look up that name on each call.
 */
using vlvmxq;
namespace IronPdf.Extensions;
internal class CookieStoreEntry
{
	private readonly lvmvyk parent;

	private readonly string name;

	public string Name => name;

	internal CookieStoreEntry(lvmvyk parent, string name)
	{
		this.parent = parent;
		this.name = name;
	}

	public lvmvyk Resolve()
	{
		return parent.omkuyc(Name);
	}
}
