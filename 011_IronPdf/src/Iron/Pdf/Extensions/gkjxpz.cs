/*
 * Joins the content of several gkjxpy items and an optional trailing block into one string,
 * skipping blank parts; with nothing to add it returns an empty string.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

internal class gkjxpz
{
	public static string pemcgt(IEnumerable<gkjxpy> items, string additionalContent)
	{
		string text = string.Empty;
		foreach (gkjxpy item in items)
		{
			if (!string.IsNullOrWhiteSpace(item.vxuvlx))
			{
				text = text + gkjycm.pqlepd(24798) + item.vxuvlx;
			}
		}
		if (!string.IsNullOrWhiteSpace(additionalContent))
		{
			text = text + gkjycm.pqlepd(24768) + additionalContent;
		}
		return text;
	}
}
