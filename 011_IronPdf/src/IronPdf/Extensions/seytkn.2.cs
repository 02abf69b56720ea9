/*
 * Lazily walks a tree of seytkn nodes: a recursive pre-order traversal of the bfrncm children with
 * a depth limit, plus filters over mbglpp() by name or with the node itself first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Xml.Schema;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class seytkn : IXPathNavigable
	{
		internal IEnumerable<seytkn> GetDescendants(int depth)
		{
			// Being an iterator, this check runs only once enumeration starts, and each nested
			// call repeats it at depth + 1.
			if (depth > seytkj.nnexmi)
			{
				throw new ArgumentException(seyvvz.vgnykm("", 63099));
			}
			foreach (seytkn child in bfrncm)
			{
				// Each child is yielded before its subtree, giving pre-order.
				yield return child;
				foreach (seytkn descendant in child.GetDescendants(depth + 1))
				{
					yield return descendant;
				}
			}
		}

		internal IEnumerable<seytkn> GetNodesNamed(string name)
		{
			foreach (seytkn node in mbglpp())
			{
				// Ordinal, case-insensitive: "Div" matches "div".
				if (string.Equals(node.Name, name, StringComparison.OrdinalIgnoreCase))
				{
					yield return node;
				}
			}
		}

		internal IEnumerable<seytkn> GetSelfAndNodes()
		{
			// The node itself always comes first, even when mbglpp() yields nothing.
			yield return this;
			foreach (seytkn node in mbglpp())
			{
				if (node != null)
				{
					yield return node;
				}
			}
		}
	}
}
