/*
 * Navigates a node tree linked by Parent and Children: ancestor queries climb the Parent chain
 * until null, optionally matching Name, and descendants are yielded depth-first, each child before
 * its subtree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.XPath;

// ReSharper disable All

namespace IronPdf.Extensions
{
	[DebuggerDisplay("Name: {OriginalName}")]
	internal partial class LocalStoreDeployFix: IXPathNavigable
	{
		/// <summary>
		/// Starts at Parent, so this node is never yielded; matches come nearest first.
		/// </summary>
		public IEnumerable<LocalStoreDeployFix> Ancestors(string name)
		{
			for (LocalStoreDeployFix node = Parent; node != null; node = node.Parent)
			{
				if (node.Name == name)
				{
					yield return node;
				}
			}
		}

		public IEnumerable<LocalStoreDeployFix> AncestorsAndSelf()
		{
			for (LocalStoreDeployFix node = this; node != null; node = node.Parent)
			{
				yield return node;
			}
		}

		public IEnumerable<LocalStoreDeployFix> AncestorsAndSelf(string name)
		{
			for (LocalStoreDeployFix node = this; node != null; node = node.Parent)
			{
				if (node.Name == name)
				{
					yield return node;
				}
			}
		}

		private IEnumerable<LocalStoreDeployFix> GetDescendants(int depth)
		{
			// Checked only when enumeration reaches this level, so an overly deep tree throws
			// partway through iteration rather than at the call.
			if (depth > NodeLimits.MaxDepth)
			{
				throw new ArgumentException("number of sub-elements triggers overflow");
			}
			foreach (LocalStoreDeployFix child in Children)
			{
				yield return child;
				foreach (LocalStoreDeployFix descendant in child.GetDescendants(depth + 1))
				{
					yield return descendant;
				}
			}
		}
	}
}
