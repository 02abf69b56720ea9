/*
 * Turns an HTML string plus print options into an HTML-to-PDF engine document and renders it to
 * PDF bytes, with helpers for temp-file cleanup, login pages and downloads. RenderHtml wraps the
 * HTML in one object-settings entry, makes a relative custom CSS URL absolute, fixes header and
 * footer base URLs through PrepareHeaderFooterPaths, then hands everything to RenderDocument with
 * a converter that it disposes afterwards. CreateDocument maps PdfPrintOptions and login
 * credentials onto the document's global settings and onto every object's settings, using the
 * PaperSizes table for named paper. Several steps rewrite the caller's PdfPrintOptions and
 * header/footer objects in place, so later steps see the rewritten URLs.
 */
using IronPdf.Engines.WebKit;
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    internal partial class HtmlRenderer
    {
        /// <summary>
        /// Sweeps two folders for leftover render output and log files, keeping only files touched
        /// within the last 25 minutes.
        /// </summary>
        static void CleanUpTempFiles()
        {
            // Any exception from resolving the folder paths is swallowed, so cleanup never
            // interrupts the caller.
            try
            {
                // PDF files matching this pattern are looked for in the system temp folder, while
                // log files are looked for in the installation's own temp folder.
                DeleteStaleFiles(Path.GetTempPath(), "BrilaLio.*.pdf");
                DeleteStaleFiles(Installation.TempFolderPath, "BrilaLioL.*.log");
            }
            catch { /* File Busy */ }
        }
        /// <summary>
        /// The second parameter is a search pattern for Directory.GetFiles, not a bare extension.
        /// Failures at any point, including a file that is locked while being deleted, end the
        /// sweep silently for that folder.
        /// </summary>
        static void DeleteStaleFiles(string folder, string extension)
        {
            try
            {
                // Interning makes equal path strings the same object, so two callers passing
                // separately built but equal paths lock on one monitor. That stops concurrent
                // sweeps of the same folder inside this process.
                var Folder = String.Intern(folder);

                // Monitor.Enter is outside the try so that Exit in the finally only runs once the
                // lock is actually held.
                System.Threading.Monitor.Enter(Folder);
                try
                {
                    // Only the top level of the folder is searched. The current log file is
                    // excluded by exact string comparison, so it survives even when it is old.
                    var all = Directory.GetFiles(folder, extension, SearchOption.TopDirectoryOnly)
                    .Where(file => file != Installation.CurrentLogFilePath);
                    // The query is lazy, so the directory is enumerated here, while the lock is
                    // still held.
                    foreach (var file in all)
                    {
                        // Age is measured from the last access time in local time. For example, a
                        // file last accessed 30 minutes ago gives 30 > 25 and is deleted, while
                        // one accessed exactly 25 minutes ago is kept.
                        if ((DateTime.Now - File.GetLastAccessTime(file)).TotalMinutes > 25)
                            File.Delete(file);
                    }
                }
                finally
                {
                    // Releasing in finally keeps the folder lock from being held forever when
                    // GetFiles or Delete throws.
                    System.Threading.Monitor.Exit(Folder);
                }
            }
            catch { /* File Busy */ }
        }

        /// <summary>
        /// Lookup table from the public paper-size enum to engine paper sizes, given as width then
        /// height in strings that carry their unit, "mm" or "in". Rotated entries swap the two
        /// values, for example A4 is 210mm by 297mm and A4_Rotated is 297mm by 210mm.
        /// CreateDocument indexes it directly, so any size other than Custom that has no entry here
        /// makes document creation throw KeyNotFoundException.
        /// </summary>
        static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> PaperSizes =
            new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>()
            {
                { PdfPrintOptions.PdfPaperSize.A0, new PkPaperSize("841mm", "1189mm") },
                { PdfPrintOptions.PdfPaperSize.A1, new PkPaperSize("594mm", "841mm") },
                { PdfPrintOptions.PdfPaperSize.A10, new PkPaperSize("26mm", "37mm") },
                { PdfPrintOptions.PdfPaperSize.A2, new PkPaperSize("420mm", "594mm") },
                { PdfPrintOptions.PdfPaperSize.A2_Rotated, new PkPaperSize("594mm", "420mm") },
                { PdfPrintOptions.PdfPaperSize.A3, new PkPaperSize("297mm", "420mm") },
                { PdfPrintOptions.PdfPaperSize.A3_Plus, new PkPaperSize("329mm", "483mm") },
                { PdfPrintOptions.PdfPaperSize.A3_Rotated, new PkPaperSize("420mm", "297mm") },
                { PdfPrintOptions.PdfPaperSize.A4, new PkPaperSize("210mm", "297mm") },
                { PdfPrintOptions.PdfPaperSize.A4Plus, new PkPaperSize("215mm", "323mm") },
                { PdfPrintOptions.PdfPaperSize.A4_Rotated, new PkPaperSize("297mm", "210mm") },
                { PdfPrintOptions.PdfPaperSize.A5, new PkPaperSize("148mm", "210mm") },
                { PdfPrintOptions.PdfPaperSize.A5_Rotated, new PkPaperSize("210mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.A6, new PkPaperSize("105mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.A6_Rotated, new PkPaperSize("148mm", "105mm") },
                { PdfPrintOptions.PdfPaperSize.A7, new PkPaperSize("74mm", "105mm") },
                { PdfPrintOptions.PdfPaperSize.A8, new PkPaperSize("52mm", "74mm") },
                { PdfPrintOptions.PdfPaperSize.A9, new PkPaperSize("37mm", "52mm") },
                { PdfPrintOptions.PdfPaperSize.B0, new PkPaperSize("1000mm", "1414mm") },
                { PdfPrintOptions.PdfPaperSize.B0Plus, new PkPaperSize("1118mm", "1580mm") },
                { PdfPrintOptions.PdfPaperSize.B1, new PkPaperSize("707mm", "1000mm") },
                { PdfPrintOptions.PdfPaperSize.B1Plus, new PkPaperSize("800mm", "1120mm") },
                { PdfPrintOptions.PdfPaperSize.B2, new PkPaperSize("500mm", "707mm") },
                { PdfPrintOptions.PdfPaperSize.B2Plus, new PkPaperSize("569mm", "804mm") },
                { PdfPrintOptions.PdfPaperSize.B3, new PkPaperSize("353mm", "500mm") },
                { PdfPrintOptions.PdfPaperSize.B4, new PkPaperSize("250mm", "353mm") },
                { PdfPrintOptions.PdfPaperSize.B5, new PkPaperSize("176mm", "250mm") },
                { PdfPrintOptions.PdfPaperSize.B5Envelope, new PkPaperSize("176mm", "250mm") },
                { PdfPrintOptions.PdfPaperSize.B6, new PkPaperSize("125mm", "176mm") },
                { PdfPrintOptions.PdfPaperSize.B6C4, new PkPaperSize("125mm", "324mm") },
                { PdfPrintOptions.PdfPaperSize.B6_Rotated, new PkPaperSize("176mm", "125mm") },
                { PdfPrintOptions.PdfPaperSize.B7, new PkPaperSize("88mm", "125mm") },
                { PdfPrintOptions.PdfPaperSize.B8, new PkPaperSize("62mm", "88mm") },
                { PdfPrintOptions.PdfPaperSize.B9, new PkPaperSize("44mm", "62mm") },
                { PdfPrintOptions.PdfPaperSize.B10, new PkPaperSize("31mm", "44mm") },
                { PdfPrintOptions.PdfPaperSize.C0, new PkPaperSize("917mm", "1297mm") },
                { PdfPrintOptions.PdfPaperSize.C0E, new PkPaperSize("24in", "36in") },
                { PdfPrintOptions.PdfPaperSize.C0E_Rotated, new PkPaperSize("36in", "24in") },
                { PdfPrintOptions.PdfPaperSize.C1, new PkPaperSize("648mm", "917mm") },
                { PdfPrintOptions.PdfPaperSize.C1E, new PkPaperSize("18in", "24in") },
                { PdfPrintOptions.PdfPaperSize.C1E_Rotated, new PkPaperSize("24in", "18in") },
                { PdfPrintOptions.PdfPaperSize.C2, new PkPaperSize("458mm", "648mm") },
                { PdfPrintOptions.PdfPaperSize._11x17, new PkPaperSize("11in", "17in") },
                { PdfPrintOptions.PdfPaperSize._11x17_Plus, new PkPaperSize("11in", "17in") },
                { PdfPrintOptions.PdfPaperSize._11x17_Plus_Rotated, new PkPaperSize("17in", "11in") },
                { PdfPrintOptions.PdfPaperSize._11x17_Plus_Rotated_2, new PkPaperSize("17in", "11.3in") },
                { PdfPrintOptions.PdfPaperSize.C3, new PkPaperSize("324mm", "458mm") },
                { PdfPrintOptions.PdfPaperSize.C4, new PkPaperSize("229mm", "324mm") },
                { PdfPrintOptions.PdfPaperSize.C5, new PkPaperSize("162mm", "229mm") },
                { PdfPrintOptions.PdfPaperSize.C5E_Rotated, new PkPaperSize("220mm", "152mm") },
                { PdfPrintOptions.PdfPaperSize.C5_Rotated, new PkPaperSize("229mm", "162mm") },
                { PdfPrintOptions.PdfPaperSize.C6, new PkPaperSize("114mm", "162mm") },
                { PdfPrintOptions.PdfPaperSize.C6C5, new PkPaperSize("114mm", "229mm") },
                { PdfPrintOptions.PdfPaperSize.C6C5_Rotated, new PkPaperSize("229mm", "114mm") },
                { PdfPrintOptions.PdfPaperSize.C6_Rotated, new PkPaperSize("162mm", "114mm") },
                { PdfPrintOptions.PdfPaperSize.C7, new PkPaperSize("81mm", "114mm") },
                { PdfPrintOptions.PdfPaperSize.C7C6, new PkPaperSize("81mm", "162mm") },
                { PdfPrintOptions.PdfPaperSize.C7C6_Rotated, new PkPaperSize("162mm", "81mm") },
                { PdfPrintOptions.PdfPaperSize.C8, new PkPaperSize("57mm", "81mm") },
                { PdfPrintOptions.PdfPaperSize.C9, new PkPaperSize("40mm", "57mm") },
                { PdfPrintOptions.PdfPaperSize.C10, new PkPaperSize("28mm", "40mm") },
                { PdfPrintOptions.PdfPaperSize.Choukei, new PkPaperSize("229mm", "324mm") },
                { PdfPrintOptions.PdfPaperSize.CustomPaperSize, new PkPaperSize("8.5in", "11in") },
                { PdfPrintOptions.PdfPaperSize.DL, new PkPaperSize("111mm", "220mm") },
                { PdfPrintOptions.PdfPaperSize.DL_Rotated, new PkPaperSize("220mm", "111mm") },
                { PdfPrintOptions.PdfPaperSize.Executive_7_1_4x10_1_2in, new PkPaperSize("7.25in", "10.5in") },
                { PdfPrintOptions.PdfPaperSize.Executive_7_1_4x10_1_2in_Extra, new PkPaperSize("7.5in", "10.875in") },
                { PdfPrintOptions.PdfPaperSize.Executive_7_1_4x10_1_2in_Plus, new PkPaperSize("7.42in", "10.75in") },
                { PdfPrintOptions.PdfPaperSize.Executive_7_1_4x10_1_2in_Rotated, new PkPaperSize("10.625in", "7.25in") },
                { PdfPrintOptions.PdfPaperSize.Folio, new PkPaperSize("8.5in", "13in") },
                { PdfPrintOptions.PdfPaperSize.ISOB0, new PkPaperSize("1000mm", "1414mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB1, new PkPaperSize("707mm", "1000mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB1_Rotated, new PkPaperSize("1000mm", "707mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB2, new PkPaperSize("500mm", "707mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB2_Rotated, new PkPaperSize("707mm", "500mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB3, new PkPaperSize("353mm", "500mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB3_Rotated, new PkPaperSize("500mm", "353mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB4, new PkPaperSize("250mm", "353mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB4_Rotated, new PkPaperSize("353mm", "250mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB5, new PkPaperSize("176mm", "250mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB5_Rotated, new PkPaperSize("250mm", "176mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB6, new PkPaperSize("125mm", "176mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB7, new PkPaperSize("88mm", "125mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB7_Rotated, new PkPaperSize("125mm", "88mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB8, new PkPaperSize("62mm", "88mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB8_Rotated, new PkPaperSize("88mm", "62mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB9, new PkPaperSize("44mm", "62mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB9_Extra, new PkPaperSize("35mm", "50mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB9_Extra_Rotated, new PkPaperSize("50mm", "35mm") },
                { PdfPrintOptions.PdfPaperSize.ISOB9_Rotated, new PkPaperSize("62mm", "44mm") },
                { PdfPrintOptions.PdfPaperSize.KaiFukuHagaki, new PkPaperSize("148mm", "200mm") },
                { PdfPrintOptions.PdfPaperSize.KaiFukuHagaki_Rotated, new PkPaperSize("200mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.KaiHagaki, new PkPaperSize("100mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.KaiHagaki_Rotated, new PkPaperSize("148mm", "100mm") },
                { PdfPrintOptions.PdfPaperSize.Legal, new PkPaperSize("8.5in", "14in") },
                { PdfPrintOptions.PdfPaperSize.Legal_Extra, new PkPaperSize("9.275in", "15in") },
                { PdfPrintOptions.PdfPaperSize.Letter_Extra, new PkPaperSize("9.275in", "12in") },
                { PdfPrintOptions.PdfPaperSize.Letter_Extra_Rotated, new PkPaperSize("12in", "9.275in") },
                { PdfPrintOptions.PdfPaperSize.Letter_Plus, new PkPaperSize("8.5in", "12.69in") },
                { PdfPrintOptions.PdfPaperSize.Letter_Plus_Rotated, new PkPaperSize("12.69in", "8.5in") },
                { PdfPrintOptions.PdfPaperSize.Letter_Rotated, new PkPaperSize("11in", "8.5in") },
                { PdfPrintOptions.PdfPaperSize.Letter_Transverse, new PkPaperSize("8.275in", "11.7in") },
                { PdfPrintOptions.PdfPaperSize.Letter_Transverse_Rotated, new PkPaperSize("11.7in", "8.275in") },
                { PdfPrintOptions.PdfPaperSize.Letter, new PkPaperSize("8.5in", "11in") },
                { PdfPrintOptions.PdfPaperSize.Letter_Rotated_2, new PkPaperSize("11in", "8.5in") },
                { PdfPrintOptions.PdfPaperSize.Monarch_Envelope, new PkPaperSize("3.875in", "7.5in") },
                { PdfPrintOptions.PdfPaperSize.Monarch_Envelope_Rotated, new PkPaperSize("7.5in", "3.875in") },
                { PdfPrintOptions.PdfPaperSize.Note, new PkPaperSize("8.5in", "11in") },
                { PdfPrintOptions.PdfPaperSize.Pa4, new PkPaperSize("210mm", "280mm") },
                { PdfPrintOptions.PdfPaperSize.Pa4_Rotated, new PkPaperSize("280mm", "210mm") },
                { PdfPrintOptions.PdfPaperSize.Pa5, new PkPaperSize("148mm", "210mm") },
                { PdfPrintOptions.PdfPaperSize.Pa5_Rotated, new PkPaperSize("210mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.PostCard_Japanese, new PkPaperSize("100mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.PostCard_Japanese_Rotated, new PkPaperSize("148mm", "100mm") },
                { PdfPrintOptions.PdfPaperSize.Post, new PkPaperSize("393.68mm", "590.55mm") },
                { PdfPrintOptions.PdfPaperSize.Post_Rotated, new PkPaperSize("590.55mm", "393.68mm") },
                { PdfPrintOptions.PdfPaperSize.Ppaper_Q6_Kou, new PkPaperSize("100mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.QQ_Extra, new PkPaperSize("200mm", "298.5mm") },
                { PdfPrintOptions.PdfPaperSize.QQ_Extra_Rotated, new PkPaperSize("298.5mm", "200mm") },
                { PdfPrintOptions.PdfPaperSize.Quad_A, new PkPaperSize("960mm", "1440mm") },
                { PdfPrintOptions.PdfPaperSize.Quad_A_Rotated, new PkPaperSize("1440mm", "960mm") },
                { PdfPrintOptions.PdfPaperSize.Quad_B, new PkPaperSize("1020mm", "1440mm") },
                { PdfPrintOptions.PdfPaperSize.Quad_B_Plus, new PkPaperSize("1050mm", "1500mm") },
                { PdfPrintOptions.PdfPaperSize.Quad_C, new PkPaperSize("917mm", "1297mm") },
                { PdfPrintOptions.PdfPaperSize.Quad_Extra, new PkPaperSize("960mm", "1440mm") },
                { PdfPrintOptions.PdfPaperSize.Quad_Rotated, new PkPaperSize("1440mm", "1020mm") },
                { PdfPrintOptions.PdfPaperSize.CardStock_Rotated, new PkPaperSize("5in", "3in") },
                { PdfPrintOptions.PdfPaperSize.VisitingCard_Rotated, new PkPaperSize("3.583in", "2.28in") },
                { PdfPrintOptions.PdfPaperSize.BillFold_Rotated, new PkPaperSize("8in", "4in") },
                { PdfPrintOptions.PdfPaperSize.Statement, new PkPaperSize("5.5in", "8.5in") },
                { PdfPrintOptions.PdfPaperSize.Statement_Rotated, new PkPaperSize("8.5in", "5.5in") },
                { PdfPrintOptions.PdfPaperSize.SuperA, new PkPaperSize("227mm", "356mm") },
                { PdfPrintOptions.PdfPaperSize.SuperB, new PkPaperSize("305mm", "487mm") },
                { PdfPrintOptions.PdfPaperSize.Tabloid, new PkPaperSize("11in", "17in") },
                { PdfPrintOptions.PdfPaperSize.Tabloid_Rotated, new PkPaperSize("17in", "11in") },
            };

        /// <summary>
        /// Builds the engine document from print options, optional credentials and the content
        /// objects supplied by the caller. Global settings are set once, then each object gets the
        /// same per-object settings. Header and footer heights can raise the document margins.
        /// </summary>
        static IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument CreateDocument(PdfPrintOptions printOptions, HttpLoginCredentials customLoginCredentials, List<IronPdf.Engines.WebKit.Settings.ObjectSettings> additionalContent)
        {
            // A null options argument falls back to a default PdfPrintOptions, so every later
            // access can dereference printOptions.
            if (printOptions is null)
                printOptions = new PdfPrintOptions();

            // The nested initializers assign into the GlobalSettings and Margins objects that
            // already exist on the new document, rather than replacing them.
            var document = new IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument()
            {
                GlobalSettings =
                    {
                        ViewportSize = string.Format("{0}x{1}",printOptions.ViewPortWidth,printOptions.ViewPortHeight),
                        ColorMode = (printOptions.GrayScale ?
                            GlobalSettings.DocumentColorMode.Grayscale:
                            GlobalSettings.DocumentColorMode.Color),
                        Copies=1,
                        Collate = false,
                        DPI = printOptions.DPI,
                        ImageQuality = printOptions.JpegQuality,
                        Orientation = (printOptions.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape ?
                        GlobalSettings.PaperOrientation.Landscape :
                        GlobalSettings.PaperOrientation.Portrait),
                        OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf,
                        PageOffset=printOptions.FirstPageNumber-1,
                        ProduceOutline = false,
                        UseCompression = true,
                        ImageDPI = printOptions.DPI,
                        DocumentTitle = printOptions.Title,
                        PaperSize = (printOptions.PaperSize == PdfPrintOptions.PdfPaperSize.Custom ? new PkPaperSize($"{printOptions.CustomPaperWidth}",$"{printOptions.CustomPaperHeight}") : PaperSizes[printOptions.PaperSize]),
                        Margins =
                        {
                            Top = printOptions.MarginTop,
                            Bottom = printOptions.MarginBottom,
                            Left = printOptions.MarginLeft,
                            Right = printOptions.MarginRight,
                            Unit = Unit.Millimeters
                        }
                    },
                Objects =
                {
                },
            };

            // The caller's content objects become the document's only objects, because the
            // initializer above leaves Objects empty.
            document.Objects.AddRange(additionalContent);

            // Every setting below is applied to each object alike. The margin adjustments inside
            // the loop only ever raise a margin to the header or footer height, so repeating them
            // for several objects gives the same result as running them once.
            foreach (var objectSettings in document.Objects)
            {
                // Per-object render flags are fixed here. Only form creation follows the options;
                // page counting and both kinds of links are always on.
                objectSettings.CountPages = true;
                objectSettings.ProduceExternalLinks = true;
                objectSettings.ProduceForms = printOptions.CreatePdfFormsFromHtml;
                objectSettings.ProduceLocalLinks = true;
                // Reading WebName throws when InputEncoding is null; the empty catch then leaves
                // the engine's default encoding in place.
                try
                {
                    objectSettings.WebSettings.DefaultEncoding = printOptions.InputEncoding.WebName;
                }
                catch { }

                objectSettings.WebSettings.LoadImages = true;
                objectSettings.LoadSettings.BlockLocalFileAccess = false;
                var delay = printOptions.RenderDelay > 0;
                // Zoom is a percentage turned into a factor, for example 150 gives 1.5 and 100
                // gives 1.0.
                objectSettings.LoadSettings.ZoomFactor = printOptions.Zoom / 100.0;
                // With SkipFile, content that fails to load is skipped instead of failing the
                // whole conversion.
                objectSettings.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.SkipFile;
                objectSettings.LoadSettings.StopSlowScript = true;
                objectSettings.WebSettings.EnablePlugins = false;
                objectSettings.WebSettings.PrintMediaType = printOptions.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                // The fit-to-paper-width option drives the engine's intelligent shrinking.
                objectSettings.WebSettings.EnableIntelligentShrinking = printOptions.FitToPaperWidth;
                objectSettings.WebSettings.UserStyleSheet = printOptions.CustomCssUrl;
                if (delay) objectSettings.LoadSettings.RenderDelay = printOptions.RenderDelay;
                objectSettings.WebSettings.PrintBackground = printOptions.PrintHtmlBackgrounds;
                objectSettings.LoadSettings.RenderDelay = printOptions.RenderDelay;
                objectSettings.WebSettings.EnableJavascript = printOptions.EnableJavaScript;

                // A footer is either an HtmlHeaderFooter, rendered from HTML, or a text footer
                // with left, center and right fields plus a font. In both cases the spacing and
                // divider-line settings are copied.
                if (printOptions.Footer != null)
                {
                    if(printOptions.Footer is IronPdf.HtmlHeaderFooter)
                    {
                        var Footer = (IronPdf.HtmlHeaderFooter)printOptions.Footer;
                        objectSettings.FooterSettings.ContentSpacing = Footer.Spacing;
                        objectSettings.FooterSettings.UseLineSeparator = Footer.DrawDividerLine;
                        // ExtractHtml is given an empty string, and its result is stored in the
                        // engine's HTML URL field.
                        objectSettings.FooterSettings.HtmlUrl = Footer.ExtractHtml("");
                    }
                    else
                    {
                        if(printOptions.Footer != null)
                        {
                            var Footer = printOptions.Footer;
                            // HeaderFooterFields.Convert is applied to each text field before it
                            // is handed to the engine.
                            objectSettings.FooterSettings.RightText = HeaderFooterFields.Convert(Footer.RightText);
                            objectSettings.FooterSettings.UseLineSeparator = Footer.DrawDividerLine;
                            objectSettings.FooterSettings.ContentSpacing = Footer.Spacing;
                            objectSettings.FooterSettings.FontName = Footer.FontFamily;
                            objectSettings.FooterSettings.FontSize = Footer.FontSize;
                            objectSettings.FooterSettings.CenterText = HeaderFooterFields.Convert(Footer.CenterText);
                            objectSettings.FooterSettings.LeftText = HeaderFooterFields.Convert(Footer.LeftText);
                        }
                    }

                    // The bottom margin grows to fit the footer's height in millimeters but never
                    // shrinks. For example, MarginBottom 10 with a 15 mm footer becomes 15, while
                    // MarginBottom 20 stays 20.
                    double HeaderHeight =  printOptions.Footer.ExtractHeightInMillimeters();
                    if (document.GlobalSettings.Margins.Bottom < HeaderHeight)
                    {
                        document.GlobalSettings.Margins.Bottom = HeaderHeight;
                    }
                }
                // Mirrors the footer handling above, for the header and the top margin.
                if (printOptions.Header != null)
                {
                    if(printOptions.Header is IronPdf.HtmlHeaderFooter)
                    {
                        var Header = (IronPdf.HtmlHeaderFooter)printOptions.Header;

                        objectSettings.HeaderSettings.ContentSpacing = Header.Spacing;
                        objectSettings.HeaderSettings.UseLineSeparator = Header.DrawDividerLine;
                        objectSettings.HeaderSettings.HtmlUrl = Header.ExtractHtml("");
                    }
                    else 
                    {
                        if(printOptions.Header!=null)
                        {
                            var Header = printOptions.Header;
                            objectSettings.HeaderSettings.RightText = HeaderFooterFields.Convert(Header.RightText);
                            objectSettings.HeaderSettings.FontSize = Header.FontSize;
                            objectSettings.HeaderSettings.FontName = Header.FontFamily;
                            objectSettings.HeaderSettings.ContentSpacing = Header.Spacing;
                            objectSettings.HeaderSettings.CenterText = HeaderFooterFields.Convert(Header.CenterText);
                            objectSettings.HeaderSettings.LeftText = HeaderFooterFields.Convert(Header.LeftText);
                            objectSettings.HeaderSettings.UseLineSeparator = Header.DrawDividerLine;
                        }
                    }
                    // The top margin is raised to the header height when it is smaller, for
                    // example MarginTop 5 with a 12 mm header becomes 12.
                    double HeaderHeight = printOptions.Header.ExtractHeightInMillimeters();
                    if (document.GlobalSettings.Margins.Top < HeaderHeight)
                    {
                        document.GlobalSettings.Margins.Top = HeaderHeight;
                    }
                }

                // Credentials are copied onto every object so that each content object loads with
                // the same cookies, headers, POST data, network login and proxy.
                if (customLoginCredentials != null)
                {
                    if (customLoginCredentials.CustomCookies != null)
                    {
                        foreach (var item in customLoginCredentials.CustomCookies)
                        {
                            // Cookies and headers are assigned by key, so a later duplicate key
                            // overwrites an earlier one. POST variables are appended instead, so
                            // duplicates are all sent.
                            objectSettings.LoadSettings.Cookies[item.Key] = item.Value;
                        }
                    }
                    if (customLoginCredentials.CustomHttpHeaders != null)
                    {
                        foreach (var item in customLoginCredentials.CustomHttpHeaders)
                        {
                            objectSettings.LoadSettings.CustomHeaders[item.Key] = item.Value;
                        }
                    };

                    if (customLoginCredentials.CustomPostVariables != null)
                    {
                        foreach (var item in customLoginCredentials.CustomPostVariables)
                        {
                            objectSettings.LoadSettings.PostItems.Add(new PostItem() { IsFile = false, Name = item.Key, Value = item.Value });
                        }
                    }

                    // Username and password are each set only when present, so either one can be
                    // supplied alone.
                    if (customLoginCredentials.NetworkUsername != null)
                    {
                        objectSettings.LoadSettings.Username = customLoginCredentials.NetworkUsername;
                    }
                    if (customLoginCredentials.NetworkPassword != null)
                    {
                        objectSettings.LoadSettings.Password = customLoginCredentials.NetworkPassword;
                    }


                    // A cookie jar file is used when cookies are enabled, when a login form URL
                    // exists, or when there is at least one custom cookie; a null cookie
                    // collection counts as none. The jar path is a global setting, so it is the
                    // same for all objects.
                    if (customLoginCredentials.EnableCookies || customLoginCredentials.LoginFormUrl != null || ((customLoginCredentials.CustomCookies == null) ? default : customLoginCredentials.CustomCookies.Count > 0))
                    {
                        document.GlobalSettings.CookieJar = customLoginCredentials.PersonalCookiesPath;
                    }
                    // A blank or whitespace proxy string leaves the engine's proxy setting
                    // untouched.
                    if (string.IsNullOrWhiteSpace(customLoginCredentials.Proxy) == false)
                    {
                        objectSettings.LoadSettings.Proxy = customLoginCredentials.Proxy;

                    }
                }
            }
            return document;
        }
        /// <summary>
        /// Builds a single-object document that loads the login form URL and posts the login form
        /// variables to it. LoginFormUrl must be non-null, because its AbsoluteUri is read without
        /// a check. Global settings are left at their defaults.
        /// </summary>
        static IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument CreateLoginDocument(HttpLoginCredentials loginCredentials)
        {
            var output = new IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument();

            var objectSettings = new IronPdf.Engines.WebKit.Settings.ObjectSettings()
            {
                PageUrl = loginCredentials.LoginFormUrl.AbsoluteUri
            };
            if (loginCredentials.LoginFormPostVariables != null)
            {
                foreach (var postVariable in loginCredentials.LoginFormPostVariables)
                {
                    // Each variable becomes a plain, non-file POST field, sent in the order the
                    // collection yields them.
                    objectSettings.LoadSettings.PostItems.Add(new PostItem() { IsFile = false, Name = postVariable.Key, Value = postVariable.Value });
                }
            }

            output.Objects.Add(objectSettings);
            return output;
        }
        /// <summary>
        /// Downloads a web resource into a new temp file and returns a file URI for the local copy.
        /// </summary>
        static Uri DownloadToTempFile(Uri WebResourceUri)
        {
            // Path.GetTempFileName creates an empty, uniquely named file, and the download then
            // overwrites it.
            var FilePath = Path.GetTempFileName();

            using (var client = new System.Net.WebClient())
            {
                // Any network or I/O failure propagates from DownloadFile to the caller.
                client.DownloadFile(WebResourceUri, FilePath);
            }

            return new Uri(FilePath);
        }

        /// <summary>
        /// Prepares HTML headers and footers for rendering. It gives them the CSS data path and
        /// custom CSS URL, then turns their base URL into an absolute URI so relative assets
        /// resolve. The header and footer objects inside printOptions are changed in place; text
        /// headers and footers are left alone.
        /// </summary>
        static void PrepareHeaderFooterPaths(PdfPrintOptions printOptions, Uri documentAssetPath, string relativeDataPath)
        {
            // Without a document asset path nothing is changed, even when a header or footer has
            // its own relative base URL.
            if (documentAssetPath is null)
                return;

            if (printOptions is null)
                return;

            if (printOptions.Header != null)
            {
                if (printOptions.Header is IronPdf.HtmlHeaderFooter)
                {
                    var Header = (IronPdf.HtmlHeaderFooter)printOptions.Header;
                    Header.CssDataPath = relativeDataPath;
                    // A failure while setting CustomCssUrl is ignored, leaving the header's CSS
                    // URL unset without stopping the base URL work.
                    try
                    {
                        Header.CustomCssUrl = printOptions.CustomCssUrl;
                    }
                    catch
                    {

                    }

                    // A blank base URL inherits the document's asset location. A relative one is
                    // resolved against the process's current directory and turned into a file URI,
                    // for example "assets" becomes a file URI for the full path of assets.
                    if (string.IsNullOrWhiteSpace(Header.BaseUrl))
                    {
                        Header.BaseUrl = documentAssetPath?.AbsoluteUri;
                    }
                    else if (!Uri.IsWellFormedUriString(Header.BaseUrl, UriKind.Absolute))
                    {
                        Header.BaseUrl = new System.Uri(Path.GetFullPath(Header.BaseUrl)).AbsoluteUri;
                    }

                    if (Uri.IsWellFormedUriString(Header.BaseUrl, UriKind.Absolute) && Header.BaseUrl.StartsWith("file://") && Header.BaseUrl.EndsWith("/") == false)
                    {
                        var LocalPath = new Uri(Header.BaseUrl).LocalPath;
                        bool DirectoryExists = Directory.Exists(LocalPath);
                        if (DirectoryExists)
                        {
                            Header.BaseUrl += "/";
                        }
                    }
                }
            }
            // Same steps as for the header, applied to an HTML footer.
            if (printOptions.Footer != null)
            {
                if (printOptions.Footer is IronPdf.HtmlHeaderFooter)
                {
                    var Footer = (IronPdf.HtmlHeaderFooter)printOptions.Footer;
                    Footer.CssDataPath = relativeDataPath;
                    try
                    {
                        Footer.CustomCssUrl = printOptions.CustomCssUrl;
                    }
                    catch
                    {

                    }

                    // Only a blank BaseUrl is replaced here; a BaseUrl that is already absolute is
                    // kept as given.
                    if (string.IsNullOrWhiteSpace(Footer.BaseUrl))
                    {
                        Footer.BaseUrl = documentAssetPath.AbsoluteUri;
                    }
                    else if (!Uri.IsWellFormedUriString(Footer.BaseUrl, UriKind.Absolute))
                    {
                        Footer.BaseUrl = new System.Uri(Path.GetFullPath(Footer.BaseUrl)).AbsoluteUri;
                    }

                    if (Uri.IsWellFormedUriString(Footer.BaseUrl, UriKind.Absolute) && Footer.BaseUrl.StartsWith("file://") && Footer.BaseUrl.EndsWith("/") == false)
                    {
                        var LocalPath = new Uri(Footer.BaseUrl).LocalPath;
                        bool DirectoryExists = Directory.Exists(LocalPath);
                        if (DirectoryExists)
                        {
                            Footer.BaseUrl += "/";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry point that renders one HTML string to PDF bytes. The optional asset path is the
        /// base for relative CSS and for header and footer base URLs, and the relative data path is
        /// handed to HTML headers and footers as their CSS data path.
        /// </summary>
        internal static byte[] RenderHtml(string HtmlAsset, PdfPrintOptions PrintOptions = null, HttpLoginCredentials CustomLoginCredentials = null, Uri DocumentAssetPath = null, string RelativeDataPath = "")
        {
            // The HTML travels as inline text in a single object-settings entry. This is the
            // content list that is later handed to RenderDocument.
            var additionalContent = new List<IronPdf.Engines.WebKit.Settings.ObjectSettings>() { new IronPdf.Engines.WebKit.Settings.ObjectSettings() { HtmlText = HtmlAsset } };

            // CSS resolution happens before PrepareHeaderFooterPaths, so headers and footers copy
            // the already absolute CSS URL.
            bool ExternalCSS = PrintOptions != null && PrintOptions.CustomCssUrl != null;
            if (ExternalCSS)
            {
                Uri CssUri = null;

                try
                {
                    // An absolute URL parses here and is kept unchanged in the options.
                    CssUri = new Uri(PrintOptions.CustomCssUrl);
                }
                catch
                {
                    try
                    {
                        // A relative CSS URL is combined with the document asset path and written
                        // back into the caller's options as an absolute URI. A null asset path
                        // makes this constructor throw, which ends in the exception below.
                        CssUri = new Uri(DocumentAssetPath, PrintOptions.CustomCssUrl);
                        PrintOptions.CustomCssUrl = CssUri.AbsoluteUri;
                    }
                    catch
                    {
                        // The original parsing exception is not kept; callers only get this
                        // generic message.
                        throw new Exception("Unable to discern CssUrl. CSS Conversion Failed");
                    }
                }
            }


            PrepareHeaderFooterPaths(PrintOptions, DocumentAssetPath, RelativeDataPath);
            // The converter comes from the installation helper and is disposed when the using
            // block exits, including on the early return and when rendering throws.
            using (var converter = Installation.InitializeTempFolderPathAndCreateConverter(null))
            {
                // The bytes come straight from RenderDocument, which receives the converter, the
                // single HTML object, the possibly rewritten options and the credentials.
                return RenderDocument(converter, additionalContent, PrintOptions, CustomLoginCredentials);
            }
        }
    }
}
