/*
 * Adds lazy lookups to XdmNode: children of Nodes or entries from GetAllChildren matched by local
 * name, and whitespace-separated tokens drawn from node values. Each method uses yield, so no node
 * is read until the result is enumerated.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("Name: {OriginalName}")]
    partial class XdmNode : IXPathNavigable
    {
        private IEnumerable<XdmNode> GetChildren(string name)
        {
            foreach (XdmNode child in this.Nodes)
            {
                // The comparison is ordinal and case-sensitive, so "Item" does not match "item".
                if (child.LocalName != name)
                    continue;

                yield return child;
            }
        }

        private IEnumerable<string> GetValue(string name)
        {
            foreach (var node in this.Nodes.Find(""))
            {
                // An empty separator array splits on whitespace, and RemoveEmptyEntries drops the
                // gaps, so "a  b" yields "a" and "b".
                var items = node.Value.Split(new char[] { }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in items)
                {
                    yield return item;
                }
            }
        }

        private IEnumerable<XdmNode> GetValueNodes(string name)
        {
            foreach (XdmNode node in GetAllChildren())
            {
                if(node.LocalName == name)
                yield return node;
              
            }
        }
    }
}
