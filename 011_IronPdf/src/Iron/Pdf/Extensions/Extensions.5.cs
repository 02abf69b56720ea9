using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using IronPdf;
using IronPdf.Editing;
using IronPdf.Imaging;
using IronPdf.Rendering;
using IronSoftware.Drawing;
namespace Iron.Pdf.Extensions
{
    internal static class ExceptionHelper
    {
        /// <summary>
        /// Applies <see cref="Exception.InnerException"/> recursively.
        /// </summary>
        /// <param name="exception">The exception to be applied.</param>
        /// <returns>A new, fixed exception, or <see langword="null"/> if <paramref name="exception"/> is <see langword="null"/>.</returns>
        public static Exception FixException(this Exception exception)
        {
            // Ends the recursion at the innermost exception.
            if (exception == null)
                return null;

            // Every inner exception of an aggregate is rebuilt, not just the first. The result
            // keeps only messages and nesting; the original exception types and stack traces are
            // not carried over.
            if (exception is AggregateException aggregateException)
                return new AggregateException(exception.Message, aggregateException.InnerExceptions.Select(x => x.FixException()));

            // Recursion depth equals the length of the InnerException chain.
            return new Exception(exception.Message, exception.InnerException.FixException());
        }
    }
    /// <summary>
    /// Helper methods for the string data type.
    /// </summary>
    internal static class WhitespaceHelper
    {
        /// <summary>
        /// Cleans whitespace in the input string
        /// </summary>
        /// <param name="strValue">The String containing extra whitespace</param>
        /// <returns>Cleaned up String.</returns>
        internal static string CleanWhitespace(string strValue)
        {
            // The replacements run in this order and each works on the previous result, so
            // reordering can change what later patterns see and match.
            strValue = ReplaceString(strValue, emitvg.tsmsuy(29402), emitvg.tsmsuy(29383));
            strValue = ReplaceString(strValue, emitvg.tsmsuy(29417), emitvg.tsmsuy(29373));
            strValue = ReplaceString(strValue, emitvg.tsmsuy(29248), emitvg.tsmsuy(29306));
            strValue = ReplaceString(strValue, emitvg.tsmsuy(29296), emitvg.tsmsuy(29291));
            strValue = ReplaceString(strValue, emitvg.tsmsuy(29240), emitvg.tsmsuy(30153));
            strValue = ReplaceString(strValue, emitvg.tsmsuy(30144), emitvg.tsmsuy(30205));
            // These two patterns share one replacement value.
            strValue = ReplaceString(strValue, emitvg.tsmsuy(30197), emitvg.tsmsuy(30092));
            strValue = ReplaceString(strValue, emitvg.tsmsuy(30137), emitvg.tsmsuy(30092));

            return strValue;
        }

        /// <summary>
        /// Universal String-to-String search and replace method.
        /// </summary>
        /// <param name="originalString">The String to perform the Search and Replace action.</param>
        /// <param name="searchString">The String to search for, eg "test".</param>
        /// <param name="replacementString">The String to be swapped in, eg "REPLACE."</param>
        /// <returns>
        /// The original String with all instances of `searchString` replaced by `replacementString.
        /// For example: Input: Original = "Hello Earth!", Search ="Earth", Replace ="World"
        /// Output:Result = "Hello World!"
        /// </returns>
        internal static string ReplaceString(string originalString, string searchString, string replacementString)
        {
            // A null input returns null rather than an empty string.
            if (originalString is null) { return null; }
            var sbReturnString = new StringBuilder();
            var intPosition = 0;
            // Matching is case-insensitive under the invariant culture, and the search runs over
            // originalString, not the output, so replacement text is never rescanned and matches
            // never overlap. Example: "aXbx" with search "x" and replacement "-" gives "a-b-".
            // First "a" and "-" are appended and the position moves to 2, then "b" and "-" with
            // position 4, and the empty tail ends it.
            for (var intFound = searchString == string.Empty ? -1 : originalString.IndexOf(searchString, StringComparison.InvariantCultureIgnoreCase); intFound != -1;
                intFound = originalString.IndexOf(searchString, intFound, StringComparison.InvariantCultureIgnoreCase))
            {
                sbReturnString.Append(originalString.Substring(intPosition, intFound - intPosition));
                sbReturnString.Append(replacementString);
                intFound += searchString.Length;
                intPosition = intFound;
            }

            // Appends the text after the last match, or the whole input when nothing matched.
            sbReturnString.Append(originalString.Substring(intPosition));
            return sbReturnString.ToString();
        }
    }
    /// <summary>
    /// Mapping profile between Chrome and Docx PDF render options.
    /// </summary>
    internal class RenderOptionsMappingProfile : AutoMapper.ags
    {
        public RenderOptionsMappingProfile()
        {
            // Both directions are registered so options can be copied either way. Members are
            // matched by name, so a property renamed on one side only is no longer copied by
            // convention.
            CreateMap<ChromePdfRenderOptions, DocxPdfRenderOptions>();

            CreateMap<DocxPdfRenderOptions, ChromePdfRenderOptions>();
        }
    }
    /// <summary>
    /// Provides information about the assembly.
    /// </summary>
    internal class ProductInfo : emitho
    {
        /// <summary>
        /// Gets the containing assembly.
        /// </summary>
        public Assembly srcAssembly { get => typeof(PdfDocument).Assembly; }

        /// <summary>
        /// Gets the date the assembly was built.
        /// </summary>
        public DateTime BuildDateTime { get => new IronPdfLicenseHelper().GetBuildTime(); }

        /// <summary>
        /// Gets the product name.
        /// </summary>
        public string ProductName => emitvg.tsmsuy(28324);

        /// <summary>
        /// Gets the product version.
        /// </summary>
        public string ProductVersion => emitvg.tsmsuy(28234);

        /// <summary>
        /// Gets the copyright information associated with the containing assembly.
        /// </summary>
        public string ProductCopyright { get { return emitvg.tsmsuy(28182); } }

        public string AssemblyProduct
        {
            get
            {
                return emitvg.tsmsuy(20892);
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                return emitvg.tsmsuy(20899);
            }
        }

        public string AssemblyCompany
        {
            get
            {
                return emitvg.tsmsuy(20765);
            }
        }

        /// <summary>
        /// Format of the filepath
        /// </summary>
        public string FilePathFormat
        {
            get
            {
                return emitvg.tsmsuy(20703);
            }
        }

        /// <summary>
        /// Format of the message
        /// </summary>
        public string MessageFormat
        {
            get
            {
                return emitvg.tsmsuy(20716);
            }
        }

        /// <summary>
        /// Format of the message when fallback value is present
        /// </summary>
        public string FallbackMessageFormat
        {
            get
            {
                return emitvg.tsmsuy(20551);
            }
        }
        /// <summary>
        /// Format of message when the resx argument value is null or empty
        /// </summary>
        public string EmptyArgumentMessageFormat
        {
            get
            {
                return emitvg.tsmsuy(20504);
            }
        }
    }

    /// <summary>
    /// Helpers for loading embedded images and building user agent strings.
    /// </summary>
    internal static class EmbeddedResourceHelper
    {
        /// <summary>
        /// Loads an image from the embedded resources. 
        /// </summary>
        /// <returns>Image instance.</returns>
        internal static AnyBitmap LoadImageOcrBlackList()
        {
            // The lock makes the first load run once. Later calls return the cached bitmap, which
            // all callers share, so none of them should dispose or alter it.
            lock (imageLock)
            {
                if (imgOcrBlackList != null)
                {
                    return imgOcrBlackList;
                }
                var assembly = typeof(PdfDocument).Assembly;
                string filename;
                // The platform value selects the resource file. An unmatched platform falls back
                // to the same file as the first branch.
                var platform = emithf.dliigt();
                if (platform == emitvg.tsmsuy(20525))
                    filename = emitvg.tsmsuy(21442);
                else if (platform == emitvg.tsmsuy(21471))
                    filename = emitvg.tsmsuy(21480);
                else if (platform == emitvg.tsmsuy(21456))
                    filename = emitvg.tsmsuy(21431);
                else if (platform == emitvg.tsmsuy(21451))
                    filename = emitvg.tsmsuy(21366);
                else
                    filename = emitvg.tsmsuy(21442);
                // Manifest resource names carry a namespace prefix, so the file is found by a
                // case-insensitive suffix. First throws InvalidOperationException if no name ends
                // with it, and takes the first name if several do.
                var filepath = assembly.GetManifestResourceNames().First(n => n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));

                using (assembly.GetManifestResourceStream(filepath))
                {
                    imgOcrBlackList = AnyBitmap.FromStream(assembly.GetManifestResourceStream(filepath));
                }
                return imgOcrBlackList;
            }
        }
        /// <summary>
        /// Loads an image from the embedded resources. 
        /// </summary>
        /// <returns>Image instance.</returns>
        internal static AnyBitmap LoadImageOcrWhiteList()
        {
            lock (imageLock)
            {
                if (imgOcrWhiteList != null)
                {
                    return imgOcrWhiteList;
                }

                var assembly = typeof(PdfDocument).Assembly;
                emithf.dliigt();
                // One file serves every platform here.
                string filename = emitvg.tsmsuy(21307);
                var filepath = assembly.GetManifestResourceNames().First(n => n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));

                using (assembly.GetManifestResourceStream(filepath))
                {
                    imgOcrWhiteList = AnyBitmap.FromStream(assembly.GetManifestResourceStream(filepath));
                }
                return imgOcrWhiteList;
            }
        }
        /// <summary>
        /// Loads an image from the embedded resources. 
        /// </summary>
        /// <returns>Image instance.</returns>
        internal static AnyBitmap LoadImageNearOcrBlackList()
        {
            lock (imageLock)
            {
                if (imgNearOcrBlackList != null)
                {
                    return imgNearOcrBlackList;
                }

                var assembly = typeof(PdfDocument).Assembly;
                string filename;
                var platform = emithf.dliigt();
                // As above, an unmatched platform gets the first branch's file.
                if (platform == emitvg.tsmsuy(21215))
                    filename = emitvg.tsmsuy(21174);
                else if (platform == emitvg.tsmsuy(21206))
                    filename = emitvg.tsmsuy(21956);
                else if (platform == emitvg.tsmsuy(21217))
                    filename = emitvg.tsmsuy(21990);
                else if (platform == emitvg.tsmsuy(21130))
                    filename = emitvg.tsmsuy(21924);
                else
                    filename = emitvg.tsmsuy(21174);
                var filepath = assembly.GetManifestResourceNames().First(n => n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));

                using (var stream = assembly.GetManifestResourceStream(filepath))
                {
                    imgNearOcrBlackList = AnyBitmap.FromStream(stream);
                }
                return imgNearOcrBlackList;
            }
        }

        /// <summary>
        /// Gets the operating system part of a browser user agent.
        /// </summary>
        /// <returns></returns>
        internal static string GetBrowserUserAgent()
        {
            // Returns only the operating-system fragment; the overload below appends the rest.
            string os;
            var platform = emithf.dliigt();
            if (platform == emitvg.tsmsuy(21784))
                os = emitvg.tsmsuy(21648);
            else if (platform == emitvg.tsmsuy(21810))
                os = emitvg.tsmsuy(21676);
            else if (platform == emitvg.tsmsuy(21813))
                os = emitvg.tsmsuy(21630);
            else
                os = emitvg.tsmsuy(21520);
            return os;
        }

        internal static string GetBrowserUserAgent(string platform)
        {
            // The platform argument is checked on its own and can differ from the platform
            // detected inside GetBrowserUserAgent(). Only a match on the first value adds os to
            // the comment.
            string os = emitqs.pcolcd() ? emitvg.tsmsuy(21546) : emitvg.tsmsuy(21555);
            string comment;
            if (platform == emitvg.tsmsuy(21538))
                comment = emitvg.tsmsuy(21540) + os;
            else
                comment = emitvg.tsmsuy(22427);
            // The result is the detected OS fragment, then a separator, then the comment.
            return GetBrowserUserAgent() + emitvg.tsmsuy(22456) + comment;
        }
        /// <summary>
        /// The cached bitmaps stay null until first loaded, and nothing in this class clears them,
        /// so once loaded an image is never decoded again.
        /// </summary>
        private static Mutex imageLock = new Mutex();
        private static AnyBitmap imgOcrBlackList = null;
        private static AnyBitmap imgNearOcrBlackList = null;
        private static AnyBitmap imgOcrWhiteList = null;
    }
    internal class RuntimeFlag
    {
        /// <summary>
        /// IsSet stays false until assigned.
        /// </summary>
        public static bool IsSet { get; internal set; }

        private static void Initialize()
        {
            IsSet = emitvh.tsmsvb(0) != 0;
        }
    }

    /// <summary>
    /// Conversions between big-endian Unicode byte text and strings.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [Bindable(false)]
    [Obsolete("Obsolete", false)]
    internal static class LegacyStringEncoding
    {
        /// <summary>
        /// Decodes a prefixed big-endian Unicode byte string into a standard string.
        /// </summary>
        internal static string DecodeBigEndian(string text)
        {
            // Text without the prefix is returned unchanged. A null text throws.
            if (text.StartsWith(emitvg.tsmsuy(22368)))
            {
                var str = new StringBuilder();
                for (var i = emitvh.tsmsvb(4); i < text.Length; i += emitvh.tsmsvb(4))
                {
                    // The cast keeps only the low 8 bits of each char, so the input must hold one
                    // byte value per char, as EncodeBigEndian produces.
                    byte byte1 = (byte)text[i];
                    byte byte2 = (byte)emitvh.tsmsvb(1);

                    // A trailing byte with no partner is paired with a fixed filler byte, so every
                    // decoded unit has two bytes.
                    if (i + emitvh.tsmsvb(0) < text.Length)
                    {
                        byte2 = (byte)text[i + emitvh.tsmsvb(0)];
                    }

                    var dataToConvert = new byte[] { byte1, byte2 };
                    var outStr = Encoding.BigEndianUnicode.GetString(dataToConvert);
                    str.Append(outStr);
                }

                return str.ToString();
            }

            return text;
        }

        /// <summary>
        /// Tells whether the input string is multi-byte
        /// </summary>
        internal static bool IsMultiByte(string text)
        {
            // Empty text yields no bytes, skips the loop and gets the fall-through result.
            // Otherwise the method returns at the first byte over the threshold.
            var arr1 = Encoding.BigEndianUnicode.GetBytes(text);
            for (var i = emitvh.tsmsvb(1); i < arr1.Length; i += emitvh.tsmsvb(4))
            {
                if (arr1[i] > emitvh.tsmsvb(1))
                {
                    return emitvh.tsmsvb(0) != 0;
                }
            }

            return emitvh.tsmsvb(1) != 0;
        }

        /// <summary>
        /// Encodes a string as prefixed big-endian Unicode byte text.
        /// </summary>
        internal static string EncodeBigEndian(string text)
        {
            // Each byte becomes one char in the range 0–255, so the result is byte text, not
            // readable Unicode. The bounds check guards an odd trailing byte.
            var arr1 = Encoding.BigEndianUnicode.GetBytes(text);
            var dataFixed = emitvg.tsmsuy(22293);
            for (var i = emitvh.tsmsvb(1); i < arr1.Length; i += emitvh.tsmsvb(4))
            {
                char tmp = (char)arr1[i];
                dataFixed += tmp;
                if (i + emitvh.tsmsvb(0) < arr1.Length)
                {
                    char tmp2 = (char)arr1[i + emitvh.tsmsvb(0)];
                    dataFixed += tmp2;
                }
            }

            return dataFixed;
        }
    }

    /// <summary>
    /// An extension class for <see cref="SixLabors.ImageSharp"/> library.
    /// </summary>
    internal static class ImageSaveExtensions
    {
        /// <summary>
        /// Converts a string to its respective image type.
        /// </summary>
        /// <param name="filePath">The input filePath containing the file extension.</param>
        /// <returns>The respective ImageType. Returns <see cref="ImageType.Png"/> if the extension is not recognized.</returns>
        public static ImageType ToImageType(this string filePath)
        {
            // Path.GetExtension includes the leading dot and gives an empty string when there is
            // no extension. The comparison is ordinal and ignores case, so only the spellings
            // listed match, in any letter case, and everything else becomes Png.
            string datatype = Path.GetExtension(filePath);
            ImageType type;
            // Jpeg, Tiff and Bitmap each accept two spellings.
            if (string.Equals(datatype, emitvg.tsmsuy(22383), StringComparison.OrdinalIgnoreCase)) type = ImageType.Png;
            else if (string.Equals(datatype, emitvg.tsmsuy(22373), StringComparison.OrdinalIgnoreCase)) type = ImageType.Jpeg;
            else if (string.Equals(datatype, emitvg.tsmsuy(22302), StringComparison.OrdinalIgnoreCase)) type = ImageType.Jpeg;
            else if (string.Equals(datatype, emitvg.tsmsuy(22288), StringComparison.OrdinalIgnoreCase)) type = ImageType.Tiff;
            else if (string.Equals(datatype, emitvg.tsmsuy(22286), StringComparison.OrdinalIgnoreCase)) type = ImageType.Tiff;
            else if (string.Equals(datatype, emitvg.tsmsuy(22272), StringComparison.OrdinalIgnoreCase)) type = ImageType.Gif;
            else if (string.Equals(datatype, emitvg.tsmsuy(22277), StringComparison.OrdinalIgnoreCase)) type = ImageType.Bitmap;
            else if (string.Equals(datatype, emitvg.tsmsuy(22214), StringComparison.OrdinalIgnoreCase)) type = ImageType.Bitmap;
            else type = ImageType.Png;
            return type;
        }

        /// <summary>
        /// Saves an image at the specified location in the specified format.
        /// </summary>
        /// <param name="image">The image to save.</param>
        /// <param name="format">The file format to save the image as.</param>
        /// <param name="fileName">The file path to save the image to.</param>
        public static void SaveAs(this SixLabors.ImageSharp.Image image, ImageType format, string fileName)
        {
            // Convert Image type to respective ImageFormat.
            AnyBitmap.ImageFormat imgFormat;
            switch (format)
            {
                case ImageType.Bitmap: imgFormat = AnyBitmap.ImageFormat.Bmp; break;
                case ImageType.Tiff: imgFormat = AnyBitmap.ImageFormat.Tiff; break;
                case ImageType.Png: imgFormat = AnyBitmap.ImageFormat.Png; break;
                case ImageType.Jpeg: imgFormat = AnyBitmap.ImageFormat.Jpeg; break;
                case ImageType.Gif: imgFormat = AnyBitmap.ImageFormat.Gif; break;
                // Values not listed fall back to Bmp here, while ToImageType falls back to Png.
                default: imgFormat = AnyBitmap.ImageFormat.Bmp; break;
            }
            // Saving to a path fails if its folder is missing, so the folder is created first. A
            // bare file name has no directory part and is written relative to the current
            // directory.
            var directory = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrWhiteSpace(directory))
                Directory.CreateDirectory(directory);
            // The quality argument reaches only the Jpeg and Webp encoders.
            image.SaveWithFormat(fileName, imgFormat, quality: emitvh.tsmsvb(21));
        }

        /// <summary>
        /// Sets the resolution of a PDF image.
        /// </summary>
        /// <param name="pdfImage">The input PDF image.</param>
        /// <param name="resolution">The intended resolution of the image.</param>
        public static void SetResolution(this SixLabors.ImageSharp.Image pdfImage, int resolution)
        {
            // Both axes get the same value, read as pixels per inch because of the unit set below.
            pdfImage.Metadata.HorizontalResolution = resolution;
            pdfImage.Metadata.VerticalResolution = resolution;
            pdfImage.Metadata.ResolutionUnits = SixLabors.ImageSharp.Metadata.PixelResolutionUnit.PixelsPerInch;
        }

        // Saves a PDF image with the input format.
        private static void SaveWithFormat(this SixLabors.ImageSharp.Image image, string fileName, AnyBitmap.ImageFormat format, int quality = 100)
        {
            var encoder = format.GetEncoder(quality);
            // The encoder is passed explicitly, so the file's bytes follow the format argument,
            // not the file extension.
            image.Save(fileName, encoder);
        }

        // Selects the right ImageSharp encoder corresponding to the input ImageFormat
        private static SixLabors.ImageSharp.Formats.IImageEncoder GetEncoder(this AnyBitmap.ImageFormat format, int quality)
        {
            SixLabors.ImageSharp.Formats.IImageEncoder encoder;
            switch (format)
            {
                case AnyBitmap.ImageFormat.Jpeg:
                    encoder = new SixLabors.ImageSharp.Formats.Jpeg.JpegEncoder() { Quality = quality };
                    break;
                case AnyBitmap.ImageFormat.Gif:
                    encoder = new SixLabors.ImageSharp.Formats.Gif.GifEncoder();
                    break;

                case AnyBitmap.ImageFormat.Png:
                    encoder = new SixLabors.ImageSharp.Formats.Png.PngEncoder();
                    break;

                case AnyBitmap.ImageFormat.Webp:
                    encoder = new SixLabors.ImageSharp.Formats.Webp.WebpEncoder() { Quality = quality };
                    break;

                case AnyBitmap.ImageFormat.Tiff:
                    // LZW is lossless, so Tiff output keeps every pixel.
                    encoder = new SixLabors.ImageSharp.Formats.Tiff.TiffEncoder()
                    {
                        Compression = SixLabors.ImageSharp.Formats.Tiff.Constants.TiffCompression.Lzw
                    };
                    break;

                default:
                    // Formats with no case of their own, including Bmp, get a 32-bit BMP encoder.
                    encoder = new SixLabors.ImageSharp.Formats.Bmp.BmpEncoder()
                    {
                        BitsPerPixel = SixLabors.ImageSharp.Formats.Bmp.BmpBitsPerPixel.Pixel32,
                        SupportTransparency = emitvh.tsmsvb(0) != 0
                    };
                    break;
            }

            return encoder;
        }
    }

    /// <summary>
    /// Conversion helpers between measurement units.
    /// </summary>
    internal static class MeasurementConverter
    {
        /// <summary>
        /// Converts margin from one unit to another. This method assumes 96 DPI by default. Another DPI can be passed as an argument
        /// 
        /// </summary>
        /// <param name="margin"> The amount in terms of inputMeasurementUnit to be converted</param>
        /// <param name="inputMeasurementUnit">Input Measurement unit to convert from</param>
        /// <param name="outputMeasurementUnit">Target Measurement unit to convert to</param>
        /// <param name="dpi"> This defaults to 96. Its the conversion factor </param>
        /// <param name="totalLengthOfSide">
        /// Required only when the input margin is in percentage. This value is 
        /// used in conjunction with the margin to calculate the equivalent amount in outputMeasurementUnit.
        /// </param>
        /// <returns>Amount converted from inputMeasurementUnit to outputMeasurementUnit.</returns>
        public static double ConvertUnit(this double margin, MeasurementUnit inputMeasurementUnit,
            MeasurementUnit outputMeasurementUnit, double dpi = 96d,
            double? totalLengthOfSide = default)
        {
            // Every input is first brought to millimetres and then converted to the output unit,
            // so adding a unit needs a case in both switches. An unhandled unit throws
            // ArgumentOutOfRangeException.
            var millimeters = emitvh.tsmsve(0);
            switch (inputMeasurementUnit)
            {
                case MeasurementUnit.Inch:
                    millimeters = margin * emitvh.tsmsve(5);
                    break;
                case MeasurementUnit.Millimeter:
                    millimeters = margin;
                    break;
                case MeasurementUnit.Centimeter:
                    millimeters = margin * emitvh.tsmsve(4);
                    break;
                case MeasurementUnit.Pixel:
                    // Pixels are scaled like inches and then divided by dpi, so one pixel counts
                    // as 1/dpi of an inch. The Pixel output case reverses this, so a
                    // pixel-to-pixel conversion at the same dpi returns the input.
                    millimeters = margin * emitvh.tsmsve(5) / dpi;
                    break;
                case MeasurementUnit.Points:
                    millimeters = margin * emitvh.tsmsve(13);
                    break;
                case MeasurementUnit.Percentage:
                    // roundoff to prevent precision issues.
                    var _tempval2 = totalLengthOfSide;
                    // Percentage needs totalLengthOfSide on whichever side uses it. A missing
                    // value throws ArgumentNullException before any arithmetic.
                    if (!_tempval2.HasValue) throw new ArgumentNullException(emitvg.tsmsuy(19950), emitvg.tsmsuy(19943));
                    var _tempval = _tempval2.GetValueOrDefault();
                    // Percentage input rounds the margin to a whole number first, using
                    // Math.Round's default round-half-to-even rule, so 12.6 counts as 13 and 12.5
                    // as 12. The product is stored as millimetres, so totalLengthOfSide must be
                    // given in millimetres.
                    millimeters = Math.Round(margin) * _tempval / emitvh.tsmsve(14);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            var convertedValue = emitvh.tsmsve(0);
            switch (outputMeasurementUnit)
            {
                case MeasurementUnit.Inch:
                    convertedValue = millimeters * emitvh.tsmsve(15);
                    break;
                case MeasurementUnit.Millimeter:
                    convertedValue = millimeters;
                    break;
                case MeasurementUnit.Centimeter:
                    convertedValue = millimeters * emitvh.tsmsve(16);
                    break;
                case MeasurementUnit.Pixel:
                    convertedValue = millimeters * (dpi / emitvh.tsmsve(5));
                    break;
                case MeasurementUnit.Points:
                    convertedValue = millimeters * emitvh.tsmsve(12);
                    break;
                case MeasurementUnit.Percentage:
                    var _tempval2 = totalLengthOfSide;
                    if (!_tempval2.HasValue) throw new ArgumentNullException(emitvg.tsmsuy(19950), emitvg.tsmsuy(19943));
                    var _tempval = _tempval2.GetValueOrDefault();
                    // This is double division, so a zero totalLengthOfSide gives Infinity or NaN
                    // instead of throwing. Percentage in and out use the same scale, so a
                    // percentage-to-percentage conversion returns the rounded margin, e.g. 12.5
                    // gives 12.
                    convertedValue = millimeters / _tempval * emitvh.tsmsve(14);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return convertedValue;
        }
    }

    /// <summary>
    /// An extension class for <see cref="PdfPageRotation"/> class.
    /// </summary>
    internal static class PageRotationExtensions
    {
        internal static string TopLevelSettings(this PdfPageRotation rotation)
        {
            string direction;
            // Any rotation other than the three clockwise values, including none, gets the default
            // text.
            switch (rotation)
            {
                case PdfPageRotation.Clockwise90:
                    direction = emitvg.tsmsuy(19873); break;
                case PdfPageRotation.Clockwise180:
                    direction = emitvg.tsmsuy(19791); break;
                case PdfPageRotation.Clockwise270:
                    direction = emitvg.tsmsuy(19779); break;
                default:
                    direction = emitvg.tsmsuy(19783); break;
            }
            return direction;
        }
    }
}
