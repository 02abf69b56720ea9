using System.Diagnostics;
using System.Linq;

namespace Tests
{
    /// <summary>The text of each page of a PDF, through poppler's pdftotext.</summary>
    static class PdfText
    {
        public static string[] Pages(string pdf)
        {
            // "-" sends the text to standard output, and -raw keeps it in content-stream order.
            var start = new ProcessStartInfo("pdftotext", $"-raw \"{pdf}\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // pdftotext ends every page with a form feed, so splitting gives one empty piece
                // after the last page. For 3 pages that is 4 pieces, of which the first 3 are
                // kept.
                return text.Split('\f').Take(text.Count(c => c == '\f')).ToArray();
            }
        }
    }
}
