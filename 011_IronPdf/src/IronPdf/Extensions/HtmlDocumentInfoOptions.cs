/*
 * Settings read by the document info step. By default Enabled, IncludeValues and IncludeDefaults
 * are on, while IncludeHidden, IncludePrivate, IncludeStatic and IncludeInherited are off. The
 * three name and type lists start empty rather than null, so entries can be added to them
 * directly.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class HtmlDocumentInfoOptions
    {
        public bool Enabled { get; set; }

        public bool IncludeValues { get; set; }

        public bool IncludeHidden { get; set; }

        public List<string> IncludeNames { get; set; }

        public bool IncludeDefaults { get; set; }

        public bool IncludePrivate { get; set; }

        public bool IncludeStatic { get; set; }

        public List<string> ExcludeNames { get; set; }

        public bool IncludeInherited { get; set; }

        public List<string> ExcludeTypes { get; set; }

        public HtmlDocumentInfoOptions()
        {
            Enabled = true;
            IncludeHidden = false;
            IncludeDefaults = true;
            IncludeNames = new List<string>();
            ExcludeTypes = new List<string>();
            ExcludeNames = new List<string>();
            IncludeValues = true;
            IncludeInherited = false;
            IncludePrivate = false;
            IncludeStatic = false;
        }
    }
}
