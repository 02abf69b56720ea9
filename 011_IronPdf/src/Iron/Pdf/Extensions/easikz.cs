/*
 * Supplies the HTML fragment for a table of contents: script read from one of two embedded
 * resources, a style block, and a script call to generateTOC. Page indexes given to the
 * constructor choose the pages variant of the script and are passed on to generateTOC. Without
 * them, the basic variant runs with no pageIndexes argument.
 */
using System.Collections.Generic;
using System.IO;
using IronPdf;
using IronPdf.Engines.Chrome;
using IronSoftware.Logger;

namespace Iron.Pdf.Extensions
{
    internal class easikz : easild
    {
        private readonly IEnumerable<int> _pageIndexes;

        private readonly string _cssFilePath;

        private string PageIndexesArgument
        {
            get
            {
                // Example: indexes 0 and 2 give ",pageIndexes:[0,2]", and an empty but non-null
                // list gives ",pageIndexes:[]".
                if (_pageIndexes == null) return string.Empty;
                return @",pageIndexes:[" + string.Join(@",", _pageIndexes) + @"]";
            }
        }

        public easikz(TableOfContentsTypes tocType, string cssFilePath, IEnumerable<int> pageIndexes = null)
        {
            // TableOfContentsTypes.None is rejected here; any other value is accepted but not
            // stored.
            if (tocType == TableOfContentsTypes.None)
            {
                throw new System.ArgumentNullException(@"Must set a value for TableOfContents when using RenderHtmlAsTocPdf");
            }

            _pageIndexes = pageIndexes;
            _cssFilePath = cssFilePath;
        }

        private static System.Lazy<string> TocPagesJs => new System.Lazy<string>(() =>
        {
            using (var memoryStream = IronPdf.Extensions.Util.GetTableOfContentsPagesJS())
            using (var reader = new StreamReader(memoryStream))
            {
                return reader.ReadToEnd();
            }
        });

        private static System.Lazy<string> TocBasicJs => new System.Lazy<string>(() =>
        {
            using (var memoryStream = IronPdf.Extensions.Util.GetTableOfContentsBasicJS())
            using (var reader = new StreamReader(memoryStream))
            {
                return reader.ReadToEnd();
            }
        });

        private System.Lazy<string> TocCss => new System.Lazy<string>(() =>
        {
            using (var memoryStream = IronPdf.Extensions.Util.GetTableOfContentsCSS())
            using (var reader = new StreamReader(memoryStream))
            {
                var toCContents = reader.ReadToEnd();
                var cssFilePath = _cssFilePath;

                // A path that is null or names no existing file leaves the default CSS alone.
                // Otherwise the default CSS and the file's text both go to easila.ncjuex, whose
                // result is wrapped in a style element.
                if (cssFilePath != null && File.Exists(cssFilePath))
                {
                    toCContents = easila.ncjuex(toCContents, File.ReadAllText(cssFilePath));
                }

                return @"<style>" + toCContents + @"</style>";
            }
        });

        /// <summary>
        /// The script resource comes first, then the styles; printNow is always false in the
        /// generated call.
        /// </summary>
        public string umeklb => $@"{(_pageIndexes != null ? TocPagesJs.Value : TocBasicJs.Value)}
            {TocCss.Value}
            <!-- __date: new Date().toISOString() __ -->
            <script>generateTOC({{printNow:false{PageIndexesArgument}}})</script>
            ";
    }
}
