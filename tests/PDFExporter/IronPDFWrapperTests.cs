using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PDFExporter;
using Xunit;

namespace Tests.PDFExporterTests
{
    public class IronPDFWrapperTests
    {
        [Fact]
        public void ExportPDF_MergesTheChunks_AndNumbersEveryPageOfTheWhole_Watermarked()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            var html = new List<string>
            {
                "<h1>Slide one</h1>",
                "<h1>Slide two</h1>" + string.Concat(Enumerable.Range(1, 60).Select(i => $"<p>Note {i}</p>")),
            };

            IronPDFWrapper.ExportPDF(path, html, CancellationToken.None).GetAwaiter().GetResult();

            string[] pages = PdfText.Pages(path);
            Assert.True(pages.Length >= 3, $"{pages.Length} pages");
            Assert.Contains("Slide one", pages[0]);
            Assert.Contains("Slide two", pages[1]);
            for (int i = 0; i < pages.Length; i++)
            {
                // Page numbers count the whole merged document, not each chunk. On a 3-page file,
                // the second page reads "2 of 3".
                Assert.Contains($"{i + 1} of {pages.Length}", pages[i]);
                Assert.Contains("UNLICENSED", pages[i]);
            }
            File.Delete(path);
        }

        [Fact]
        public void ExportPDF_WithACancelledToken_ThrowsAndWritesNothing()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");

            // The token is cancelled before the call, so no file may be created at all.
            Assert.ThrowsAny<OperationCanceledException>(() =>
                IronPDFWrapper.ExportPDF(path, new List<string> { "<p>x</p>" }, new CancellationToken(true)).GetAwaiter().GetResult());
            Assert.False(File.Exists(path));
        }
    }
}
