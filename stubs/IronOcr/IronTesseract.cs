// Stand-in for IronOcr.IronTesseract: Debian's tesseract-ocr (English) reads every page of the
// input in one run, writing hOCR with character boxes for the result and its own PDF renderer's
// searchable PDF (each page image with the recognised text laid invisibly over it).
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace IronOcr
{
    public class IronTesseract
    {
        public OcrResult Read(OcrInput input)
        {
            string folder = Path.Combine(Path.GetTempPath(), "ocr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var images = input.Pages.Select((png, i) => Path.Combine(folder, $"page{i}.png")).ToArray();
                for (int i = 0; i < images.Length; i++)
                    File.WriteAllBytes(images[i], input.Pages[i]);
                string list = Path.Combine(folder, "pages.txt");
                File.WriteAllLines(list, images);
                string output = Path.Combine(folder, "result");
                Tool.Run("tesseract", $"\"{list}\" \"{output}\" -l eng -c hocr_char_boxes=1 hocr pdf");

                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                XDocument hocr;
                using (var reader = XmlReader.Create(output + ".hocr", settings))
                    hocr = XDocument.Load(reader);
                return new OcrResult(hocr, File.ReadAllBytes(output + ".pdf"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
