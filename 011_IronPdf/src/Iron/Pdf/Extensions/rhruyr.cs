/*
 * Internal helpers for PDF output. One group turns text into and out of PDF string form using
 * big-endian UTF-16 bytes. A KaTeX extension builds an HTML fragment from embedded script and
 * style resources, and a builder joins such fragments with extra content. Other helpers map image
 * file extensions to image types and save bitmaps, and convert lengths between units by way of
 * millimetres. DocxRenderer wraps each Word-to-PDF render so that any failure is rethrown with its
 * own message and the original kept as the inner exception.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Process-wide switch shared through static state, so every instance and caller sees one
    /// value.
    /// </summary>
    internal class ExtensionState
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool isEnabled;

        public static bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            internal set
            {
                isEnabled = value;
            }
        }

        /// <summary>
        /// Sets the flag from whether rhrvkg.pukxbg(0) is non-zero. Being private, it can only be
        /// called from inside this class.
        /// </summary>
        private static void Enable()
        {
            IsEnabled = rhrvkg.pukxbg(0) != 0;
        }
    }

    /// <summary>
    /// Hidden from designers and code completion, and marked obsolete with a warning rather than an
    /// error, so existing callers still compile.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.Bindable(false)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.ObsoleteAttribute("Obsolete", false)]
    internal static class PdfTextEncoding
    {
        /// <summary>
        /// Text that does not begin with the marker string is returned unchanged. A null text
        /// throws at StartsWith.
        /// </summary>
        internal static string DecodeUnicodeString(string text)
        {
            if (text.StartsWith(rhrvkf.pukxbd(46769)))
            {
                global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
                // The loop starts past the marker and advances by a fixed stride. Each step reads
                // one character and, if present, its neighbour, and decodes them as one big-endian
                // UTF-16 unit.
                for (int i = rhrvkg.pukxbg(5); i < text.Length; i += rhrvkg.pukxbg(5))
                {
                    // The cast keeps only the low eight bits, so a character above 255 loses its
                    // high byte here.
                    byte b = (byte)text[i];
                    byte b2 = (byte)rhrvkg.pukxbg(1);
                    // A trailing character with no neighbour keeps the default byte set just
                    // above, so an odd-length input still decodes.
                    if (i + rhrvkg.pukxbg(0) < text.Length)
                    {
                        b2 = (byte)text[i + rhrvkg.pukxbg(0)];
                    }
                    byte[] array = new byte[rhrvkg.pukxbg(5)];
                    array[rhrvkg.pukxbg(1)] = b;
                    array[rhrvkg.pukxbg(0)] = b2;
                    byte[] bytes = array;
                    // Each step makes a new array and decodes it on its own. A surrogate pair
                    // split across two steps therefore does not combine into one character.
                    string @string = global::System.Text.Encoding.BigEndianUnicode.GetString(bytes);
                    stringBuilder.Append(@string);
                }
                return stringBuilder.ToString();
            }
            return text;
        }

        /// <summary>
        /// Works on the big-endian UTF-16 bytes, where each character is two bytes with the high
        /// byte first. It scans at a fixed stride and returns the first flag as soon as a scanned
        /// byte exceeds the threshold, otherwise the second. Empty text skips the loop and returns
        /// the second flag.
        /// </summary>
        internal static bool RequiresUnicode(string text)
        {
            byte[] bytes = global::System.Text.Encoding.BigEndianUnicode.GetBytes(text);
            for (int i = rhrvkg.pukxbg(1); i < bytes.Length; i += rhrvkg.pukxbg(5))
            {
                if (bytes[i] > rhrvkg.pukxbg(1))
                {
                    return rhrvkg.pukxbg(0) != 0;
                }
            }
            return rhrvkg.pukxbg(1) != 0;
        }

        /// <summary>
        /// Builds the result from a prefix, then appends each scanned byte as a char in the range 0
        /// to 255. This gives the byte-per-character form that DecodeUnicodeString reads back.
        /// </summary>
        internal static string EncodeUnicodeString(string text)
        {
            byte[] bytes = global::System.Text.Encoding.BigEndianUnicode.GetBytes(text);
            string result = rhrvkf.pukxbd(46813);
            for (int i = rhrvkg.pukxbg(1); i < bytes.Length; i += rhrvkg.pukxbg(5))
            {
                // A byte becomes a char with the same numeric value, so no information is lost
                // until the string is turned back into bytes.
                char c = (char)bytes[i];
                result += c.ToString();
                // The bounds check stops a read past the end when the stride lands on the last
                // byte.
                if (i + rhrvkg.pukxbg(0) < bytes.Length)
                {
                    char c2 = (char)bytes[i + rhrvkg.pukxbg(0)];
                    result += c2.ToString();
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Supplies the KaTeX script, its stylesheet and the render script as one content string
    /// through ufeigo, which ExtensionContentBuilder reads.
    /// </summary>
    internal class KatexMathExtension : rhruyj
    {
        /// <summary>
        /// Each get builds a new Lazy, so nothing is cached between accesses. Every read of Value
        /// opens the embedded stream and reads it to the end again.
        /// </summary>
        private static global::System.Lazy<string> KatexScript
        {
            get
            {
                return new global::System.Lazy<string>(() =>
                {
                    using (Stream stream = IronPdf.Extensions.Util.GetKatexMinJs())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                });
            }
        }

        private static global::System.Lazy<string> KatexStyle
        {
            get
            {
                return new global::System.Lazy<string>(() =>
                {
                    using (Stream stream = IronPdf.Extensions.Util.GetKatexMinCss())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            string css = reader.ReadToEnd();
                            // The raw CSS is placed between two fixed strings so it can be
                            // inserted as a style block.
                            return rhrvkf.pukxbd(46924) + css + rhrvkf.pukxbd(47058);
                        }
                    }
                });
            }
        }

        private static global::System.Lazy<string> KatexRenderScript
        {
            get
            {
                return new global::System.Lazy<string>(() =>
                {
                    using (Stream stream = IronPdf.Extensions.Util.GetKatexRenderJs())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Fills an array at indices given by rhrvkg.pukxbg with the script, a separator, the
        /// style, the same separator and the render script. It joins the array in index order.
        /// Every access rebuilds all three resources.
        /// </summary>
        public string ufeigo
        {
            get
            {
                string[] parts = new string[rhrvkg.pukxbg(2)];
                parts[rhrvkg.pukxbg(1)] = KatexScript.Value;
                parts[rhrvkg.pukxbg(0)] = rhrvkf.pukxbd(46857);
                parts[rhrvkg.pukxbg(5)] = KatexStyle.Value;
                parts[rhrvkg.pukxbg(4)] = rhrvkf.pukxbd(46857);
                parts[rhrvkg.pukxbg(8)] = KatexRenderScript.Value;
                return string.Concat(parts);
            }
        }
    }

    internal class ExtensionContentBuilder
    {
        /// <summary>
        /// Starts from an empty string and appends each extension's content behind a prefix, then
        /// the additional content behind a second prefix. With no extensions and no qualifying
        /// extra content, the result is empty.
        /// </summary>
        public static string CombineContent(global::System.Collections.Generic.IEnumerable<rhruyj> extensions, string additionalContent)
        {
            string text = string.Empty;
            foreach (rhruyj extension in extensions)
            {
                // Whether content is appended depends on the whitespace test matching the flag
                // derived from rhrvkg.pukxbg(1). ufeigo is read twice here, which for KaTeX means
                // the resources are loaded twice.
                if (string.IsNullOrWhiteSpace(extension.ufeigo) == (rhrvkg.pukxbg(1) != 0))
                {
                    text = string.Concat(text, rhrvkf.pukxbd(46103), extension.ufeigo);
                }
            }
            if (string.IsNullOrWhiteSpace(additionalContent) == (rhrvkg.pukxbg(1) != 0))
            {
                text = string.Concat(text, rhrvkf.pukxbd(46125), additionalContent);
            }
            return text;
        }
    }

    internal class ImageFileHelper
    {
        /// <summary>
        /// Compares the extension, including its dot, with plain string equality, so the match is
        /// case-sensitive. A path with no extension, a null path or an unlisted extension falls
        /// through to the final return, which gives the same type as the first branch.
        /// </summary>
        public IronPdf.Imaging.ImageType GetImageType(string filePath)
        {
            string extension = global::System.IO.Path.GetExtension(filePath);
            if (extension == rhrvkf.pukxbd(46112))
            {
                return (IronPdf.Imaging.ImageType)rhrvkg.pukxbg(4);
            }
            if (extension == rhrvkf.pukxbd(46150) || extension == rhrvkf.pukxbd(46274))
            {
                return (IronPdf.Imaging.ImageType)rhrvkg.pukxbg(5);
            }
            if (extension == rhrvkf.pukxbd(46147) || extension == rhrvkf.pukxbd(46280))
            {
                return (IronPdf.Imaging.ImageType)rhrvkg.pukxbg(2);
            }
            if (extension == rhrvkf.pukxbd(46208))
            {
                return (IronPdf.Imaging.ImageType)rhrvkg.pukxbg(8);
            }
            if (extension == rhrvkf.pukxbd(46263) || extension == rhrvkf.pukxbd(46294))
            {
                return (IronPdf.Imaging.ImageType)rhrvkg.pukxbg(0);
            }
            return (IronPdf.Imaging.ImageType)rhrvkg.pukxbg(4);
        }

        /// <summary>
        /// The format starts at the Default value, so an ImageType not listed keeps that value.
        /// Tiff and MultiPageTiff map to the same format.
        /// </summary>
        public void SaveImage(IronSoftware.Drawing.AnyBitmap image, IronPdf.Imaging.ImageType imageType, string filePath)
        {
            IronSoftware.Drawing.AnyBitmap.ImageFormat imageFormat = (IronSoftware.Drawing.AnyBitmap.ImageFormat)rhrvkg.pukxbg(1);
            switch (imageType)
            {
                case IronPdf.Imaging.ImageType.Gif:
                    imageFormat = (IronSoftware.Drawing.AnyBitmap.ImageFormat)rhrvkg.pukxbg(0);
                    break;
                case IronPdf.Imaging.ImageType.Jpeg:
                    imageFormat = (IronSoftware.Drawing.AnyBitmap.ImageFormat)rhrvkg.pukxbg(4);
                    break;
                case IronPdf.Imaging.ImageType.Png:
                    imageFormat = (IronSoftware.Drawing.AnyBitmap.ImageFormat)rhrvkg.pukxbg(8);
                    break;
                case IronPdf.Imaging.ImageType.Tiff:
                    imageFormat = (IronSoftware.Drawing.AnyBitmap.ImageFormat)rhrvkg.pukxbg(5);
                    break;
                case IronPdf.Imaging.ImageType.MultiPageTiff:
                    imageFormat = (IronSoftware.Drawing.AnyBitmap.ImageFormat)rhrvkg.pukxbg(5);
                    break;
                case IronPdf.Imaging.ImageType.Default:
                    imageFormat = (IronSoftware.Drawing.AnyBitmap.ImageFormat)rhrvkg.pukxbg(1);
                    break;
            }
            string directoryName = global::System.IO.Path.GetDirectoryName(filePath);
            // The directory is created only when the whitespace test on the parent path matches
            // the flag. CreateDirectory does nothing if the directory already exists.
            if (string.IsNullOrWhiteSpace(directoryName) == (rhrvkg.pukxbg(1) != 0))
            {
                global::System.IO.Directory.CreateDirectory(directoryName);
            }
            // The third argument is passed unchanged to AnyBitmap.SaveAs.
            image.SaveAs(filePath, imageFormat, rhrvkg.pukxbg(17));
        }
    }

    internal static class MeasurementUnitExtensions
    {
        /// <summary>
        /// Converts in two steps. The first switch turns the input into millimetres and the second
        /// turns millimetres into the target unit, so each unit needs only one rule each way. Pixel
        /// conversions use dpi, and a dpi of zero gives infinity in the first step. Any unit not
        /// listed throws ArgumentOutOfRangeException.
        /// </summary>
        public static double ConvertUnit(this double value, IronPdf.Editing.MeasurementUnit fromUnit, IronPdf.Editing.MeasurementUnit toUnit, double dpi = 96.0, double? referenceSize = null)
        {
            double num = rhrvkg.pukxbj(8);
            switch (fromUnit)
            {
                case IronPdf.Editing.MeasurementUnit.Inch:
                    num = value * rhrvkg.pukxbj(10);
                    break;
                case IronPdf.Editing.MeasurementUnit.Millimeter:
                    num = value;
                    break;
                case IronPdf.Editing.MeasurementUnit.Centimeter:
                    num = value * rhrvkg.pukxbj(9);
                    break;
                case IronPdf.Editing.MeasurementUnit.Pixel:
                    num = value * rhrvkg.pukxbj(10) / dpi;
                    break;
                case IronPdf.Editing.MeasurementUnit.Points:
                    num = value * rhrvkg.pukxbj(23);
                    break;
                // Percentage needs referenceSize, taken as a length in millimetres. Without it, an
                // ArgumentNullException is thrown before any arithmetic.
                case IronPdf.Editing.MeasurementUnit.Percentage:
                    {
                        double? num2 = referenceSize;
                        bool hasValue = num2 != null;
                        if (!hasValue)
                        {
                            throw new global::System.ArgumentNullException(rhrvkf.pukxbd(53245), rhrvkf.pukxbd(52407));
                        }
                        double valueOrDefault = num2.GetValueOrDefault();
                        // The value is rounded first using the default to-even rounding, so 2.5
                        // becomes 2 and 3.5 becomes 4 before scaling by the reference size.
                        num = global::System.Math.Round(value) * valueOrDefault / rhrvkg.pukxbj(0);
                        break;
                    }
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
            double num3 = rhrvkg.pukxbj(8);
            switch (toUnit)
            {
                case IronPdf.Editing.MeasurementUnit.Inch:
                    num3 = num * rhrvkg.pukxbj(26);
                    break;
                case IronPdf.Editing.MeasurementUnit.Millimeter:
                    num3 = num;
                    break;
                case IronPdf.Editing.MeasurementUnit.Centimeter:
                    num3 = num * rhrvkg.pukxbj(27);
                    break;
                case IronPdf.Editing.MeasurementUnit.Pixel:
                    num3 = num * (dpi / rhrvkg.pukxbj(10));
                    break;
                case IronPdf.Editing.MeasurementUnit.Points:
                    num3 = num * rhrvkg.pukxbj(19);
                    break;
                case IronPdf.Editing.MeasurementUnit.Percentage:
                    {
                        double? num4 = referenceSize;
                        bool hasValue2 = num4 != null;
                        if (!hasValue2)
                        {
                            throw new global::System.ArgumentNullException(rhrvkf.pukxbd(53245), rhrvkf.pukxbd(52407));
                        }
                        double valueOrDefault2 = num4.GetValueOrDefault();
                        // A reference size of zero does not throw. Double division gives infinity,
                        // or NaN when num is also zero.
                        num3 = num / valueOrDefault2 * rhrvkg.pukxbj(0);
                        break;
                    }
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
            return num3;
        }
    }

    /// <summary>
    /// Wraps the rhruyp renderer. The path, bytes and stream overloads share one instance created
    /// in the constructor, while the async and mail-merge methods create a fresh rhruyp on each
    /// call.
    /// </summary>
    internal class DocxRenderer
    {
        private readonly rhruyp renderer;

        public DocxRenderer()
        {
            renderer = new rhruyp();
        }

        /// <summary>
        /// Contains no await, so the render runs synchronously on the caller's thread. Any
        /// exception is wrapped in the catch and then stored in the returned task instead of being
        /// thrown straight from the call.
        /// </summary>
        public async Task<rhruyq> RenderDocxAsPdfAsync(string wordDocumentPath)
        {
            try
            {
                rhruyp documentRenderer = new rhruyp();
                rhruyq result = documentRenderer.lyyonf(wordDocumentPath);
                return result;
            }
            catch (global::System.Exception ex)
            {
                // Each method wraps the error in a plain Exception whose message puts the original
                // message between two fixed strings. The original is kept as InnerException for
                // its type and stack trace.
                throw new global::System.Exception(rhrvkf.pukxbd(63161) + ex.Message + rhrvkf.pukxbd(63240), ex);
            }
        }

        /// <summary>
        /// Runs the mail-merge render synchronously, like the method above, and reports failures
        /// through the returned task.
        /// </summary>
        public async Task<rhruyq> RenderDocxMailMergeAsPdfAsync<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
        {
            try
            {
                rhruyp documentRenderer = new rhruyp();
                rhruyq result = documentRenderer.lyyonk<TRecipientsDataModel>(recipientsData, wordDocumentPath);
                return result;
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.Exception(rhrvkf.pukxbd(50676) + ex.Message + rhrvkf.pukxbd(51782), ex);
            }
        }

        /// <summary>
        /// Uses the shared renderer. Calls from several threads at once share that single instance.
        /// </summary>
        public rhruyq RenderDocxAsPdf(string wordDocumentPath)
        {
            rhruyq result;
            try
            {
                rhruyq document = renderer.lyyonf(wordDocumentPath);
                result = document;
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.Exception(rhrvkf.pukxbd(61894) + ex.Message + rhrvkf.pukxbd(61931), ex);
            }
            return result;
        }

        /// <summary>
        /// Renders from document bytes held in memory through the shared renderer.
        /// </summary>
        public rhruyq RenderDocxAsPdf(byte[] documentData)
        {
            rhruyq result;
            try
            {
                rhruyq document = renderer.lyyong(documentData);
                result = document;
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.Exception(rhrvkf.pukxbd(61948) + ex.Message + rhrvkf.pukxbd(63032), ex);
            }
            return result;
        }

        /// <summary>
        /// Renders from a stream, which the method passes on and does not dispose.
        /// </summary>
        public rhruyq RenderDocxAsPdf(global::System.IO.Stream documentStream)
        {
            rhruyq result;
            try
            {
                rhruyq document = renderer.lyyonh(documentStream);
                result = document;
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.Exception(rhrvkf.pukxbd(63034) + ex.Message + rhrvkf.pukxbd(63087), ex);
            }
            return result;
        }

        /// <summary>
        /// Synchronous form of the mail-merge render. It uses a new rhruyp each time rather than
        /// the shared field.
        /// </summary>
        public rhruyq RenderDocxMailMergeAsPdf<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
        {
            rhruyq result;
            try
            {
                rhruyp documentRenderer = new rhruyp();
                rhruyq document = documentRenderer.lyyonk<TRecipientsDataModel>(recipientsData, wordDocumentPath);
                result = document;
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.Exception(rhrvkf.pukxbd(63081) + ex.Message + rhrvkf.pukxbd(63131), ex);
            }
            return result;
        }
    }
}
