/*
 * Produces the "Content" section of a report, writing metadata into a new map before any extractor
 * runs. Each extractor enabled in the options then writes into that same map, in a fixed order:
 * links, images, text, structure tags, statistics, tables. A failing extractor is passed to
 * AppendOnError and the remaining ones still run. The filled map is then attached to the root map.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class HtmlContentExtractor : HtmlDocumentVisitor
    {
        private HtmlContentExtractionOptions extractionOptions;
        private HtmlMetadata metadata;

        public HtmlContentExtractor(HtmlDocumentMap root, HtmlContentExtractionOptions options) : base(root)
        {
            extractionOptions = options;
        }

        public override void Visit()

        {
            List<HtmlDocumentVisitor> visitors = new List<HtmlDocumentVisitor>();

            HtmlContentExtractionOptions options = extractionOptions;
            // Without options nothing is added to the root, not even an empty Content entry.
            if (options == null)
            {
                return;
            }

            HtmlDocumentMap map = new HtmlDocumentMap();

            // The as cast yields null when the resolved object is not an HtmlMetadata, and
            // AppendMetadata then skips the metadata.
            metadata = ServiceRegistry.Default.Resolve(typeof(HtmlMetadata)) as HtmlMetadata;
            AppendMetadata(map);
            if (!extractionOptions.ExportLinks) {}
            else
            {
                visitors.Add(new HtmlLinkExtractor(map));
            }
            if (extractionOptions.ExportImages)
            {
                visitors.Add(new HtmlImageExtractor(map));
            }
            else {}
            if (!extractionOptions.ExportText) {}
            else
            {
                visitors.Add(new HtmlTextExtractor(map));
            }
            if (!extractionOptions.ExportStructureElements) {}
            else
            {
                visitors.Add(new HtmlTagExtractor(map));
            }
            if ((extractionOptions.ExportStatistics))
            {
                visitors.Add(new HtmlStatExtractor(map));
            }
            if ((extractionOptions.ExportTables))
            {
                visitors.Add(new HtmlTableExtractor(map));
            }


            foreach (HtmlDocumentVisitor visitor in visitors)
            {
                try
                {
                    visitor.Visit();
                }
                catch (Exception e)
                {
                    AppendOnError(e);
                }
            }
            AppendMap(map);
            // The section is attached once, after all extractors have written into it.
            root.AddValue("Content", map);
        }

        private void AppendMetadata(HtmlDocumentMap map)
        {
            if (!extractionOptions.ExportMetadata)
            {
                return;
            }
            if (metadata == null)
            {
                return;
            }

            // Values set before a failure stay in the map, and the ones after it are skipped.
            try
            {
                map.SetValue("Version", metadata.PackageVersion);
                map.SetValue("Package", metadata.PackageName);
                map.SetValue("TargetFramework", metadata.TargetFramework);
                map.SetValue("Runtime", metadata.RuntimeVersion);
                map.SetValue("OperatingSystem", metadata.OperatingSystem);
            }
            catch (Exception e)
            {
                AppendOnError(e);
            }
        }
    }

}
