/*
 * Lazily gathers the nodes under each input root that match by name; a null name also yields each
 * root and every unnamed node reached.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class DescendantSelector : seyuqd
	{
		internal string nodeName;

		public DescendantSelector(string nodeName)
		{
			this.nodeName = nodeName;
		}

		public override IEnumerable<seyupp> ytveco(seyupp target, IEnumerable<seyupp> nodes, bool flag)
		{
			foreach (seyupp root in nodes)
			{
				if (this.nodeName == null)
				{
					yield return root;
				}
				seyupp current = root;
				while (true)
				{
					// Each step passes in the root and the previous result, and a null result ends
					// the walk for this root.
					current = seyuqd.opsvxf(root, current as seyupg, current);
					if (current == null)
					{
						break;
					}
					seyupj named = current as seyupj;
					if (named != null)
					{
						if (named.Name == this.nodeName)
						{
							// A match yields the node's nycuih rather than the seyupj node itself.
							yield return named.nycuih;
						}
					}
					else if (this.nodeName == null)
					{
						yield return current;
					}
				}
			}
		}
	}
}
