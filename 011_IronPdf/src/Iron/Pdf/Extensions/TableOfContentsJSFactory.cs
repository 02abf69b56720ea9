/*
 * Builds the script that draws a table of contents in the browser. Script chooses the page-aware
 * library when explicit page numbers were given and the basic one otherwise, then declares
 * tableOfContentsStyle from the built-in CSS merged with an optional user stylesheet, declares the
 * page list if any, and finally calls IronTableOfContents(), so both constants exist before that
 * call.
 */
using IronPdf;
using IronPdf.Extensions;
using System;
using System.Collections.Generic;
using System.IO;

namespace Iron.Pdf.Extensions
{
    internal class TableOfContentsJsFactory : JsFactory
    {
        private readonly IEnumerable<int>? _tableOfContentsPages;
        private readonly string? _tableOfContentsCssPath;
        public TableOfContentsJsFactory(TableOfContentsTypes options, string? tableOfContentsCssPath, IEnumerable<int>? tableOfContentsPages = null)
        {
            // TableOfContentsTypes.None is rejected up front, so every constructed instance stands
            // for a requested table of contents.
            if (options == TableOfContentsTypes.None) throw new ArgumentNullException(nameof(TableOfContentsTypes));
            _tableOfContentsPages = tableOfContentsPages;
            _tableOfContentsCssPath = tableOfContentsCssPath;
        }

        /// <summary>
        /// Pages 2, 5 and 9 produce const tableOfContentsPages = [2,5,9]; while a null page list
        /// yields an empty string.
        /// </summary>
        private string TableOfContentsPagesQuery => _tableOfContentsPages == null ? string.Empty : "const tableOfContentsPages = [" + string.Join(",", _tableOfContentsPages) + "];\n";

        private static Lazy<string> TableOfContentsPagesJs
            => new Lazy<string>(() =>
            {
                using Stream stream = Util.GetTableOfContentsPagesJS();
                using StreamReader reader = new StreamReader(stream);
                return reader.ReadToEnd();
            });

        private static Lazy<string> TableOfContentsBasicJs
            => new(() =>
            {
                using Stream stream = Util.GetTableOfContentsBasicJS();
                using StreamReader reader = new StreamReader(stream);
                return reader.ReadToEnd();
            });

        private Lazy<string> TableOfContentsCss
            => new(() =>
            {
                using Stream stream = Util.GetTableOfContentsCSS();
                using StreamReader reader = new StreamReader(stream);

                var cssContent = reader.ReadToEnd();

                // The user file is read only if the path is set and exists; MergeCSS keys rules by
                // trimmed selector text, so a user rule such as .toc { color:red } replaces the
                // built-in .toc block and new selectors are appended.
                if (_tableOfContentsCssPath is { } path && File.Exists(path))
                {
                    cssContent = CSSMergerScript.MergeCSS(cssContent, File.ReadAllText(path));
                }
                // The CSS is put inside a JS template literal, so backslashes, backticks and "${"
                // in the stylesheet are escaped to keep the string intact.
                cssContent = cssContent.Replace("\\", "\\\\").Replace("`", "\\`").Replace("${", "\\${");
                return "const tableOfContentsStyle = `" + cssContent + "`; ";
            });

        public override string Script => $"{(_tableOfContentsPages != null ? TableOfContentsPagesJs.Value : TableOfContentsBasicJs.Value)}\n" +
                                $"{TableOfContentsCss.Value}\n" +
                                $"{TableOfContentsPagesQuery}\n" +
                                $"IronTableOfContents();"; 
    }
}
