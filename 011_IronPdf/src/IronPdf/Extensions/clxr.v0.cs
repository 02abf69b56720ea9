/*
 * Lazy queries over a node tree that return descendants or children whose vtwpfm matches a name,
 * and whitespace tokens from the skiylv values of items selected from vtwpfl.
 */
#region using

using System;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Web;
using System.Net.Mime;

#endregion

namespace IronPdf.Extensions
{
    internal partial class ctcqkn : IXPathNavigable
    {
        public IEnumerable<ctcqkn> Descendants(string name)
        {
            foreach (ctcqkn descendant in dpssld())
            {
                // String == is ordinal and case-sensitive, and results are yielded one at a time,
                // so nothing runs until the sequence is enumerated.
                if (descendant.vtwpfm == name)
                    yield return descendant;
            }
        }
        public IEnumerable<ctcqkn> Elements(string name)
        {
            foreach (ctcqkn child in vtwpfl)
            {
                if (child.vtwpfm == name)
                    yield return child;
            }
        }
        public IEnumerable<string> Attributes()
        {
            foreach (ctcqkd attribute in vtwpfl.xzr(ctcrsw.rxbajm("", 61072)))
            {
                // A null separator array splits on any whitespace, and empty entries are dropped.
                foreach (string token in attribute.skiylv.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                    yield return token;
            }
        }
    }
}
