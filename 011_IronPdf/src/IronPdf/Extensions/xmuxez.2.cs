using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class xmuxez : IXPathNavigable
	{
		/// <summary>
		/// Walks the tree depth-first in pre-order, yielding each child before that child's own
		/// descendants and recursing with an increased depth.
		/// </summary>
		private IEnumerable<xmuxez> GetDescendants(int depth)
		{
			// Bounds the recursion depth; because this is an iterator, the exception is thrown
			// lazily, only when enumeration reaches a level past the limit.
			if (depth > xmuxev.mffyvz)
			{
				throw new ArgumentException(xmuzql.dmgoay("", 61924));
			}
			foreach (xmuxez child in (IEnumerable<xmuxez>)sflemq)
			{
				yield return child;
				foreach (xmuxez descendant in child.GetDescendants(depth + xmuzqi.dmgoao(1)))
				{
					yield return descendant;
				}
			}
		}

		private IEnumerable<xmuxez> EnumerateNamed(string name)
		{
			foreach (xmuxez item in kblwvp())
			{
				if (string.Equals(item.Name, name, (StringComparison)xmuzqi.dmgoao(27)))
				{
					yield return item;
				}
			}
		}

		private IEnumerable<xmuxez> EnumerateNotNull()
		{
			foreach (xmuxez item in kblwvp())
			{
				// Skips null entries, keeping the order of the rest.
				if (item != null)
				{
					yield return item;
				}
			}
		}
	}
}
