/*
 * Assembles the script text that builds a table of contents in the rendered page. The final getter
 * joins, with no separators, one of two embedded scripts chosen by whether onlyPages is set, a
 * style block made of embedded CSS plus an optional user CSS file, and the argument list from
 * OnlyPagesExpression with a closing parenthesis. All settings are fixed in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal class TableOfContentsTemplate : ITableOfContents
    {
        private readonly IEnumerable<int> onlyPages;
        private readonly string cssPath;
        private readonly string levelIndent;
        private readonly int? maxLevel;
        private readonly bool showPageNumbers;

        /// <summary>
        /// Example: onlyPages {1,2}, levelIndent "--", maxLevel 3 and showPageNumbers true give
        /// [1,2],"--",3,true. With every setting left at its default the result is
        /// null,null,null,false.
        /// </summary>
        private string OnlyPagesExpression
        {
            get
            {
                // With pages this yields an array literal, "[1,2]". Without
                // pages it yields "null". The whole expression is spliced into a script argument
                // list.
                var onlyPagesExpr = onlyPages != null ? $"[{string.Join(",", onlyPages)}]" : "null";
                // With quoting turned on, JavaScriptStringEncode escapes the indent and wraps it
                // in double quotes, so it arrives as a JavaScript string literal.
                var escapedLevelIndent = levelIndent != null ? System.Web.HttpUtility.JavaScriptStringEncode(levelIndent, true) : "null";
                var maxLevelExpr = maxLevel.HasValue ? maxLevel.Value.ToString(CultureInfo.InvariantCulture) : "null";
                var showPageNumbersExpr = showPageNumbers ? "true" : "false";
                return $"{onlyPagesExpr},{escapedLevelIndent},{maxLevelExpr},{showPageNumbersExpr}";
            }
        }

        public TableOfContentsTemplate(TableOfContentsTypes tableOfContents, string cssPath, IEnumerable<int> onlyPages = null, string levelIndent = null, int? maxLevel = null, bool showPageNumbers = false)
        {
            // Only the None value is rejected, and it is reported as ArgumentNullException.
            if (tableOfContents == TableOfContentsTypes.None)
            {
                throw new ArgumentNullException(nameof(tableOfContents));
            }

            this.onlyPages = onlyPages;
            this.cssPath = cssPath;
            // Blank or whitespace indents are stored as null, so they are emitted as the literal
            // null and not as a quoted string.
            this.levelIndent = string.IsNullOrWhiteSpace(levelIndent) ? null : levelIndent;
            this.maxLevel = maxLevel;
            this.showPageNumbers = showPageNumbers;
        }

        /// <summary>
        /// Each read of this property and the two below creates a new Lazy, so the resource is read
        /// again on every access.
        /// </summary>
        private static Lazy<string> TableOfContentsPagesJs
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (var stream = IronPdf.Extensions.Util.GetTableOfContentsPagesJS())
                    using (var reader = new System.IO.StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                });
            }
        }

        private static Lazy<string> TableOfContentsBasicJs
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (var stream = IronPdf.Extensions.Util.GetTableOfContentsBasicJS())
                    using (var reader = new System.IO.StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                });
            }
        }

        private Lazy<string> TableOfContentsCss
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (var stream = IronPdf.Extensions.Util.GetTableOfContentsCSS())
                    using (var reader = new System.IO.StreamReader(stream))
                    {
                        var css = reader.ReadToEnd();

                        // Append customer provided CSS
                        if (cssPath != null && System.IO.File.Exists(cssPath))
                        {
                            // User CSS comes after the embedded CSS in the same style block, so
                            // its rules appear later. A null path or a missing file adds nothing
                            // and raises no error.
                            css = string.Concat(css, System.IO.File.ReadAllText(cssPath));
                        }

                        return $"<style>{css}</style>";
                    }
                });
            }
        }

        public string GetTableOfContentsSectionWithJavaScriptExecutionString
        {
            get
            {
                // onlyPages alone decides which script is used, and OnlyPagesExpression supplies
                // four comma-separated arguments before the closing parenthesis.
                return $"{(onlyPages != null ? TableOfContentsPagesJs.Value : TableOfContentsBasicJs.Value)}{TableOfContentsCss.Value}{OnlyPagesExpression})";
            }
        }
    }
}
