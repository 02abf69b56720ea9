/*
 * Turns a ChromePdfRenderer's output into images or plain text for tests. The image methods call
 * ToPngs and pick its overload by the type of a null callback. The text method joins parsed
 * content into one flat string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    static partial class TestHelperExtensions
    {
        internal static IEnumerable<Image> ToImages(this ChromePdfRenderer container)
        {
            // The typed null selects the ToPngs overload that yields PNG bytes. Each array is
            // decoded through its own MemoryStream, which the resulting Image needs to stay open.
            foreach (var item in container.ToPngs((Func<ChromePdfRenderer, int, byte[], byte[]>)null))
                yield return Image.FromStream(new System.IO.MemoryStream(item));
        }

        #region ToImages

        public static void ToImages()
        {
        }

        public static IEnumerable<Image> ToRasterImages(this ChromePdfRenderer container)
        {
            // A different callback type selects the overload that already yields Image objects, so
            // they are passed on unchanged.
            foreach (var item in container.ToPngs((Func<ChromePdfRenderer, int, Image, Image>)null))
                yield return item;
        }

        public static IEnumerable<Image> ToImages(this PdfPage container)
        {
            return container.ToImages();
        }

        #endregion

        public static string ToText(this ChromePdfRenderer container)
        {
            PdfContentNode content = PdfContentParser.Parse(container);
            var text = string
                .Join(string.Empty, content.ToTexts().ToList()).Trim();
            // Only CRLF pairs are removed, so a lone \n stays. For example, " Hi\r\nthere "
            // becomes "Hithere".
            return Regex.Replace(text, @"\r\n", string.Empty).Trim();
        }
    }
}
