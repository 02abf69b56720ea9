/*
 * Walks a node's children recursively in depth-first pre-order, and offers name-filtered and
 * self-including descendant enumerations for this IXPathNavigable node type.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class tomlyy : IXPathNavigable
	{
		private IEnumerable<tomlyy> wkoglw(int depth)
		{
			// Depth grows by one per nested level, so a tree deeper than tomlyu.jdivpg throws once
			// enumeration reaches that level.
			if (depth > tomlyu.jdivpg)
			{
				throw new ArgumentException(tomokk.bfpxhq("", 58862));
			}
			foreach (tomlyy child in wvjmdc)
			{
				// Each child comes before its own subtree.
				yield return child;
				foreach (tomlyy descendant in child.wkoglw(depth + 1))
				{
					yield return descendant;
				}
			}
		}
		internal IEnumerable<tomlyy> Descendants(string name)
		{
			foreach (tomlyy descendant in wkoglv())
			{
				// Matching here ignores case, unlike the ordinal comparison in the overload below.
				if (string.Equals(descendant.Name, name, StringComparison.OrdinalIgnoreCase))
				{
					yield return descendant;
				}
			}
		}
		internal IEnumerable<tomlyy> DescendantsAndSelf()
		{
			yield return this;
			foreach (tomlyy descendant in wkoglv())
			{
				if (descendant != null)
				{
					yield return descendant;
				}
			}
		}
		internal IEnumerable<tomlyy> DescendantsAndSelf(string name)
		{
			yield return this;
			foreach (tomlyy descendant in wkoglv())
			{
				if (descendant.Name == name)
				{
					yield return descendant;
				}
			}
		}
	}
}
