using IronPdf.Helpers;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;


namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides methods for reading text and images from PDF content streams and pages.
    /// </summary>
    internal static partial class StreamExtensions
    {
        /// <summary>
        /// Extracts the text content of a stream as a single trimmed string.
        /// </summary>
        /// <param name="stream">The stream to read.</param>
        /// <returns>A string containing the text of the stream.</returns>
        public static string ReadAsString(this PdfDocument.StreamWrapper stream)
        {
            ContentDocument document = ContentParser.Parse(stream);
            List<string> parts = document.ExtractTextParts().ToList();
            string text = string.Join("", parts).Trim();
            text = Regex.Replace(text, StringDecoder.Decode("", 62628), StringDecoder.Decode("", 60191)).Trim();
            string result = text;
            return result;
        }

        /// <summary>
        /// Renders a stream of images from a PDF file.
        /// </summary>
        /// <param name="stream">The stream to read.</param>
        /// <returns>A collection of images rendered from the PDF file.</returns>
        internal static IEnumerable<Image> RenderStreamToImages(this PdfDocument.StreamWrapper stream)
        {
            foreach (var b in StreamRenderer.Render<byte[]>(stream, null))
            {
                yield return Image.FromStream(new MemoryStream(b));
            }
        }

        /// <summary>
        /// Reads the images contained in a stream.
        /// </summary>
        /// <param name="imageStream">The stream of images to read.</param>
        /// <returns>The images of the stream.</returns>
        public static IEnumerable<Image> ReadImages(this PdfDocument.StreamWrapper imageStream)
        {
            foreach (var image in StreamRenderer.Render<Image>(imageStream, null))
            {
                yield return image;
            }
        }

        /// <summary>
        /// Converts a page of a PDF document to images.
        /// </summary>
        /// <param name="pdfPage">The page to convert.</param>
        /// <returns>The images corresponding to the specified page.</returns>
        public static IEnumerable<Image> RenderToImages(this PdfPage pdfPage)
        {
            IEnumerable<Image> images = ReadImages((PdfDocument.StreamWrapper)pdfPage);
            return images;
        }
    }
}
