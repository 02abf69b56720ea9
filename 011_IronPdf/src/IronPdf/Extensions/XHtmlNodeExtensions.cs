using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extends the enumeration of XHTML nodes.
    /// </summary>
    internal sealed class XHtmlNodeExtensions : IEnumerable<XHtmlElement>
    {
        /// <summary>
        /// Extends an enumeration of XHTML nodes and returns those that have no tag entries or that matched
        /// a specific tag. Tag names are compared case-insensitively.
        /// </summary>
        public static IEnumerable<XHtmlElement> Decorate(
            IEnumerable<XHtmlElement> source, Type tagType)
        {
            if (tagType == null) return source; // no filter

            return new XHtmlNodeExtensions(source, tagType);
        }

        // source contains the original nodes
        private readonly IEnumerable fnXhtmlNodes;

        // tag is used as filter against source
        private readonly XHtmlTag fnXhtmlTag;

        // no direct access to the constructor, use Decorate()
        private XHtmlNodeExtensions(IEnumerable source, Type filter)
        {
            if (source == null) throw new ArgumentNullException("source");

            fnXhtmlNodes = source;
            // create an XHtmlTag instance
            fnXhtmlTag = XHtmlTagRegistry.Lookup(filter.AssemblyQualifiedName).XhtmlTag;
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// Returns an enumerator that iterates through the collection.
        /// </returns>
        public IEnumerator<XHtmlElement> GetEnumerator()
        {
            // the XHTML nodes contained in source
            var enumerator = fnXhtmlNodes.GetEnumerator();
            try
            {
                // the current XHTML node read from source
                XHtmlElement current;

                while (enumerator.MoveNext())
                {
                    current = ((XHtmlElement)enumerator.Current);

                    // skip nodes that have tag entries but do not match
                    if (current.XhtmlElements != null && current.XhtmlElements.Count != 0 &&
                        !MatchElement(current))
                        continue;

                    yield return current;
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        // node should only be passed if not null
        private bool MatchElement(XHtmlElement node)
        {
            if (node == null)
                throw new ArgumentNullException("node");

            var nodeEnum = node.XhtmlElements.GetEnumerator();
            try
            {
                while (nodeEnum.MoveNext())
                {
                    var tagName = XHtmlTag.TagToXHtmlTag(nodeEnum.Current);
                    if (!string.Equals(fnXhtmlTag.TagName, tagName.TagName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Tag name differs, so it has to be a pattern matching the filter's tag name
                        if (!RegexHelper.IsPattern(tagName.TagName) ||
                            !new RegexHelper(tagName.TagName).IsMatch(fnXhtmlTag.TagName))
                        {
                            continue;
                        }
                    }

                    // Second filter compares the element names
                    if (tagName.TagElement != null)
                    {
                        if (fnXhtmlTag.TagElement == null ||
                            !tagName.TagElement.Equals(fnXhtmlTag.TagElement, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                    }

                    // Third filter applies the attribute selector to the filter's attribute
                    if (tagName.TagAttribute != null)
                    {
                        if (fnXhtmlTag.TagAttribute == null)
                        {
                            continue;
                        }

                        XHtmlAttributeFilter attributeFilter;
                        if (!XHtmlAttributeFilter.TryParse(tagName.TagAttribute, out attributeFilter) ||
                            !attributeFilter.IsSubSetOf(fnXhtmlTag.TagAttribute))
                        {
                            continue;
                        }
                    }

                    return true;
                }
            }
            finally
            {
                if (nodeEnum != null) nodeEnum.Dispose();
            }

            return false;
        }
    }
}
