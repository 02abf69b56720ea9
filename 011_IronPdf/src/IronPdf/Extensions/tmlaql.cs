/*
 * Lazily flattens the input one level: tmlapi elements contribute their fvplll() children, other
 * elements stand for themselves, and only items the stored matcher accepts are yielded.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	[tmlait((byte)1)]
	[tmlais((byte)0)]
	internal sealed class tmlaql : tmlaqf
	{
		internal tmlaqh qjxadf;

		public tmlaql(tmlaqh matcher)
		{
			qjxadf = matcher;
		}

		public override IEnumerable<tmlapr> yokkfo(tmlapr context, IEnumerable<tmlapr> elements, bool flag)
		{
			foreach (tmlapr element in elements)
			{
				tmlapi group = element as tmlapi;
				if (group != null)
				{
					foreach (tmlapr child in group.fvplll())
					{
						if (qjxadf.xmvbcs(context, child))
						{
							yield return child;
						}
					}
				}
				else if (qjxadf.xmvbcs(context, element))
				{
					yield return element;
				}
			}
		}
	}
}
