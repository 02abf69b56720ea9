// Stand-in for IronOcr.OcrResult: what tesseract found, read from its hOCR. Each paragraph,
// line, word and character has its box in page pixels and a confidence from 0 to 100 (a word's
// and a character's as tesseract gives them, a line's and a paragraph's the mean of their words').
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;

namespace IronOcr
{
    public class OcrResult
    {
        private readonly byte[] pdf;

        internal OcrResult(XDocument hocr, byte[] pdf)
        {
            this.pdf = pdf;
            Paragraphs = Classed(hocr.Root, "ocr_par").Select(Paragraph).Where(p => p.Children.Length > 0).ToArray();
            Lines = Paragraphs.SelectMany(p => p.Children).ToArray();
            Words = Lines.SelectMany(l => l.Children).ToArray();
            Characters = Words.SelectMany(w => w.Children).ToArray();
            Text = string.Join("\n\n", Paragraphs.Select(p => p.Text));
            Confidence = Words.Length == 0 ? 0 : Words.Average(w => w.Confidence);
        }

        /// <summary>Paragraphs apart by a blank line, lines by a line break, words by a space.</summary>
        public string Text { get; }

        /// <summary>The mean confidence of the words, from 0 to 100.</summary>
        public double Confidence { get; }

        public OcrResultTextElement[] Paragraphs { get; }
        public OcrResultTextElement[] Lines { get; }
        public OcrResultTextElement[] Words { get; }
        public OcrResultTextElement[] Characters { get; }

        /// <summary>The searchable PDF that tesseract wrote: each page image with its text over it.</summary>
        public byte[] SaveAsSearchablePdfBytes() => pdf;

        /// <summary>
        /// The result as indented JSON: its text and confidence, then each paragraph with its
        /// lines, their words and the words' characters, each with its text, confidence and box.
        /// </summary>
        public string ToJson()
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true }))
                {
                    writer.WriteStartObject();
                    writer.WriteString("Text", Text);
                    writer.WriteNumber("Confidence", Confidence);
                    WriteElements(writer, "Paragraphs", Paragraphs);
                    writer.WriteEndObject();
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static readonly string[] ChildNames = { "Paragraphs", "Lines", "Words", "Characters" };

        private static void WriteElements(Utf8JsonWriter writer, string name, OcrResultTextElement[] elements)
        {
            writer.WriteStartArray(name);
            foreach (var element in elements)
            {
                writer.WriteStartObject();
                writer.WriteString("Text", element.Text);
                writer.WriteNumber("Confidence", element.Confidence);
                writer.WriteNumber("X", element.X);
                writer.WriteNumber("Y", element.Y);
                writer.WriteNumber("Width", element.Width);
                writer.WriteNumber("Height", element.Height);
                if (element.Children != null)
                    WriteElements(writer, ChildNames[System.Array.IndexOf(ChildNames, name) + 1], element.Children);
                writer.WriteEndObject();
            }
            writer.WriteEndArray();
        }

        private static IEnumerable<XElement> Classed(XElement parent, string name) =>
            parent.Descendants().Where(e => (string)e.Attribute("class") == name);

        private static OcrResultTextElement Paragraph(XElement paragraph)
        {
            // A line is whatever holds the words: ocr_line, or ocr_header, ocr_caption and the like.
            var lines = Classed(paragraph, "ocrx_word").Select(w => w.Parent).Distinct().Select(Line).ToArray();
            return Parent(paragraph, lines, "\n");
        }

        private static OcrResultTextElement Line(XElement line) =>
            Parent(line, Classed(line, "ocrx_word").Select(Word).ToArray(), " ");

        private static OcrResultTextElement Word(XElement word)
        {
            var characters = Classed(word, "ocrx_cinfo")
                .Select(c => Element(c.Value, Title(c, "x_bboxes"), Number(Title(c, "x_conf")[0]), null)).ToArray();
            return Element(string.Concat(characters.Select(c => c.Text)), Title(word, "bbox"),
                Number(Title(word, "x_wconf")[0]), characters);
        }

        private static OcrResultTextElement Parent(XElement element, OcrResultTextElement[] children, string separator) =>
            Element(string.Join(separator, children.Select(c => c.Text)), Title(element, "bbox"),
                children.Length == 0 ? 0 : children.Average(c => c.Confidence), children);

        private static OcrResultTextElement Element(string text, string[] box, double confidence, OcrResultTextElement[] children)
        {
            int left = (int)Number(box[0]), top = (int)Number(box[1]);
            return new OcrResultTextElement
            {
                Text = text, Confidence = confidence, Children = children,
                X = left, Y = top, Width = (int)Number(box[2]) - left, Height = (int)Number(box[3]) - top,
            };
        }

        /// <summary>The values of one property of an hOCR title, e.g. "bbox 10 20 30 40; x_wconf 96".</summary>
        private static string[] Title(XElement element, string property) =>
            ((string)element.Attribute("title")).Split(';').Select(p => p.Trim().Split(' '))
                .First(p => p[0] == property).Skip(1).ToArray();

        private static double Number(string value) => double.Parse(value, CultureInfo.InvariantCulture);

        public class OcrResultTextElement
        {
            public string Text { get; internal set; }
            public double Confidence { get; internal set; }
            public int X { get; internal set; }
            public int Y { get; internal set; }
            public int Width { get; internal set; }
            public int Height { get; internal set; }

            internal OcrResultTextElement[] Children;
        }
    }
}
