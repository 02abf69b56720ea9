/*
 * Lazily filters input nodes through Test.ygfbao, but replaces any wxezuo node with the members
 * from its ocaldl, testing those instead.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class GroupExpandingStep : wxezvl
	{
		internal wxezvn Test;

		public GroupExpandingStep(wxezvn test)
		{
			Test = test;
		}

		public override IEnumerable<wxezux> xtxbhu(wxezux context, IEnumerable<wxezux> nodes, bool flag)
		{
			foreach (wxezux node in nodes)
			{
				wxezuo group = node as wxezuo;
				// A wxezuo node is never tested or yielded itself, only its members.
				if (group != null)
				{
					foreach (wxezux member in group.ocaldl())
					{
						if (Test.ygfbao(context, member))
						{
							yield return member;
						}
					}
				}
				else if (Test.ygfbao(context, node))
				{
					yield return node;
				}
			}
		}
	}
}
