/*
 * Loads an image by passing a dictionary's raw stream bytes unchanged to GDI+ Image.FromStream.
 */
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    internal static partial class Methods
    {
        private static Image DicomImage(PdfDictionary dictionary) {
            return Image.FromStream(new MemoryStream(dictionary.Stream.RawData));
        }
    }
}
