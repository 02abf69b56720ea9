/*
 * Walks a tree of ubenuy nodes lazily: EnumerateDescendants recurses depth-first through Children,
 * EnumerateDescendantsOrSelf puts this node first, and EnumerateClassOfName filters a descendant
 * walk by name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("Name: {OriginalName}")]
    internal partial class ubenuy : IXPathNavigable
    {

        public IEnumerable<ubenuy> EnumerateDescendants(int depth)
        {
            // Stops runaway recursion; a node exactly at the limit still yields its children.
            if (depth > ubenuu.idilbb)
            {
                throw new ArgumentException(ubepdf.movqyv("", 59770));
            }
            foreach (var child in Children)
            {
                // Pre-order: each child comes before its subtree, so A, then A's descendants, then
                // A's next sibling.
                yield return child;
                foreach (var childChild in child.EnumerateDescendants(depth + 1))
                    yield return childChild;
            }
        }

        public IEnumerable<ubenuy> EnumerateDescendantsOrSelf
        {
            get
            {
                yield return this;
                foreach (var child in EnumerateDescendants())
                {
                    if (child != null)
                        yield return child;
                }
            }
        }

        public IEnumerable<ubenuy> EnumerateClassOfName(string name)
        {
            foreach (var child in EnumerateDescendants())
            {
                // Ordinal and case-insensitive, so "Div" and "DIV" both match.
                if (string.Equals(child.Name, name, StringComparison.OrdinalIgnoreCase))
                    yield return child;
            }
        }


    }
}
