using System;
using System.Text;
using Rectangle = IronSoftware.Drawing.Rectangle;

namespace OcrTool
{
    /// <summary>
    /// Writes the C# program that repeats the tool's OCR run: the same file and page, the same
    /// crop region, the queued filters in order, the read, and the text printed.
    /// </summary>
    public static class CodeBuilder
    {
        /// <summary>
        /// pageIndex counts from zero; a PDF page is rendered at 200 DPI, as PdfInput does, and
        /// a later frame of a GIF or TIFF is picked from its frames.
        /// </summary>
        public static string GenerateCode(string path, string tesseractName, string inputName, string resultName,
            ListBoxTemplate[] filters, Rectangle crop, bool isPdf, int pageIndex)
        {
            string file = "@\"" + path.Replace("\"", "\"\"") + "\"";
            string image = isPdf ? $"PdfDocument.FromFile({file}).PageToBitmap({pageIndex}, 200)"
                : pageIndex > 0 ? $"AnyBitmap.FromFile({file}).GetAllFrames.ElementAt({pageIndex})"
                : $"AnyBitmap.FromFile({file})";
            string region = crop == null ? "" : $", new Rectangle({crop.X}, {crop.Y}, {crop.Width}, {crop.Height})";

            var code = new StringBuilder();
            code.AppendLine("using System;");
            code.AppendLine("using System.Linq;");
            code.AppendLine("using IronOcr;");
            if (isPdf) code.AppendLine("using IronPdf;");
            code.AppendLine("using IronSoftware.Drawing;");
            code.AppendLine();
            code.AppendLine($"var {tesseractName} = new IronTesseract();");
            code.AppendLine($"var {inputName} = new OcrInput();");
            code.AppendLine($"{inputName}.LoadImage({image}{region});");
            foreach (var filter in filters)
                code.AppendLine(GetFilterCode(filter.FilterInfo).Replace("input.", inputName + ".") + ";");
            code.AppendLine($"var {resultName} = {tesseractName}.Read({inputName});");
            code.AppendLine($"Console.WriteLine({resultName}.Text);");
            return code.ToString();
        }

        /// <summary>
        /// Must stay in step with ApplyFilterToOcrInput: every Filter value needs a case here or
        /// code generation throws.
        /// </summary>
        private static string GetFilterCode(FilterInfo fi)
        {
            return fi.filter switch
            {
                Filter.Sharpen => "input.Sharpen()",
                Filter.EnhanceResolution => "input.EnhanceResolution()",
                Filter.Denoise => "input.DeNoise()",
                Filter.Dilate => "input.Dilate()",
                Filter.Erode => "input.Erode()",
                Filter.Open => "input.Open()",
                Filter.Close => "input.Close()",
                Filter.Binarize => "input.Binarize()",
                Filter.ToGrayScale => "input.ToGrayScale()",
                Filter.Invert => "input.Invert()",
                Filter.Contrast => "input.Contrast()",
                Filter.Rotate => $"input.Rotate({fi.value ?? 90})",
                Filter.Deskew => $"input.Deskew({fi.value ?? 45})",
                Filter.Scale => $"input.Scale({fi.value ?? 200})",
                _ => throw new ArgumentOutOfRangeException(nameof(fi), fi, null)
            };
        }
    }
}
