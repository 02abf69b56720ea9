/*
 * Turns one HTML string into PDF bytes by mapping print options and login credentials onto
 * converter settings, and sweeps stale temp files from two folders. ConvertHtml is the entry
 * point: it wraps the HTML in a single ObjectSettings, makes CustomCssUrl absolute against
 * relativeLocation, fixes header and footer base URLs through ConvertRelativeLinksToAbsolute, then
 * creates a converter, hands everything to ConvertHtmlObjectsToPdf and disposes the converter.
 * CreateParser fills an HtmlToPdfDocument's global and per-object settings from PdfPrintOptions,
 * taking named paper sizes from PaperSizeMap. The map is built once at type initialization, and
 * the temp-file sweep takes a per-folder-path lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using Environment = System.Environment;

namespace IronPdf.Extensions
{
    internal partial class Conversion
    {
        /// <summary>
        /// Lookup from each named PdfPaperSize value to the paper size pair passed to the
        /// converter; CreateParser reads it for every size except Custom. CreateParser indexes it
        /// directly, so a PdfPaperSize value with no entry here makes CreateParser throw
        /// KeyNotFoundException instead of falling back to a default. A duplicate key added to this
        /// initializer would throw during type initialization and make the whole class unusable.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> PaperSizeMap = new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>
        {
            { (PdfPrintOptions.PdfPaperSize)0, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)1, new PkPaperSize("A0", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)2, new PkPaperSize("A1", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)3, new PkPaperSize("A2", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)13, new PkPaperSize("Landscape", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)26, new PkPaperSize("Portrait", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)32, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)33, new PkPaperSize("Landscape", "A2") },
            { (PdfPrintOptions.PdfPaperSize)4, new PkPaperSize("A2", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)31, new PkPaperSize("A3", "A0") },
            { (PdfPrintOptions.PdfPaperSize)14, new PkPaperSize("A4", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)76, new PkPaperSize("Portrait", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)77, new PkPaperSize("A6", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)78, new PkPaperSize("A7", "A6") },
            { (PdfPrintOptions.PdfPaperSize)79, new PkPaperSize("A8", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)44, new PkPaperSize("A9", "A8") },
            { (PdfPrintOptions.PdfPaperSize)35, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)80, new PkPaperSize("B0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)67, new PkPaperSize("B0", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)81, new PkPaperSize("Landscape", "A2") },
            { (PdfPrintOptions.PdfPaperSize)39, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)82, new PkPaperSize("B8", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)83, new PkPaperSize("B9", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)68, new PkPaperSize("B10", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)84, new PkPaperSize("A1", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)85, new PkPaperSize("BusinessCard", "") },
            { (PdfPrintOptions.PdfPaperSize)86, new PkPaperSize("Number9Envelope", "") },
            { (PdfPrintOptions.PdfPaperSize)87, new PkPaperSize("Number10Envelope", "") },
            { (PdfPrintOptions.PdfPaperSize)88, new PkPaperSize("Number11Envelope", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)89, new PkPaperSize("", "Number11Envelope") },
            { (PdfPrintOptions.PdfPaperSize)90, new PkPaperSize("Number14Envelope", "Number10Envelope") },
            { (PdfPrintOptions.PdfPaperSize)91, new PkPaperSize("Number14Envelope", "") },
            { (PdfPrintOptions.PdfPaperSize)36, new PkPaperSize("A8", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)75, new PkPaperSize("A9", "A8") },
            { (PdfPrintOptions.PdfPaperSize)42, new PkPaperSize("A9", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)92, new PkPaperSize("Number9Envelope", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)93, new PkPaperSize("B8", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)94, new PkPaperSize("JapanesePostcard", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)95, new PkPaperSize("JISB0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)41, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)96, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)97, new PkPaperSize("A8", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)12, new PkPaperSize("JISB4", "A7") },
            { (PdfPrintOptions.PdfPaperSize)98, new PkPaperSize("JISB5", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)43, new PkPaperSize("B0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)49, new PkPaperSize("JISB7", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)99, new PkPaperSize("", "") },
            { (PdfPrintOptions.PdfPaperSize)100, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)101, new PkPaperSize("A0", "JISB7") },
            { (PdfPrintOptions.PdfPaperSize)102, new PkPaperSize("A2Extra", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)103, new PkPaperSize("A3Extra", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)104, new PkPaperSize("A3Extra", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)105, new PkPaperSize("A6", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)106, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)107, new PkPaperSize("A4Extra", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)108, new PkPaperSize("A4Extra", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)109, new PkPaperSize("A0", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)110, new PkPaperSize("A6", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)65, new PkPaperSize("A7", "A6") },
            { (PdfPrintOptions.PdfPaperSize)66, new PkPaperSize("ANSIA", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)47, new PkPaperSize("Portrait", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)111, new PkPaperSize("ANSIAExtra", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)112, new PkPaperSize("ANSIAExtra", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)113, new PkPaperSize("Landscape", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)61, new PkPaperSize("Portrait", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)114, new PkPaperSize("Portrait", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)115, new PkPaperSize("ANSIBExtra", "A7") },
            { (PdfPrintOptions.PdfPaperSize)116, new PkPaperSize("ANSIBExtra", "A7") },
            { (PdfPrintOptions.PdfPaperSize)117, new PkPaperSize("Landscape", "A0") },
            { (PdfPrintOptions.PdfPaperSize)118, new PkPaperSize("Landscape", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)119, new PkPaperSize("Portrait", "A1") },
            { (PdfPrintOptions.PdfPaperSize)120, new PkPaperSize("A6", "A7") },
            { (PdfPrintOptions.PdfPaperSize)45, new PkPaperSize("ANSID", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)121, new PkPaperSize("Portrait", "ANSIA") },
            { (PdfPrintOptions.PdfPaperSize)122, new PkPaperSize("A7", "JISB4") },
            { (PdfPrintOptions.PdfPaperSize)123, new PkPaperSize("A7", "ANSIBExtra") },
            { (PdfPrintOptions.PdfPaperSize)124, new PkPaperSize("A7", "ANSIBExtra") },
            { (PdfPrintOptions.PdfPaperSize)125, new PkPaperSize("ANSIE", "ANSIA") },
            { (PdfPrintOptions.PdfPaperSize)126, new PkPaperSize("ANSIA", "ANSIE") },
            { (PdfPrintOptions.PdfPaperSize)127, new PkPaperSize("Landscape", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)128, new PkPaperSize("C0", "B0") },
            { (PdfPrintOptions.PdfPaperSize)129, new PkPaperSize("C0", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)130, new PkPaperSize("C0", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)131, new PkPaperSize("C1", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)132, new PkPaperSize("C1", "A9") },
            { (PdfPrintOptions.PdfPaperSize)133, new PkPaperSize("Portrait", "A9") },
            { (PdfPrintOptions.PdfPaperSize)134, new PkPaperSize("Number9Envelope", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)135, new PkPaperSize("Number9Envelope", "") },
            { (PdfPrintOptions.PdfPaperSize)136, new PkPaperSize("C6", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)137, new PkPaperSize("C6c5", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)56, new PkPaperSize("C6", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)138, new PkPaperSize("", "Number11Envelope") },
            { (PdfPrintOptions.PdfPaperSize)139, new PkPaperSize("Number11Envelope", "Landscape") },
            { (PdfPrintOptions.PdfPaperSize)140, new PkPaperSize("C0", "B0") },
            { (PdfPrintOptions.PdfPaperSize)141, new PkPaperSize("C0", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)142, new PkPaperSize("C0", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)143, new PkPaperSize("Landscape", "C1") },
            { (PdfPrintOptions.PdfPaperSize)144, new PkPaperSize("A9", "C1") },
            { (PdfPrintOptions.PdfPaperSize)145, new PkPaperSize("A9", "Portrait") },
            { (PdfPrintOptions.PdfPaperSize)146, new PkPaperSize("Landscape", "Number9Envelope") },
            { (PdfPrintOptions.PdfPaperSize)40, new PkPaperSize("", "Number9Envelope") },
            { (PdfPrintOptions.PdfPaperSize)147, new PkPaperSize("Landscape", "C6") },
            { (PdfPrintOptions.PdfPaperSize)148, new PkPaperSize("Landscape", "C6c5") },
            { (PdfPrintOptions.PdfPaperSize)149, new PkPaperSize("Landscape", "C6") },
            { (PdfPrintOptions.PdfPaperSize)150, new PkPaperSize("Number11Envelope", "") },
            { (PdfPrintOptions.PdfPaperSize)151, new PkPaperSize("Landscape", "Number11Envelope") }
        };

        /// <summary>
        /// leave it a short SLA as there could be many files..
        /// </summary>
        static void DeleteOldTempFiles()
        {
            // Each folder's sweep swallows its own errors, so a failure in one folder still lets
            // the other be cleaned; this outer catch only sees what is thrown outside those calls,
            // such as while reading the folder paths.
            try
            {
                DeleteOldTempFiles(Path.GetTempPath(), Strings.ExtensionSMARTTemp); 
                DeleteOldTempFiles(Installation.TempFolderPath, Strings.ExtensionSMARTTemp);

            }
            catch (Exception)
            {
                // Fail quietly if it's a filesys problem
            }
        }

        /// <summary>
        /// Deletes files in folder that match searchPattern and were last accessed more than 25
        /// minutes ago, keeping files that end with the BMP temp extension. Any exception, such as
        /// a missing folder, a file in use or a permission error, ends the sweep silently, so files
        /// after the failing one wait for a later call.
        /// </summary>
        static void DeleteOldTempFiles(string folder, string searchPattern)
        {
            try
            {
                // string.Intern maps equal path strings to one shared object, so threads in this
                // process cleaning the same folder path take turns; the same folder spelled
                // differently does not share the lock.
                lock (string.Intern(folder))
                {
                    // Directory.GetFiles builds the whole list at once, while the Where filter is
                    // lazy and runs as the loop enumerates it, still inside the lock.
                    var files = Directory.GetFiles(folder, searchPattern)
                        .Where(file => !file.EndsWith(Strings.ExtensionBMPTemp));

                    foreach (var tempFile in files)
                    {
                        // Example: a file last accessed at 10:00 survives a sweep at 10:20 and is
                        // deleted by one at 10:26; both the access time and DateTime.Now are local
                        // times.
                        var lastAccess = File.GetLastAccessTime(tempFile);
                        if (lastAccess.AddMinutes(25) < DateTime.Now)
                            File.Delete(tempFile);
                    }
                }
            }
            catch 
            {
                // Fail quietly if it's a filesys problem
            }
        }

        /// <summary>
        /// Builds the converter document from print options, optional credentials and the objects
        /// to render. Global settings are filled once from pdfOptions; the loop then applies the
        /// same per-object settings to each entry and may raise the shared top and bottom margins
        /// to fit a header or footer. A null pdfOptions is replaced with a default instance, and a
        /// null login skips every credential setting.
        /// </summary>
        static HtmlToPdfDocument CreateParser(PdfPrintOptions pdfOptions, HttpLoginCredentials login, List<ObjectSettings> convertList)
        {
            if (pdfOptions == null)
            {
                // Defaults are substituted before any property is read, so every later step can
                // dereference pdfOptions without further null checks.
                pdfOptions = new PdfPrintOptions();
            }

            // Worked values: ViewPortWidth 1280 and ViewPortHeight 1024 give "1280x1024";
            // FirstPageNumber 1 gives PageOffset 0 and 5 gives 4; a Custom size of 8.5 by 11 gives
            // "8.5in" and "11in" under a culture that uses a dot as the decimal separator. Any
            // orientation other than Landscape becomes Portrait, and margins are in inches.
            var parser = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = $"{pdfOptions.ViewPortWidth}x{pdfOptions.ViewPortHeight}",
                    ColorMode = pdfOptions.GrayScale ? GlobalSettings.DocumentColorMode.Grayscale : GlobalSettings.DocumentColorMode.Color,
                    Copies =1,
                    Collate = false,
                    DPI = pdfOptions.DPI,
                    ImageQuality = pdfOptions.JpegQuality,
                    Orientation = pdfOptions.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape
                        ? GlobalSettings.PaperOrientation.Landscape
                        : GlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = GlobalSettings.DocumentOutputFormat.PDF,
                    PageOffset = pdfOptions.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = pdfOptions.DPI,
                    DocumentTitle = pdfOptions.Title,
                    PaperSize = pdfOptions.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                        ? new PkPaperSize($"{pdfOptions.PaperWidth}in",
                            $"{pdfOptions.PaperHeight}in")
                        : PaperSizeMap[pdfOptions.PaperSize],
                    Margins =
                    {
                        Top = pdfOptions.MarginTop,
                        Bottom = pdfOptions.MarginBottom,
                        Left = pdfOptions.MarginLeft,
                        Right = pdfOptions.MarginRight,
                        Unit = Unit.Inches
                    }
                }
            };

            // The objects are added by reference, so the settings written in the loop change the
            // same ObjectSettings instances the caller built.
            parser.Objects.AddRange(convertList);

            // Nothing in this loop varies per object, so every entry in convertList gets the same
            // links, web settings, header, footer and credentials.
            foreach (var convert in parser.Objects)
            {
                convert.CountPages = true;
                convert.ProduceExternalLinks = true;
                convert.ProduceForms = pdfOptions.CreatePdfFormsFromHtml;
                convert.ProduceLocalLinks = true;

                // If InputEncoding is null or its WebName cannot be read, the exception is
                // swallowed and the converter keeps its default encoding instead of the whole
                // conversion failing.
                try
               {
                    convert.WebSettings.DefaultEncoding = pdfOptions.InputEncoding.WebName;
                }
                catch
                {
                    // Ignore
                }

                convert.WebSettings.LoadImages = true;
                convert.WebSettings.PrintBackground = pdfOptions.PrintHtmlBackgrounds;
                convert.WebSettings.UserStyleSheet = pdfOptions.CustomCssUrl;

                var useJS = pdfOptions.RenderDelay > 0;
                convert.LoadSettings.StopSlowScript = true;
                // Zoom is a percentage turned into a factor: 150 gives 1.5, 100 gives 1.0 and 0
                // gives 0.
                convert.LoadSettings.ZoomFactor = pdfOptions.Zoom / 100d;

                convert.WebSettings.EnableJavascript = pdfOptions.EnableJavaScript;
                convert.WebSettings.EnableIntelligentShrinking = pdfOptions.FitToPaperWidth;
                // Only the Print CSS media type turns on print media; any other value leaves it
                // off.
                convert.WebSettings.PrintMediaType = pdfOptions.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;

                convert.WebSettings.EnablePlugins = false;

                convert.LoadSettings.BlockLocalFileAccess = false;

                // Asks the converter to ignore content load errors, so a resource that fails to
                // load does not abort the page.
                convert.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Ignore;

                if (useJS)
                {
                    convert.LoadSettings.RenderDelay = pdfOptions.RenderDelay;
                }

                convert.LoadSettings.RenderDelay = pdfOptions.RenderDelay;


                // A footer is either an HtmlHeaderFooter, rendered through ToHTML, or a
                // SimpleHeaderFooter, whose left, centre and right texts are encoded and set
                // separately; a footer of any other type sets no footer content but still takes
                // part in the margin adjustment below.
                if (pdfOptions.Footer != null)
                {
                    if (pdfOptions.Footer is HtmlHeaderFooter footer)
                    {
                        convert.FooterSettings.ContentSpacing = footer.Spacing;
                        convert.FooterSettings.UseLineSeparator = footer.DrawDividerLine;
                        convert.FooterSettings.HtmlUrl = footer.ToHTML("");
                    }
                    else if (pdfOptions.Footer is SimpleHeaderFooter simpleHeaderFooter)
                    {
                        convert.FooterSettings.FontSize = simpleHeaderFooter.FontSize;
                        convert.FooterSettings.FontName = simpleHeaderFooter.FontFamily;
                        convert.FooterSettings.ContentSpacing = simpleHeaderFooter.Spacing;
                        convert.FooterSettings.UseLineSeparator = simpleHeaderFooter.DrawDividerLine;
                        convert.FooterSettings.LeftText = simpleHeaderFooter.LeftText.Encode();
                        convert.FooterSettings.RightText = simpleHeaderFooter.RightText.Encode();
                        convert.FooterSettings.CenterText = simpleHeaderFooter.CenterText.Encode();
                    }

                    // The bottom margin only ever grows: MarginBottom 0.5 with a footer height of
                    // 1 becomes 1, while MarginBottom 2 stays 2. The margin lives on the shared
                    // global settings, so later objects in the loop see the value already raised.
                    var footerHeight = pdfOptions.Footer.GetFooterHeight();
                    if (parser.GlobalSettings.Margins.Bottom < footerHeight)
                    {
                        parser.GlobalSettings.Margins.Bottom = footerHeight;
                    }


                }

                // Headers follow the same two-type rule as footers and raise the top margin the
                // same way.
                if (pdfOptions.Header != null)
                {
                    if (pdfOptions.Header is HtmlHeaderFooter header)
                    {
                        convert.HeaderSettings.ContentSpacing = header.Spacing;
                        convert.HeaderSettings.UseLineSeparator = header.DrawDividerLine;
                        convert.HeaderSettings.HtmlUrl = header.ToHTML("");
                    }
                    else if (pdfOptions.Header is SimpleHeaderFooter simpleHeaderFooter)
                    {
                        convert.HeaderSettings.FontSize = simpleHeaderFooter.FontSize;
                        convert.HeaderSettings.FontName = simpleHeaderFooter.FontFamily;
                        convert.HeaderSettings.ContentSpacing = simpleHeaderFooter.Spacing;
                        convert.HeaderSettings.UseLineSeparator = simpleHeaderFooter.DrawDividerLine;
                        convert.HeaderSettings.LeftText = simpleHeaderFooter.LeftText.Encode();
                        convert.HeaderSettings.RightText = simpleHeaderFooter.RightText.Encode();
                        convert.HeaderSettings.CenterText = simpleHeaderFooter.CenterText.Encode();
                    }

                    var headerHeight = pdfOptions.Header.GetFooterHeight();
                    if (parser.GlobalSettings.Margins.Top < headerHeight)
                    {
                        parser.GlobalSettings.Margins.Top = headerHeight;
                    }

                }

                // Cookies and custom headers are written by key, so a repeated key keeps its last
                // value, while each POST variable is appended as a plain form item that is not a
                // file.
                if (login != null)
                {
                    if (login.CustomCookies != null)
                    {
                        foreach (var keyValuePair in login.CustomCookies)
                        {
                            convert.LoadSettings.Cookies[keyValuePair.Key] = keyValuePair.Value;
                        }
                    }

                    if (login.CustomHttpHeaders != null)
                    {
                        foreach (var keyValuePair in login.CustomHttpHeaders)
                        {
                            convert.LoadSettings.CustomHeaders[keyValuePair.Key] = keyValuePair.Value;
                        }
                    }

                    if (login.CustomPostVariables != null)
                    {
                        foreach (var keyValuePair in login.CustomPostVariables)
                        {
                            convert.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = false,
                                Name = keyValuePair.Key,
                                Value = keyValuePair.Value
                            });
                        }
                    }

                    // Username and password are set only when supplied; a null leaves the
                    // converter's own value in place.
                    if (login.NetworkUsername != null)
                    {
                        convert.LoadSettings.Username = login.NetworkUsername;
                    }

                    if (login.NetworkPassword != null)
                    {
                        convert.LoadSettings.Password = login.NetworkPassword;
                    }

                    // The cookie jar sits on the global settings and is attached when cookies are
                    // enabled, a login form URL is given, or at least one custom cookie exists; an
                    // empty CustomCookies dictionary alone does not attach it.
                    if (login.EnableCookies || login.LoginFormUrl != null || (login.CustomCookies != null && login.CustomCookies.Count > 0))
                    {
                        parser.GlobalSettings.CookieJar = login.CookieJar;
                    }

                    // A proxy string that is empty or only whitespace counts as no proxy.
                    if (!string.IsNullOrWhiteSpace(login.Proxy))
                    {
                        convert.LoadSettings.Proxy = login.Proxy;
                    }
                }
            }

            return parser;
        }

        /// <summary>
        /// Downloads the resource at remoteUrl into a new file from Path.GetTempFileName and
        /// returns a file URI pointing at that local copy. Download errors propagate from
        /// WebClient, and this method does not delete the file, leaving it to whoever uses the
        /// returned URI.
        /// </summary>
        static Uri GetRemoteCssFile(Uri remoteUrl)
        {
            var tempFile = Path.GetTempFileName();

            using (var client = new System.Net.WebClient())
            {
                client.DownloadFile(remoteUrl, tempFile);
            }

            return new Uri(tempFile);
        }



        /// <summary>
        /// Prepares HTML headers and footers so their relative links resolve: each gets tempPath,
        /// the custom CSS URL and an absolute base URL. It returns without changes when
        /// relativeLocation or pdfOptions is null, so a relative BaseUrl then stays relative.
        /// SimpleHeaderFooter objects are left alone, and header and footer get identical
        /// treatment.
        /// </summary>
        static void ConvertRelativeLinksToAbsolute(PdfPrintOptions pdfOptions, Uri relativeLocation, string tempPath)
        {
            if (relativeLocation == null)
                return;

            if (pdfOptions == null)
                return;

            if (pdfOptions.Header != null)
            {
                if (pdfOptions.Header is HtmlHeaderFooter header)
                {
                    header.TempPath = tempPath;

                    try
                    {
                        // Any exception from assigning CssUri is ignored, leaving the stylesheet
                        // unset while the base URL steps below still run.
                        header.CssUri = pdfOptions.CustomCssUrl;
                    }
                    catch { }

                    if (string.IsNullOrWhiteSpace(header.BaseUrl))
                    {
                        header.BaseUrl = relativeLocation.AbsoluteUri;
                    }
                    else
                    {
                        if (!Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute))
                        {
                            header.BaseUrl = new Uri(Path.GetFullPath(header.BaseUrl)).AbsoluteUri;
                        }
                    }

                    // A file URI naming an existing folder without a trailing separator gets a
                    // backslash appended, so links resolve inside that folder and not against its
                    // parent, since URI resolution drops the last path segment. Web URLs and paths
                    // to files are left unchanged.
                    if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute) && new Uri(header.BaseUrl).IsFile && !header.BaseUrl.EndsWith(@"\") && !header.BaseUrl.EndsWith("/"))
                    {
                        var filePath = new Uri(header.BaseUrl).LocalPath;
                        var isDirectory = Directory.Exists(filePath);

                        if (isDirectory)
                        {
                            header.BaseUrl += @"\";
                        }
                    }
                }
            }

            // The footer is prepared exactly like the header above, using its own BaseUrl.
            if (pdfOptions.Footer != null)
            {
                if (pdfOptions.Footer is HtmlHeaderFooter footer)
                {
                    footer.TempPath = tempPath;

                    try
                    {
                        footer.CssUri = pdfOptions.CustomCssUrl;
                    }
                    catch { }

                    if (string.IsNullOrWhiteSpace(footer.BaseUrl))
                    {
                        footer.BaseUrl = relativeLocation.AbsoluteUri;
                    }
                    else
                    {
                        if (!Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute))
                        {
                            footer.BaseUrl = new Uri(Path.GetFullPath(footer.BaseUrl)).AbsoluteUri;
                        }
                    }

                    if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) && new Uri(footer.BaseUrl).IsFile && !footer.BaseUrl.EndsWith(@"\") && !footer.BaseUrl.EndsWith("/"))
                    {
                        var filePath = new Uri(footer.BaseUrl).LocalPath;
                        var isDirectory = Directory.Exists(filePath);

                        if (isDirectory)
                        {
                            footer.BaseUrl += @"\";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders one HTML string to PDF bytes. It fixes CustomCssUrl and header and footer links
        /// first, then creates a converter, delegates to ConvertHtmlObjectsToPdf and disposes the
        /// converter in finally, even when conversion throws. relativeLocation is both the base for
        /// a relative CSS URL and the default base URL for HTML headers and footers.
        /// </summary>
        internal static byte[] ConvertHtml(string html, PdfPrintOptions pdfPrintOptions = null, HttpLoginCredentials httpLoginCredentials = null, Uri relativeLocation = null, string tempPath = "")
        {
            var htmls = new List<ObjectSettings>
            {
                new ObjectSettings
                {
                    HtmlText = html
                }
            };

            // A null pdfPrintOptions makes the null-conditional yield null, so this block is
            // skipped entirely.
            var useFile = pdfPrintOptions?.CustomCssUrl != null;

            if (useFile)
            {
                Uri uri = null;

                try
                {
                    try
                    {
                        // An absolute CSS URL parses here and stays as written; a relative one
                        // makes the constructor throw and falls through to the resolution below.
                        uri = new Uri(pdfPrintOptions.CustomCssUrl);
                    }
                    catch
                    {
                        uri = new Uri(relativeLocation, pdfPrintOptions.CustomCssUrl);

                        pdfPrintOptions.CustomCssUrl = uri.AbsoluteUri;
                    }
                }
                catch
                {
                    // Every resolution failure is replaced by a plain exception carrying the
                    // CSS-not-found message; the original exception is not kept as an inner
                    // exception.
                    throw new Exception(Strings.ExceptionCSSFileNotFound);
                }
            }

            // Runs after the CSS URL has been made absolute, so headers and footers receive the
            // resolved CustomCssUrl as their CssUri.
            ConvertRelativeLinksToAbsolute(pdfPrintOptions, relativeLocation, tempPath);

            // The converter is created only after the CSS checks, so a CSS error throws before any
            // converter exists.
            var conv = Installation.InitializeTempFolderPathAndCreateConverter(null);

            try
            {
                return ConvertHtmlObjectsToPdf(conv, htmls, pdfPrintOptions, httpLoginCredentials);
            }
            finally
            {
                // The null-conditional tolerates a null converter, and disposal runs whether
                // conversion returned or threw.
                conv?.Dispose();
            }
        }
    }
}
