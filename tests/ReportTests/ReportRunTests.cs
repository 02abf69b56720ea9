using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests.ReportTestsTests
{
    public class ReportRunTests
    {
        /// <summary>Starts the net8.0 program with dotnet, as its README does, in a fresh working folder.</summary>
        [Fact]
        public void ReportRun_WritesTenReportsIntoOutput_WithHeadersFootersAndContents()
        {
            string dll = Suite.NewestBuild("017_ReportTests", "ReportTests");
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

            // The program writes its output folder under its working folder, so each run gets a
            // fresh one.
            var start = new ProcessStartInfo("dotnet", $"\"{dll}\"") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            string console;
            using (var process = Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit. Waiting first can block
                // the child on a full pipe and never return.
                console = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }

            Assert.Contains("Results: 10/10 tests passed", console);
            string output = Path.Combine(folder, "output");
            // 14 files although 10 tests are reported, so this counts PDFs, not passed tests.
            Assert.Equal(14, Directory.GetFiles(output, "*.pdf").Length);
            Assert.Contains("UNLICENSED", PdfText.Pages(Path.Combine(output, "01-quickstart.pdf"))[0]);
            string[] text = PdfText.Pages(Path.Combine(output, "03-text-headers-footers.pdf"));
            Assert.Contains("CONFIDENTIAL - Internal Use Only", text[0]);
            // The footer's total has to equal the number of pages extracted.
            Assert.Contains($"Page 1 of {text.Length}", text[0]);
            Assert.Equal(2, PdfText.Pages(Path.Combine(output, "08-combined-report.pdf")).Length);
            string[] contents = PdfText.Pages(Path.Combine(output, "09-table-of-contents.pdf"));
            // [\s\S]* also crosses line breaks; the entry has to end with its page number, 2.
            Assert.Matches(@"Table of Contents[\s\S]*2\. Department Performance 2", contents[0]);
            // Runs only when every assert passed, so a failed run leaves its folder behind.
            Directory.Delete(folder, true);
        }
    }
}
