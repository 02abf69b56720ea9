/*
 * Filters nodes by name and yields class tokens, all through iterators, so nothing runs until a
 * caller enumerates and each new enumeration walks the source again.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
    partial class dttjvw : IXPathNavigable
    {
        public IEnumerable<dttjvw> Descendants(string name)
        {
            foreach (dttjvw node in bibevp())
            {
                // String == compares ordinally and case-sensitively, and a null name matches only
                // nodes whose pfkddg is null.
                if (node.pfkddg == name)
                {
                    yield return node;
                }
            }
        }

        public IEnumerable<dttjvw> Elements(string name)
        {
            foreach (dttjvw node in pfkddf)
            {
                if (node.pfkddg == name)
                {
                    yield return node;
                }
            }
        }

        public IEnumerable<string> GetClasses()
        {
            foreach (dttjvo attribute in pfkddf.aehl(@""))
            {
                // A null separator array splits on any whitespace, and RemoveEmptyEntries drops
                // the gaps, so " a  b " yields "a" and "b".
                string[] classNames = attribute.lnkwtf.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                foreach (string className in classNames)
                {
                    yield return className;
                }
            }
        }
    }
}
