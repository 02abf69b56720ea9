/*
 * Produces the markup that builds a table of contents in the rendered page. It emits a bundled
 * script, a closing script tag, bundled CSS optionally merged with a user stylesheet, and a script
 * that calls branevikLib with the constructor's settings. Which bundled script is used depends on
 * whether specific pages were supplied. The constructor only stores settings; every embedded
 * resource is read when ContentPageScript is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IronPdf;
using IronPdf.Exceptions;
using IronSoftware.Xml;

namespace Iron.Pdf.Extensions;
internal class TableOfContentsHelper : SectionTemplate
{
    private readonly IEnumerable<int> _tableOfContentsPages;
    private readonly string _stylesCssFilePath;
    private readonly string _pageTextHeader;
    private readonly int? _max_depthOfContents;
    private readonly bool _automaticPageBreak;
    public TableOfContentsHelper(TableOfContentsTypes type, string stylesCssFilePath, IEnumerable<int> tableOfContentsPages = null, string pageTextHeader = null, int? max_depthOfContents = null, bool automaticPageBreak = false)
    {
        if (type == TableOfContentsTypes.None)
        {
            // The type is checked here and is not kept.
            throw new ArgumentNullException("TableOfContents cannot be None");
        }
        _tableOfContentsPages = tableOfContentsPages;
        _stylesCssFilePath = stylesCssFilePath;
        _pageTextHeader = string.IsNullOrWhiteSpace(pageTextHeader) ? null : pageTextHeader; // javascript code parses null values as "null"
        this._max_depthOfContents = max_depthOfContents;
        _automaticPageBreak = automaticPageBreak;
    }

    /// <summary>
    /// Builds the four arguments passed to branevikLib as JavaScript literals: pages array, header
    /// text, max depth and page-break flag, in that order.
    /// </summary>
    private string SetupJsCsCode
    {
        get
        {
            // Prepare variable assignments for JavaScript evaluation
            string pageNumbersVar = _tableOfContentsPages != null ? "[" + string.Join<int>(", ", _tableOfContentsPages) + "]" : "null";
            // JavaScriptStringEncode with true adds the surrounding double quotes and escapes
            // quotes and backslashes, so the header stays one string literal.
            string pageHeaderVar = _pageTextHeader != null ? System.Web.HttpUtility.JavaScriptStringEncode(_pageTextHeader, true) : "null";
            string maxDepthVar = _max_depthOfContents.HasValue
                ? _max_depthOfContents.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)
                : "null";
            string pageBreakVar = _automaticPageBreak ? "true" : "false";
            // With pages {1, 3}, header Contents, depth 2 and page breaks on, this yields [1, 3],
            // "Contents", 2, true. Values that were not supplied become the literal null.
            return  pageNumbersVar + ", " + pageHeaderVar + ", "  + maxDepthVar + ", "  + pageBreakVar;
        }
    }

    /// <summary>
    /// Each access builds a new Lazy, so the embedded script is read again on every use of
    /// ContentPageScript rather than cached.
    /// </summary>
    private static Lazy<string> CreateScriptForTableOfContentsPages
    {
        get
        {
            return new(() =>
            {
                using (var stream = IronPdf.Extensions.Util.GetTableOfContentsPagesJS()) 
                using (var reader = new StreamReader(stream))
                {
                   return reader.ReadToEnd();
                };
            });
        }
    }
    private static Lazy<string> CreateScriptForTableOfContentsDocument
    {
        get
        {
            return new(() =>
            {
                using (var stream = IronPdf.Extensions.Util.GetTableOfContentsBasicJS()) 
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                };
            });
        }
    }

    /// <summary>
    /// This is an instance property because it reads _stylesCssFilePath.
    /// </summary>
    private Lazy<string> CreateCSSForTableOfContents
    {
        get
        {
            return new(() =>
            {
                using (var stream = IronPdf.Extensions.Util.GetTableOfContentsCSS()) 
                using (var reader = new StreamReader(stream))
                {
                    string code = reader.ReadToEnd();
                    // An unset path or a missing file is skipped, and the bundled CSS is used
                    // alone.
                    if (_stylesCssFilePath != null && File.Exists(_stylesCssFilePath))
                        code = IronSoftwareCssHelper.SmartApply(code, File.ReadAllText(_stylesCssFilePath));

                    return "<style>" + code + "</style>";
                };
            });
        }
    }

    public string ContentPageScript
    {
        get
        {
            // The text begins with script code followed by a closing script tag it did not open,
            // so it must be placed after an opening script tag. The CSS then sits between that
            // script and the branevikLib call.
            var sb = (_tableOfContentsPages != null
                    ? CreateScriptForTableOfContentsPages.Value
                    : CreateScriptForTableOfContentsDocument.Value)
                + @"</script>
                " + CreateCSSForTableOfContents.Value
                + @"<script>branevikLib(" + SetupJsCsCode + @");</script>";
            return sb;
        }
    }
}
