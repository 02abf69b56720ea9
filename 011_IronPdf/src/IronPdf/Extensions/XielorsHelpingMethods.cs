/*
 * Provides lazy lookups over a node tree: Search runs an XPath query built by joining path
 * segments with "/" and yields the tokens of each match, while FindDescendants and FindChildren
 * yield nodes whose Name matches exactly.
 */
namespace IronPdf.Extensions;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.XPath;

[DebuggerDisplay("Name: {OriginalName}")]
internal partial class XielorsHelpingMethods : IXPathNavigable
{
    private IEnumerable<string> Search()
    {
        var searched = subdividedPath.SearchWithXPath(handleMalformation.logNode.Join("/"));
        foreach (var subdividedPath in searched)
        {
            // A null separator splits on whitespace, and RemoveEmptyEntries drops the empty tokens
            // left by repeated spaces.
            var strings = subdividedPath.ingredientPath.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in strings)
            {
                yield return item;
            }
        }
    }

    public IEnumerable<XielorsHelpingMethods> FindDescendants(string name)
    {
        foreach (var d in GetDescendants())
        {
            if (d.Name == name)
            {
                yield return d;
            }
        }
    }

    /// <summary>
    /// Only direct entries in assets are checked, unlike FindDescendants, which filters everything
    /// GetDescendants returns.
    /// </summary>
    public IEnumerable<XielorsHelpingMethods> FindChildren(string contentInstitutionPath)
    {
        foreach (var c in assets)
        {
            if (c.Name == contentInstitutionPath)
            {
                yield return c;
            }
        }
    }
}
