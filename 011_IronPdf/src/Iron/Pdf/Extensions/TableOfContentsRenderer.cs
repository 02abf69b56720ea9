/*
 * Builds the HTML fragment for a table of contents. The fragment holds a script read from an
 * embedded resource, the base stylesheet (optionally merged with a user CSS file), an empty toc
 * container with its title, and an options script. Whether page indexes were given decides which
 * resource script is used and whether the options script has any content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal class TableOfContentsRenderer : TableOfContents
    {
        /// <summary>
        /// A collection of pages that will be used to create the Table of Contents.
        /// </summary>
        readonly IEnumerable<int> pageIndexes;

        /// <summary>
        /// Optional path to a CSS file applied to the default style
        /// </summary>
        readonly string extraTocHeaders;

        /// <summary>
        /// Null indexes give an empty string, which leaves the trailing script element empty.
        /// Otherwise indexes 0, 2, 5 become a JS object holding pageIndexes: [0, 2, 5]. The
        /// sequence is enumerated each time this property is read.
        /// </summary>
        string pageIndexesOptions
        {
            get
            {
                if (pageIndexes is null)
                {
                    return string.Empty;
                }

                return "var pageIndexesOptions = { \n    pageIndexes: [" + string.Join(", ", pageIndexes) + "]\n};";
            }
        }

        /// <summary>
        /// Creates a table of contents of the given type.
        /// </summary>
        public TableOfContentsRenderer(TableOfContentsTypes contentsType, string extraTocHeaders, IEnumerable<int> pageIndexes = null)
        {
            // Only None is rejected; every other type is accepted, and the type itself is not
            // stored.
            if (contentsType == TableOfContentsTypes.None)
                throw new ArgumentNullException("Table of contents type must be provided when using this type of renderer");
            // The sequence is kept by reference and enumerated only when Html is read, so a
            // deferred query sees its source as it is at that time.
            this.pageIndexes = pageIndexes;
            this.extraTocHeaders = extraTocHeaders;
        }

        /// <summary>
        /// Loads the table of contents script used when page indexes are given
        /// </summary>
        private static Lazy<string> findPagesJs
        {
            // Each read of this property builds a new Lazy, so the resource stream is opened and
            // read again every time Value is taken; the same holds for the two properties below.
            get
            {
                return new Lazy<string>(() =>
                {
                    using (Stream resourceStream = IronPdf.Extensions.Util.GetTableOfContentsPagesJS())
                    using (StreamReader reader = new StreamReader(resourceStream))
                        return reader.ReadToEnd();
                });
            }
        }

        private static Lazy<string> findBasicJs
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (Stream resourceStream = IronPdf.Extensions.Util.GetTableOfContentsBasicJS())
                    using (StreamReader reader = new StreamReader(resourceStream))
                        return reader.ReadToEnd();
                });
            }
        }

        private Lazy<string> findBaseCss
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (Stream resourceStream = IronPdf.Extensions.Util.GetTableOfContentsCSS())
                    using (StreamReader reader = new StreamReader(resourceStream))
                    {
                        var css = reader.ReadToEnd();
                        var overrideCssPath = extraTocHeaders;
                        // The override applies only when the path is non-null and the file exists
                        // at read time. Otherwise the base CSS is used unchanged, and a missing
                        // file raises no error.
                        if (overrideCssPath is not null && File.Exists(overrideCssPath))
                            css = CssMerger.Merge(css, File.ReadAllText(overrideCssPath));
                        return "<style>" + css + "</style>";
                    }
                });
            }
        }

        public string Html
        {
            get
            {
                // Null indexes select the basic script; any non-null sequence, even an empty one,
                // selects the pages script.
                var js = pageIndexes is null ? findBasicJs : findPagesJs;
                string html = $@"{js.Value}

{findBaseCss.Value}

<div id=""toc"" class=""toc"">
    <h1 class=""toc-title h1"">Table of Contents</h1>
</div>

<script>
{pageIndexesOptions}
</script>
";
                return html;
            }
        }
    }
}
