/*
 * Filters nodes by the predicate's oktqdt test against target: a seyupg node is replaced by those
 * of its uxyfju children that pass, and any other node is kept only if it passes itself.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class PredicateSelector : seyuqd
	{
		internal seyuqf predicate;

		public PredicateSelector(seyuqf predicate)
		{
			this.predicate = predicate;
		}

		public override IEnumerable<seyupp> ytveco(seyupp target, IEnumerable<seyupp> nodes, bool flag)
		{
			foreach (seyupp node in nodes)
			{
				seyupg group = node as seyupg;
				if (group != null)
				{
					foreach (seyupp child in group.uxyfju())
					{
						if (this.predicate.oktqdt(target, child))
						{
							yield return child;
						}
					}
				}
				else if (this.predicate.oktqdt(target, node))
				{
					yield return node;
				}
			}
		}
	}
}
