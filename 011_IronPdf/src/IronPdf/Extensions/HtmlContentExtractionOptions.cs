/*
 * Flags choosing which sections HtmlContentExtractor writes: metadata, images, text, structure
 * elements, links, statistics and tables. The constructor turns every one on, so callers opt out
 * by clearing a flag.
 */
namespace IronPdf.Extensions
{
    internal sealed class HtmlContentExtractionOptions
    {
        public bool ExportMetadata { get; set; }

        public bool ExportImages { get; set; }

        public bool ExportText { get; set; }

        public bool ExportStructureElements { get; set; }

        public bool ExportLinks { get; set; }

        public bool ExportStatistics { get; set; }

        public bool ExportTables { get; set; }

        public HtmlContentExtractionOptions()
        {
            ExportMetadata = true;
            ExportText = true;
            ExportStructureElements = true;
            ExportStatistics = true;
            ExportLinks = true;
            ExportTables = true;
            ExportImages = true;
        }
    }
}
