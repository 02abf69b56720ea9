/*
 * Helpers that pack and unpack UTF-16 text as one byte per character, build one HTML block from
 * embedded KaTeX script and stylesheet text, join such resource blocks ahead of a page's HTML,
 * save bitmaps in a format chosen from a file extension, and convert lengths between units by way
 * of inches. The classes share no state. KaTeXResourcesSource reaches
 * RenderDocResourcesInfo.GetHtmlString through IResourcesStore, and GetImageType returns the
 * ImageType values that SaveImage maps to bitmap formats.
 */
using System;
using System.Collections.Generic;
using IronPdf.Editing;
using IronSoftware.Drawing;
using ImageType = IronPdf.Imaging.ImageType;

namespace Iron.Pdf.Extensions
{
    #region Extensions

    /// <summary>
    /// Static string helpers where each character carries one byte of a string's big-endian UTF-16
    /// encoding.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Bindable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Obsolete("Obsolete", false)]
    internal static class StringExtensions
    {
        #region Methods

        /// <summary>
        /// When the text starts with a fixed marker, this skips the first two characters, truncates
        /// every remaining character to its low byte, and decodes each pair as one big-endian
        /// UTF-16 unit; other text is returned unchanged. For example, U+0003 followed by U+00A9
        /// becomes U+03A9. If an odd number of characters remains, the last pair gets a zero low
        /// byte. Null text throws at StartsWith.
        /// </summary>
        internal static string NormalizeConsecutiveCharacters(string text)
        {
            if (text.StartsWith(vmgelx.dkqlkl(42165)))
            {
                var cleaned = new System.Text.StringBuilder();

                for (var i = 2; i < text.Length; i += 2)
                {
                    var highByte = (byte)text[i];
                    var lowByte = (byte)0;
                    if (i + 1 < text.Length)
                        lowByte = (byte)text[i + 1];
                    var bytes = new[] { highByte, lowByte };
                    var t = System.Text.Encoding.BigEndianUnicode.GetString(bytes);
                    cleaned.Append(t);
                }

                return cleaned.ToString();
            }
            else
            {
                return text;
            }
        }

        /// <summary>
        /// Returns true as soon as any UTF-16 code unit has a nonzero high byte, meaning a
        /// character above U+00FF. "é" (00 E9) gives false, "Ω" (03 A9) gives true, and an empty
        /// string gives false.
        /// </summary>
        internal static bool NeedsConversionToBigEndianUnicode(string text)
        {
            var bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(text);
            for (var i = 0; i < bytes.Length; i += 2)
            {
                if (bytes[i] > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Starts with a fixed marker, then turns every byte of the big-endian UTF-16 encoding into
        /// its own character, so each code unit becomes two characters. "Ω" yields the marker, then
        /// U+0003 and U+00A9.
        /// </summary>
        internal static string ConvertForBigEndianUnicode(string text)
        {
            var bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(text);
            var result = vmgelx.dkqlkl(42065);
            for (var i = 0; i < bytes.Length; i += 2)
            {
                var highChar = (char)bytes[i];
                result += highChar;
                if (i + 1 < bytes.Length)
                {
                    var lowChar = (char)bytes[i + 1];
                    result += lowChar;
                }
            }
            return result;
        }

        #endregion Methods
    }
    #endregion Extensions

    #region Classes

    internal class KaTeXResourcesSource : IResourcesStore
    {
        #region Properties

        /// <summary>
        /// Reading this opens and reads all three resource streams, because each getter returns a
        /// new Lazy whose Value runs its loader. The parts are joined with one separator in a fixed
        /// order: library script, wrapped stylesheet, render script.
        /// </summary>
        public string HtmlString
        {
            get
            {
                return KatexMinJs.Value + vmgelx.dkqlkl(42109) + KatexMinCss.Value + vmgelx.dkqlkl(42109) + KatexRenderJs.Value;
            }
        }

        private static Lazy<string> KatexMinJs
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    // The resource stream and its reader are both disposed once the text has been
                    // read.
                    using (var katexMinJsStream = IronPdf.Extensions.Util.GetKatexMinJs())
                    {
                        using (var streamReader = new System.IO.StreamReader(katexMinJsStream))
                        {
                            return streamReader.ReadToEnd();
                        }
                    }
                });
            }
        }

        private static Lazy<string> KatexMinCss
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (var katexMinCssStream = IronPdf.Extensions.Util.GetKatexMinCss())
                    {
                        using (var streamReader = new System.IO.StreamReader(katexMinCssStream))
                        {
                            var stylesheetContent = streamReader.ReadToEnd();
                            // Unlike the two script parts, which are returned as read, the
                            // stylesheet text is wrapped between fixed opening and closing
                            // strings.
                            return vmgelx.dkqlkl(42045) + stylesheetContent + vmgelx.dkqlkl(41796);
                        }
                    }
                });
            }
        }

        private static Lazy<string> KatexRenderJs
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (var katexMinJsStream = IronPdf.Extensions.Util.GetKatexRenderJs())
                    {
                        using (var streamReader = new System.IO.StreamReader(katexMinJsStream))
                        {
                            return streamReader.ReadToEnd();
                        }
                    }
                });
            }
        }

        #endregion Properties
    }

    internal class RenderDocResourcesInfo
    {
        #region Methods

        /// <summary>
        /// Appends each store whose HtmlString is not blank, in enumeration order and after one
        /// separator, then appends htmlString after a different separator. No stores and blank HTML
        /// give an empty string. HtmlString is read twice per store: once for the check and once
        /// for the append.
        /// </summary>
        public static string GetHtmlString(IEnumerable<IResourcesStore> resourcesStores, string htmlString)
        {
            var resourcesString = string.Empty;

            foreach (var resourcesInfo in resourcesStores)
            {
                if (string.IsNullOrWhiteSpace(resourcesInfo.HtmlString) == false)
                {
                    resourcesString = resourcesString + vmgelx.dkqlkl(41687) + resourcesInfo.HtmlString;
                }
            }

            if (string.IsNullOrWhiteSpace(htmlString) == false)
            {
                resourcesString = resourcesString + vmgelx.dkqlkl(41704) + htmlString;
            }

            return resourcesString;
        }

        #endregion Methods
    }

    internal class PdfSaver
    {
        #region Methods

        /// <summary>
        /// Path.GetExtension keeps the leading dot, and == compares strings ordinally, so letter
        /// case must match exactly. A name with no extension, or with an unmatched one, falls back
        /// to Png.
        /// </summary>
        public ImageType GetImageType(string filename)
        {
            var extension = System.IO.Path.GetExtension(filename);

            if (extension == vmgelx.dkqlkl(41670) || extension == vmgelx.dkqlkl(41696))
                return ImageType.Bmp;

            if (extension == vmgelx.dkqlkl(41783) || extension == vmgelx.dkqlkl(41667))
                return ImageType.Jpeg;

            if (extension == vmgelx.dkqlkl(41770))
                return ImageType.Png;

            if (extension == vmgelx.dkqlkl(41785))
                return ImageType.Gif;

            if (extension == vmgelx.dkqlkl(41788) || extension == vmgelx.dkqlkl(41673))
                return ImageType.Tiff;

            return ImageType.Png;
        }

        public void SaveImage(AnyBitmap bitmap, ImageType imageType, string filename)
        {
            var imageFormat = AnyBitmap.ImageFormat.Bmp;
            // Tiff and MultiPageTiff both map to the Tiff format. Default and any unlisted value
            // give Bmp.
            switch (imageType)
            {
                case ImageType.Gif:
                    imageFormat = AnyBitmap.ImageFormat.Gif;
                    break;

                case ImageType.Jpeg:
                    imageFormat = AnyBitmap.ImageFormat.Jpeg;
                    break;

                case ImageType.Png:
                    imageFormat = AnyBitmap.ImageFormat.Png;
                    break;

                case ImageType.Tiff:
                    imageFormat = AnyBitmap.ImageFormat.Tiff;
                    break;

                case ImageType.MultiPageTiff:
                    imageFormat = AnyBitmap.ImageFormat.Tiff;
                    break;

                case ImageType.Default:
                default:
                    imageFormat = AnyBitmap.ImageFormat.Bmp;
                    break;
            }

            // A bare file name has an empty directory part and skips this step; an existing folder
            // is left as it is.
            var dir = System.IO.Path.GetDirectoryName(filename);
            if (string.IsNullOrWhiteSpace(dir) == false) System.IO.Directory.CreateDirectory(dir);

            // Every format is saved with 80 as the third argument.
            bitmap.SaveAs(filename, imageFormat, 80);
        }

        #endregion Methods
    }

    #endregion Classes

    #region UnitConversion

    internal static class UnitConversion
    {
        #region Methods

        /// <summary>
        /// Converts value to inches first, then from inches to toUnit. Pixels use dpi, and
        /// percentages treat percentWidth as the width in inches that equals 100%. Example: 10 mm
        /// to points is 10 / 25.4 = 0.3937 in, times 72 = 28.35 pt; 192 px at 96 dpi is 2 in, or
        /// 5.08 cm.
        /// </summary>
        public static double CastTo(this double value, MeasurementUnit fromUnit, MeasurementUnit toUnit, double dpi = 96, double? percentWidth = null)
        {
            var convertToInches = 0D;
            double inches;
            switch (fromUnit)
            {
                case MeasurementUnit.Inch:
                    convertToInches = value * 1D;
                    break;

                case MeasurementUnit.Millimeter:
                    convertToInches = value / 25.4D;
                    break;

                case MeasurementUnit.Centimeter:
                    convertToInches = value / 2.54D;
                    break;

                case MeasurementUnit.Pixel:
                    convertToInches = value * 1D / dpi;
                    break;

                case MeasurementUnit.Points:
                    convertToInches = value / 72D;
                    break;

                case MeasurementUnit.Percentage:
                    // A percentage needs percentWidth in either direction. The value is first
                    // rounded to a whole percent with Math.Round's round-to-even rule, so 49.5 and
                    // 50.5 both become 50; 50% of 8.5 in is then 4.25 in.
                    if (!percentWidth.HasValue) throw new ArgumentNullException(vmgelx.dkqlkl(56908), vmgelx.dkqlkl(56917));
                    double p = percentWidth.GetValueOrDefault();
                    convertToInches = Math.Round(value) * p / 100.0;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Here inches receives the result in toUnit. All arithmetic is double, so a dpi of 0
            // when converting from pixels, or a percentWidth of 0 when converting to a percentage,
            // gives Infinity or NaN rather than an exception.
            switch (toUnit)
            {
                case MeasurementUnit.Inch:
                    inches = convertToInches * 1D; //pow(72, 0) = 1.0
                    break;

                case MeasurementUnit.Millimeter:
                    inches = convertToInches * 25.4D;
                    break;

                case MeasurementUnit.Centimeter:
                    inches = convertToInches * 2.54D;
                    break;

                case MeasurementUnit.Pixel:
                    inches = convertToInches * (dpi / 1D);
                    break;

                case MeasurementUnit.Points:
                    inches = convertToInches * 72D;
                    break;

                case MeasurementUnit.Percentage:
                    if (!percentWidth.HasValue) throw new ArgumentNullException(vmgelx.dkqlkl(56908), vmgelx.dkqlkl(56917));
                    double w = percentWidth.GetValueOrDefault();
                    // Inverse of the incoming percentage step, but without rounding: 4.25 in of an
                    // 8.5 in width gives 50.
                    inches = convertToInches / w * 100;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            return inches;
        }

        #endregion Methods
    }

    #endregion UnitConversion
}
