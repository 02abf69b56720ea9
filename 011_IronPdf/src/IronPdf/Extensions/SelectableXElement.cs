/*
 * Lazily yields results with iterators: whitespace-separated tokens from the lpneup values of the
 * items lovesr.yfb returns, and elements whose lovess equals a given name, taken from fsnssr() in
 * FindElements or straight from lovesr in FindChildren.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
    internal partial class SelectableXElement : IXPathNavigable
    {
        public IEnumerable<string> AttributeValueTokens
        {
            get
            {
                foreach (var attribute in lovesr.yfb(pwweyr.bddbwd("", 61516)))
                {
                    // A null separator array splits on any whitespace, and RemoveEmptyEntries
                    // drops gaps, so "a  b " yields "a" and "b".
                    foreach (var token in attribute.lpneup.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                        yield return token;
                }
            }
        }

        public IEnumerable<SelectableXElement> FindElements(string name)
        {
            foreach (SelectableXElement element in fsnssr())
            {
                // String == is ordinal and case-sensitive, so "Div" does not match "div".
                if (element.lovess == name)
                    yield return element;
            }
        }

        public IEnumerable<SelectableXElement> FindChildren(string name)
        {
            // The foreach casts each item to SelectableXElement, so an item of another type throws
            // InvalidCastException.
            foreach (SelectableXElement element in lovesr)
            {
                if (element.lovess == name)
                    yield return element;
            }
        }
    }
}
