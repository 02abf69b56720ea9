namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;

    /// <summary>
    /// An XML navigable element.
    /// </summary>
    partial class XPathElement : IXPathNavigable
    {
        /// <summary>
        /// Yields all descendants, starting at the given nesting depth.
        /// </summary>
        /// <param name="depth">The current nesting depth.</param>
        /// <returns>The list of descendants.</returns>
        public IEnumerable<XPathElement> Descendants(Int32 depth)
        {
            if (depth > XPathLimits.MaxDepth)
            {
                throw new ArgumentException("The maximum nesting depth was exceeded.");
            }

            foreach (var child in Children)
            {
                yield return child;

                foreach (var descendant in child.Descendants(depth + 1))
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>
        /// Yields all descendants that match the name.
        /// </summary>
        /// <param name="elementName">The element name.</param>
        /// <returns>The list of matching descendants.</returns>
        public IEnumerable<XPathElement> ElementsByName(String? elementName)
        {
            foreach (var element in Descendants())
            {
                if (String.Equals(element.Name, elementName, StringComparison.Ordinal))
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Yields all descendants that are present.
        /// </summary>
        /// <returns>The list of present descendants.</returns>
        public IEnumerable<XPathElement> ExistingDescendants()
        {
            foreach (var element in Descendants())
            {
                if (element != null)
                {
                    yield return element;
                }
            }
        }
    }
}
