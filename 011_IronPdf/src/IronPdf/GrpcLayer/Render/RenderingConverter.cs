/*
 * Converts the library's render options, login credentials, string dictionaries, and paper and fit
 * enums into the protobuf messages sent to the service. The two object converters return null for
 * null input, while the dictionary converter turns null into an empty message. Enum values are
 * sent as their integers, wrapped in small messages.
 */
using System.Collections.Generic;
using IronPdf.Engines.Chrome;
using IronPdf.GrpcLayer.Utils;
using IronPdf.Rendering;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Render
{
    internal static class RenderingConverter
    {
        internal static ObviLia.Proto.ChromePdfRenderOptions ToProto(this IronPdf.ChromePdfRenderOptions options)
        {
            if(options == null)
                return null;

            // Most fields map by name. InputEncoding is sent as its HeaderName, and CssMediaType
            // goes through EnumConverter rather than an extension method in this class.
            var input = new ObviLia.Proto.ChromePdfRenderOptions
            {
                CreatePdfFormsFromHtml = options.CreatePdfFormsFromHtml,
                CustomCssUrl = Util.NullGuard(options.CustomCssUrl),
                EnableJavaScript = options.EnableJavaScript,
                FitToPaperMode = options.FitToPaperMode.EnumToProto(),
                GrayScale = options.GrayScale,
                InputEncoding = Util.NullGuard(options.InputEncoding.HeaderName),
                MarginBottom = options.MarginBottom,
                MarginTop = options.MarginTop,
                MarginLeft = options.MarginLeft,
                MarginRight = options.MarginRight,
                PaperOrientation = options.PaperOrientation.ToProto(),
                PaperSize = options.PaperSize.ToProto(),
                PrintHtmlBackgrounds = options.PrintHtmlBackgrounds,
                RenderDelay = options.RenderDelay,
                Timeout = options.Timeout,
                ViewPortHeight = options.ViewPortHeight,
                ViewPortWidth = options.ViewPortWidth,
                Zoom = options.Zoom,
                CssMediaType = GrpcLayer.Converters.EnumConverter.ToProto(options.CssMediaType),
                Javascript = Util.NullGuard(options.Javascript)
            };

            // Google.Protobuf string fields reject null, so Title is set only when present and
            // otherwise keeps its empty default.
            if (options.Title != null) input.Title = options.Title;

            // Custom dimensions are sent only for PdfPaperSize.Custom. Any other size leaves them
            // at the message defaults, so leftover custom values are ignored.
            if(options.PaperSize != Rendering.PdfPaperSize.Custom)
                return input;

            input.CustomPaperHeight = options.CustomPaperHeight;
            input.CustomPaperWidth = options.CustomPaperWidth;

            return input;
        }

        internal static ObviLia.Proto.ChromeHttpLoginCredentials ToProto(this IronPdf.ChromeHttpLoginCredentials iron)
        {
            if(iron == null)
                return null;

            // CustomCookies goes through the dictionary converter below, so null cookies still
            // produce an empty dictionary message.
            var result = new ObviLia.Proto.ChromeHttpLoginCredentials
            {
                CustomCookies = ToProto(iron.CustomCookies),
                EnableCookies = iron.EnableCookies,
                NetworkPassword = Util.NullGuard(iron.NetworkPassword),
                NetworkUsername = Util.NullGuard(iron.NetworkUsername)
            };

            return result;
        }

        /// <summary>
        /// Each pair becomes one StringDictionaryEntry, in the dictionary's enumeration order; for
        /// example, a single pair a→1 gives one entry with Key a and Value 1.
        /// </summary>
        internal static StringDictionary ToProto(this Dictionary<string, string> dictionary)
        {
            if(dictionary == null)
                dictionary = new Dictionary<string, string>();

            var result = new StringDictionary();

            foreach (var item in dictionary)
            {
                result.Items.Add(new StringDictionaryEntry()
                {
                    Key = item.Key,
                    Value = item.Value
                });
            }

            return result;
        }

        /// <summary>
        /// The enum's number is sent, not its name, so both sides must agree on the numbering; a
        /// member with value 5 is sent as EnumValue 5 whatever its name.
        /// </summary>
        internal static ObviLia.Proto.PdfPaperSize ToProto(this Rendering.PdfPaperSize input)
        {
            return new ObviLia.Proto.PdfPaperSize()
            {
                EnumValue = (int) input
            };
        }
        
        /// <summary>
        /// Uses the same integer wrapping, so renumbering PdfPaperOrientation members changes what
        /// is sent.
        /// </summary>
        internal static ObviLia.Proto.PdfPaperOrientation ToProto(this Rendering.PdfPaperOrientation input)
        {
            return new ObviLia.Proto.PdfPaperOrientation()
            {
                EnumValue = (int) input
            };
        }
        
        /// <summary>
        /// The options converter calls this for FitToPaperMode.
        /// </summary>
        internal static ObviLia.Proto.FitToPaperModes EnumToProto(this Engines.Chrome.FitToPaperModes input)
        {
            return new ObviLia.Proto.FitToPaperModes()
            {
                EnumValue = (int) input
            };
        }
    }
}
