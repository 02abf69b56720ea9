/*
 * Lazily yields each child of each candidate that Matcher accepts against the anchor; the
 * candidates themselves are never returned, and option is ignored.
 */
namespace IronPdf.Extensions
{
	using System.Collections.Generic;

	internal class ChildMatchSelector : lmbueo
	{
		public lmbueq Matcher { get; set; }

		public override IEnumerable<lmbuea> woglst(lmbuea anchor, IEnumerable<lmbuea> candidates, bool option)
		{
			foreach (lmbuea group in candidates)
			{
				foreach (lmbuea child in group)
				{
					if (Matcher.wuelji(anchor, child))
					{
						yield return child;
					}
				}
			}
		}
	}
}
