/*
 * Filters a node's children or descendants by exact, case-sensitive match of each node's fufyys
 * against a name, and splits the mxfhqw text of nodes from fufyyr.ygd("") into words; all results
 * are yielded lazily.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("Name: {OriginalName}")]
	internal partial class newzqq : IXPathNavigable
	{
		public IEnumerable<newzqq> FindDescendants(string name)
		{
			foreach (var descendant in ositud())
			{
				if (descendant.fufyys == name)
				{
					yield return descendant;
				}
			}
		}

		public IEnumerable<newzqq> FindChildren(string name)
		{
			foreach (newzqq child in fufyyr)
			{
				if (child.fufyys == name)
				{
					yield return child;
				}
			}
		}

		public IEnumerable<string> GetSelectorWords()
		{
			foreach (var selector in fufyyr.ygd(""))
			{
				// A null separator array splits on any whitespace, and empty entries from repeated
				// spaces are dropped.
				foreach (var word in selector.mxfhqw.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
				{
					yield return word;
				}
			}
		}
	}
}
