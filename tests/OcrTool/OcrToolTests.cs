using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using IronOcr;
using IronSoftware.Drawing;
using OcrTool;
using Xunit;
using Rectangle = IronSoftware.Drawing.Rectangle;

namespace Tests.OcrTool
{
    // MainWindow is a WPF window and WPF does not run under Mono, so these tests take the steps
    // of its OCR run (WorkerUpdate_DoWork, WindowState's loading) through 009's own non-UI code
    // and the IronOcr stand-in, which hands on to tesseract and ImageMagick.
    public class OcrToolTests
    {
        private static readonly string Folder = Directory.CreateDirectory(
            Path.Combine(Path.GetTempPath(), "ocrtool-tests-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>Draws black words on white, each at its point, and saves the picture as a PNG file.</summary>
        private static string Draw(int width, int height, params (string Text, int X, int Y)[] words)
        {
            string path = Path.Combine(Folder, Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(width, height))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 28, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                graphics.Clear(Color.White);
                foreach (var word in words)
                    graphics.DrawString(word.Text, font, Brushes.Black, word.X, word.Y);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        private static OcrResult Read(AnyBitmap image, Rectangle crop = null, Action<OcrInput> filters = null)
        {
            var input = new OcrInput();
            input.LoadImage(image, crop);
            filters?.Invoke(input);
            return new IronTesseract().Read(input);
        }

        [Fact]
        public void Read_DrawnWords_ComeBackWithBoxesConfidencesAndJson()
        {
            var result = Read(AnyBitmap.FromFile(Draw(700, 160, ("QUICK", 40, 30), ("BROWN", 300, 30), ("MOUNTAIN", 40, 100))));

            Assert.Equal(new[] { "QUICK", "BROWN", "MOUNTAIN" }, result.Words.Select(w => w.Text));
            Assert.Equal(2, result.Lines.Length);
            Assert.Equal("QUICK BROWN", result.Lines[0].Text);
            Assert.Equal(18, result.Characters.Length);
            var brown = result.Words[1];
            Assert.InRange(brown.X, 295, 310);
            Assert.InRange(brown.Y, 25, 45);
            Assert.InRange(brown.Width, 80, 140);
            Assert.InRange(brown.Height, 15, 35);
            Assert.All(result.Words, w => Assert.InRange(w.Confidence, 60, 100));
            Assert.Equal(new[] { "QUICK BROWN", "MOUNTAIN" }, result.Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));

            var json = JsonDocument.Parse(result.ToJson()).RootElement;
            var words = json.GetProperty("Paragraphs").EnumerateArray()
                .SelectMany(p => p.GetProperty("Lines").EnumerateArray())
                .SelectMany(l => l.GetProperty("Words").EnumerateArray()).ToArray();
            Assert.Equal("BROWN", words[1].GetProperty("Text").GetString());
            Assert.Equal(brown.X, words[1].GetProperty("X").GetInt32());
            Assert.Equal(brown.Width, words[1].GetProperty("Width").GetInt32());
            Assert.Equal(brown.Confidence, words[1].GetProperty("Confidence").GetDouble(), 3);
            Assert.Equal(5, words[1].GetProperty("Characters").GetArrayLength());
        }

        [Fact]
        public void PdfPage_IsRenderedAndRead_ByItsZeroBasedIndex()
        {
            string pdf = Path.Combine(Folder, "pages.pdf");
            File.WriteAllBytes(pdf, MakePdf("ALPHA PAGE", "SECOND PAGE"));

            // As WindowState.ChangePreviewPage does for page 2: PdfInput at its 200 DPI, index 1.
            var document = new PdfInput(pdf);
            var result = Read(document.document.PageToBitmap(2 - 1, document.targetDPI));

            Assert.Equal(2, document.document.PageCount);
            Assert.Equal("SECOND PAGE", result.Text.Trim());
        }

        [Fact]
        public void Crop_ReadsOnlyTheRegion_WithBoxesInsideIt()
        {
            var image = AnyBitmap.FromFile(Draw(800, 120, ("LEFT", 40, 40), ("RIGHT", 500, 40)));

            var result = Read(image, new Rectangle(450, 0, 350, 120));

            Assert.Equal("RIGHT", result.Text.Trim());
            Assert.InRange(result.Words[0].X, 40, 60);
        }

        [Fact]
        public void RotateFilter_TurnsUpsideDownWordsBackBeforeTheRead()
        {
            string path = Draw(600, 120, ("TURNED LETTERS", 40, 40));
            string turned = Path.Combine(Folder, "turned.png");
            using (var bitmap = new Bitmap(path))
            {
                bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
                bitmap.Save(turned, System.Drawing.Imaging.ImageFormat.Png);
            }
            var image = AnyBitmap.FromFile(turned);

            Assert.NotEqual("TURNED LETTERS", Read(image).Text.Trim());
            Assert.Equal("TURNED LETTERS", Read(image, null, input => input.Rotate(180)).Text.Trim());
        }

        [Fact]
        public void SearchablePdf_HoldsTheReadText()
        {
            var result = Read(AnyBitmap.FromFile(Draw(600, 120, ("SEARCHABLE TEXT", 40, 40))));
            string pdf = Path.Combine(Folder, "searchable.pdf");
            File.WriteAllBytes(pdf, result.SaveAsSearchablePdfBytes());

            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"\"{pdf}\" -")
                { UseShellExecute = false, RedirectStandardOutput = true });
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();

            Assert.Equal(new[] { "SEARCHABLE", "TEXT" }, text.Split(new[] { ' ', '\n', '\f' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void GenerateCode_RepeatsTheRun_PdfPageCropAndFiltersInOrder()
        {
            var filters = new[]
            {
                new ListBoxTemplate("Rotate", "/Resources/ic-rotate.png", new FilterInfo { filter = Filter.Rotate, value = 180 }),
                new ListBoxTemplate("Denoise", "/Resources/ic-denoise.png", new FilterInfo { filter = Filter.Denoise }),
            };

            string code = CodeBuilder.GenerateCode(@"C:\scans\a ""b"".pdf", "tesseract", "input", "result", filters,
                new Rectangle(10, 20, 300, 40), true, 1);

            var lines = code.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            int load = lines.IndexOf(@"input.LoadImage(PdfDocument.FromFile(@""C:\scans\a """"b"""".pdf"").PageToBitmap(1, 200), new Rectangle(10, 20, 300, 40));");
            Assert.True(load > lines.IndexOf("var input = new OcrInput();"));
            Assert.Equal(new[] { "input.Rotate(180);", "input.DeNoise();", "var result = tesseract.Read(input);", "Console.WriteLine(result.Text);" },
                lines.Skip(load + 1).Take(4));
            Assert.Contains("using IronPdf;", lines);

            var bad = new ListBoxTemplate("?", "", new FilterInfo { filter = (Filter)99 });
            Assert.Throws<ArgumentOutOfRangeException>(() =>
                CodeBuilder.GenerateCode("a.png", "tesseract", "input", "result", new[] { bad }, null, false, 0));
        }

        [Fact]
        public void License_RefusesEveryKey_SoOpenFileStaysShut()
        {
            License.LicenseKey = "TRIAL-KEY-1234";

            Assert.False(License.IsValidLicense("TRIAL-KEY-1234"));
            Assert.False(License.IsLicensed);
        }

        /// <summary>A PDF with one page per text, each in 36-point Helvetica on an A6 page.</summary>
        private static byte[] MakePdf(params string[] pages)
        {
            int n = pages.Length;
            var objects = new System.Collections.Generic.List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, n).Select(i => $"{4 + 2 * i} 0 R")) + $"] /Count {n} >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            foreach (string text in pages)
            {
                string stream = $"BT /F1 36 Tf 30 200 Td ({text}) Tj ET";
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 420 298] /Resources << /Font << /F1 3 0 R >> >> /Contents {objects.Count + 2} 0 R >>");
                objects.Add($"<< /Length {stream.Length} >>\nstream\n{stream}\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new System.Collections.Generic.List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append($"{offset:D10} 00000 n \n");
            pdf.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
