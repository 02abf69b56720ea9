/*
 * Looks up an xmuxrq by key in a Hashtable and falls back to a fixed entry, while any exception
 * yields null.
 */
using System.Collections;

namespace IronPdf.Extensions;

internal sealed partial class xmuxrr
{
	private readonly Hashtable pjkbih;

	public xmuxrq howkbp(string key)
	{
		try
		{
			if (pjkbih.ContainsKey(key))
			{
				return (xmuxrq)pjkbih[key];
			}
			return (xmuxrq)pjkbih[xmuzql.dmgoay("", 62196)];
		}
		catch
		{
		}
		return null;
	}
}
