/*
 * Builds the JavaScript that a table-of-contents pass runs in the browser. Output prepends one of
 * two embedded scripts: the page-aware one when page numbers were given, and the basic one
 * otherwise. It then appends a call that builds a TOCPageGenerator from the selector script and
 * the optional page array and returns its getTOC result.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    partial class HyperlinkSequencePixelGenerator : ScriptGenerator
    {
        private readonly string _selectorFormat;
        private readonly IEnumerable<int> _pages;
        /// <summary>
        /// Page numbers become a JavaScript array literal, so pages 1 and 3 give "[1,3]". No pages
        /// gives an empty string, and nothing is added to the constructor call.
        /// </summary>
        private string PagesStr => _pages != null ? "[" + string.Join(",", _pages) + "]" : string.Empty;

        public HyperlinkSequencePixelGenerator(TableOfContentsTypes selectorFormat, string selectorString, IEnumerable<int> pages = null)
        {
            // A None selector format is rejected; for any other format, only selectorString is
            // kept.
            if (selectorFormat == TableOfContentsTypes.None) throw new ArgumentNullException("selectorFormat");
            _pages = pages;
            _selectorFormat = selectorString;
        }

        /// <summary>
        /// Reads the whole embedded script stream into a string, disposing both reader and stream.
        /// </summary>
        private static Lazy<string> Script1 => new Lazy<string>(() =>
                                                         {
                                                             using (var stream = Util.GetTableOfContentsPagesJS())
                                                             {
                                                                 using (var reader = new StreamReader(stream))
                                                                 {
                                                                     return reader.ReadToEnd();
                                                                 }
                                                             }
                                                         });

        private static Lazy<string> Script2 => new Lazy<string>(() =>
                                                         {
                                                             using (var stream = Util.GetTableOfContentsBasicJS())
                                                             {
                                                                 using (var reader = new StreamReader(stream))
                                                                 {
                                                                     return reader.ReadToEnd();
                                                                 }
                                                             }
                                                         });

        private Lazy<string> Script3 => new Lazy<string>(BuildSelectorScript);

        /// <summary>
        /// Provides the javascript expression to execute.
        /// </summary>
        public string Output => (_pages != null ? Script1.Value : Script2.Value) + "; return (new TOCPageGenerator(" + Script3.Value + "" + PagesStr + ")).getTOC(); }();";
    }
}
