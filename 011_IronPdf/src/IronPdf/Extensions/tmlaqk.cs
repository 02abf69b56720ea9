/*
 * Lazily yields the direct children of each input element that the stored matcher accepts for the
 * given context; the input elements themselves are never yielded.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	[tmlait((byte)1)]
	[tmlais((byte)0)]
	internal sealed class tmlaqk : tmlaqf
	{
		internal tmlaqh qjxadf;

		public tmlaqk(tmlaqh matcher)
		{
			qjxadf = matcher;
		}

		public override IEnumerable<tmlapr> yokkfo(tmlapr context, IEnumerable<tmlapr> elements, bool flag)
		{
			foreach (tmlapr element in elements)
			{
				// Each element is cast to a sequence of tmlapr so its children can be walked.
				foreach (tmlapr child in (IEnumerable<tmlapr>)element)
				{
					if (qjxadf.xmvbcs(context, child))
					{
						yield return child;
					}
				}
			}
		}
	}
}
