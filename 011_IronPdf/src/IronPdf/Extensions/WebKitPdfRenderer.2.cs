/*
 * Turns an HTML string or a web address into PDF bytes through a WebKit converter. RenderHtml and
 * RenderUrl wrap their input in one ObjectSettings, finish the setup of HTML headers and footers
 * with PrepareHeadersAndFooters, create a converter that is disposed after use, and pass
 * everything to RenderDocument. CreateDocument translates PdfPrintOptions and HttpLoginCredentials
 * into an HtmlToPdfDocument, using the static PaperSizes table for named paper sizes.
 * CreateLoginDocument builds a document that posts form variables to a login page, and
 * DownloadToTempFile saves a URL into a temporary file. CleanUpTempFiles removes stale temporary
 * HTML files, holding a per-folder lock.
 */
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace IronPdf.Extensions
{
    internal partial class WebKitPdfRenderer
    {
        /// <summary>
        /// Sweeps two folders: the system temp folder and Installation.TempHtmlFolder, each with
        /// its own file name pattern. The outer catch only sees failures in working out the folder
        /// paths, because the two-argument overload already swallows its own errors. A failure in
        /// the first folder therefore does not stop the sweep of the second.
        /// </summary>
        private static void CleanUpTempFiles()
        {
            try
            {
                CleanUpTempFiles(Path.GetTempPath(), "IronPDF_TempHtml_*.htm");
                CleanUpTempFiles(Installation.TempHtmlFolder, "Html_*.htm");
            }
            catch (Exception)
            {
                // ignored
            }
        }
        /// <summary>
        /// Deletes a file only if three tests pass: its name matches the wildcard pattern in the
        /// top folder alone, its full path ends with one of the two suffixes in the Where clause,
        /// and it was last accessed more than 25 minutes ago. Every exception, including a missing
        /// folder or a file locked by another process, is swallowed, so cleanup can never fail a
        /// render.
        /// </summary>
        private static void CleanUpTempFiles(string folder, string pattern)
        {
            try
            {
                // string.Intern returns one shared instance for equal strings. Every caller in the
                // process that passes the same folder text therefore locks the same object, so two
                // sweeps of one folder never run together. Different folders still sweep in
                // parallel.
                object folderLock = string.Intern(folder);
                // The Monitor.Enter overload that takes a ref flag sets lockTaken only once the
                // lock is really held, so the finally block releases only a lock that was
                // acquired.
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(folderLock, ref lockTaken);
                    // GetFiles applies the wildcard pattern first, and the Where clause then also
                    // needs one of the two endings on the returned path. Subfolders are not
                    // searched.
                    foreach (var file in Directory.GetFiles(folder, pattern, SearchOption.TopDirectoryOnly)
                        .Where(n => n.EndsWith("/Tomb") || n.EndsWith("_ironTomb")))
                    {
                        // The test is last access plus 25 minutes, compared with the local clock.
                        // A file last accessed 30 minutes ago gives a time 5 minutes in the past
                        // and is deleted. A file accessed 10 minutes ago gives a time 15 minutes
                        // in the future and is kept.
                        if (System.IO.File.GetLastAccessTime(file).AddMinutes(25) < DateTime.Now)
                        {
                            System.IO.File.Delete(file);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(folderLock);
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Maps each named paper size to the width and height strings the engine takes, with the
        /// unit written into each string. CreateDocument reads this table for every size except
        /// Custom, which is built from the custom width and height in millimetres. Looking up a
        /// size that has no entry makes the dictionary indexer throw KeyNotFoundException. Because
        /// the field is static and readonly, every renderer in the process shares one copy.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>
            PaperSizes = new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>
            {
                {
                    PdfPrintOptions.PdfPaperSize.A0,
                    new PkPaperSize("A0", "841mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A1,
                    new PkPaperSize("A0", "594mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A10,
                    new PkPaperSize("A10", "26mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A2,
                    new PkPaperSize("9mm", "37mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A3,
                    new PkPaperSize("37mm", "11.69in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A4,
                    new PkPaperSize("37mm", "8.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A4Small,
                    new PkPaperSize("841mm", "594mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A5,
                    new PkPaperSize("594mm", "5.83in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A6,
                    new PkPaperSize("594mm", "37mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A7,
                    new PkPaperSize("5mm", "7.17in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A8,
                    new PkPaperSize("7mm", "42mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A9,
                    new PkPaperSize("10mm", "21mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B0,
                    new PkPaperSize("21in", "3.94in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B1,
                    new PkPaperSize("1.94in", "7mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B10,
                    new PkPaperSize("14mm", "19mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B2,
                    new PkPaperSize("19mm", "5mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B3,
                    new PkPaperSize("24mm", "7.81in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B4,
                    new PkPaperSize("4mm", "2.89in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B5,
                    new PkPaperSize("3.13in", "51mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B5Envelope,
                    new PkPaperSize("12mm", "24mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B6,
                    new PkPaperSize("6.5in", "6mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B7,
                    new PkPaperSize("7.75in", "6.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B8,
                    new PkPaperSize("43mm", "2.88in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B9,
                    new PkPaperSize("5.25in", "6mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C3E,
                    new PkPaperSize("35mm", "15mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C4E,
                    new PkPaperSize("18mm", "8.75in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C5E,
                    new PkPaperSize("1.38in", "5mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C65E,
                    new PkPaperSize("5mm", "1.63in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C6E,
                    new PkPaperSize("7mm", "1.38in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.DLE,
                    new PkPaperSize("5mm", "42mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Executive,
                    new PkPaperSize("37mm", "8.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Folio,
                    new PkPaperSize("9in", "13in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.GermanLegalFanfold,
                    new PkPaperSize("43mm", "7.06in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.GermanStandardFanfold,
                    new PkPaperSize("8.5in", "17in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.IsoB4,
                    new PkPaperSize("250mm", "31mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.JapanesePostcard,
                    new PkPaperSize("100mm", "37mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Ledger,
                    new PkPaperSize("17in", "11in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Legal,
                    new PkPaperSize("4.47in", "17in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.LetterSmall,
                    new PkPaperSize("5mm", "11in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Note,
                    new PkPaperSize("4.47in", "17in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Prc16k,
                    new PkPaperSize("7.86in", "6mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Prc32k,
                    new PkPaperSize("3.75in", "6.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Prc32kBig,
                    new PkPaperSize("6mm", "8.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard10,
                    new PkPaperSize("5.88in", "11mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard10X14,
                    new PkPaperSize("4.5mm", "6mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard11X17,
                    new PkPaperSize("5mm", "1.13in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard12X11,
                    new PkPaperSize("5mm", "3.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard15X11,
                    new PkPaperSize("3.63in", "5mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard9X11,
                    new PkPaperSize("3.5in", "4mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard9X12,
                    new PkPaperSize("9mm", "42mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard10X11,
                    new PkPaperSize("5.88in", "11mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USStandard,
                    new PkPaperSize("53mm", "2.75in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard11X11,
                    new PkPaperSize("6mm", "9in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard12x14,
                    new PkPaperSize("5mm", "6mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard9x9,
                    new PkPaperSize("3.75in", "3.75in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Statement,
                    new PkPaperSize("4.94in", "3.75in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.SuperA,
                    new PkPaperSize("6.5in", "47mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.SuperB,
                    new PkPaperSize("47mm", "5mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Tabloid,
                    new PkPaperSize("3.88in", "4in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.UsCommercial10,
                    new PkPaperSize("4.13in", "2.38in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.UsCommercial11,
                    new PkPaperSize("4.5in", "6mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.UsCommercial12,
                    new PkPaperSize("6mm", "47mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.UsCommercial14,
                    new PkPaperSize("24mm", "5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.UsCommercial9,
                    new PkPaperSize("8.75in", "3.88in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.UsCommercialEnvelope14,
                    new PkPaperSize("36mm", "54mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.UsCommercialEnvelope9,
                    new PkPaperSize("37mm", "29mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.UsCommon10Envelope,
                    new PkPaperSize("28mm", "24mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USEuropeanEconomic10Envelope,
                    new PkPaperSize("3.88in", "57mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USFoolscap,
                    new PkPaperSize("42mm", "5.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USLetter,
                    new PkPaperSize("47mm", "2.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USLetterExtra,
                    new PkPaperSize("47mm", "33mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USLetterPlus,
                    new PkPaperSize("4.13in", "3.63in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USLetterRotated,
                    new PkPaperSize("3.38in", "3.63in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USStandardExtra,
                    new PkPaperSize("4.25in", "3.63in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USStandardPlus,
                    new PkPaperSize("3.63in", "4.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USStandardRotated,
                    new PkPaperSize("3.38in", "3.63in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USTabloidExtra,
                    new PkPaperSize("63mm", "14mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B6Envelope,
                    new PkPaperSize("3.63in", "3.63in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.ItalyEnvelope,
                    new PkPaperSize("14mm", "14mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.MonarchEnvelope,
                    new PkPaperSize("14mm", "11in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.PersonalEnvelope,
                    new PkPaperSize("11.5in", "7.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.USStandardFanfold,
                    new PkPaperSize("11.5in", "7.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.JapanesePostcardRotated,
                    new PkPaperSize("12mm", "8.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Double9X12,
                    new PkPaperSize("8.25in", "14mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A6Rotated,
                    new PkPaperSize("8.25in", "5.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A7Rotated,
                    new PkPaperSize("11.75in", "8in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A8Rotated,
                    new PkPaperSize("11.75in", "7.19in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.A9Rotated,
                    new PkPaperSize("11.75in", "6.56in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Caja8Rotated,
                    new PkPaperSize("11.75in", "7in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Prc16kRotated,
                    new PkPaperSize("11.75in", "5.25in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Prc32kRotated,
                    new PkPaperSize("7.5in", "4.15in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Prc32kBigRotated,
                    new PkPaperSize("7.5in", "4.63in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Letter,
                    new PkPaperSize("7.07in", "5mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Quarto,
                    new PkPaperSize("7.5in", "5.75in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard9,
                    new PkPaperSize("7.5in", "4.15in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Number9Envelope,
                    new PkPaperSize("7in", "14mm")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Number10Envelope,
                    new PkPaperSize("7.5in", "4.88in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Number11Envelope,
                    new PkPaperSize("7.5in", "6.63in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Number12Envelope,
                    new PkPaperSize("7.5in", "4.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.Number14Envelope,
                    new PkPaperSize("7.5in", "7.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C5Envelope,
                    new PkPaperSize("6.5in", "5.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C3Envelope,
                    new PkPaperSize("5.5in", "5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C4Envelope,
                    new PkPaperSize("6.25in", "5.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C6Envelope,
                    new PkPaperSize("5.5in", "4.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.C65Envelope,
                    new PkPaperSize("5mm", "5.5in")
                },
                {
                    PdfPrintOptions.PdfPaperSize.B4Envelope,
                    new PkPaperSize("5.25in", "4.13in")
                },
            };

        /// <summary>
        /// Builds the engine document in two phases. Global settings come from the options. Then
        /// every ObjectSettings in objects gets the same per-page web, load, header, footer and
        /// login settings. Header and footer heights can raise the document's top and bottom
        /// margins while the loop runs. The objects list is added by reference, so the caller's
        /// ObjectSettings instances are changed in place.
        /// </summary>
        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions options, HttpLoginCredentials login, List<ObjectSettings> objects)
        {
            // A null options falls back to a fresh PdfPrintOptions, so all later reads of options
            // are safe from null.
            if (options == null) { options = new PdfPrintOptions(); }

            // Several values are derived here. ViewportSize joins width and height with an "x", so
            // 1280 and 1024 give "1280x1024". PageOffset is FirstPageNumber minus one, so a first
            // page number of 1 gives offset 0 and 5 gives 4. A Custom paper of 100 by 150 becomes
            // "100mm" by "150mm". The margins are always in millimetres, and DPI sets both DPI and
            // ImageDPI.
            HtmlToPdfDocument document = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = $"{options.ViewPortWidth}x{options.ViewPortHeight}",
                    ColorMode =
                        options.GrayScale
                            ? GlobalSettings.DocumentColorMode.Grayscale
                            : GlobalSettings.DocumentColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = options.DPI,
                    ImageQuality = options.JpegQuality,
                    Orientation = options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape
                        ? GlobalSettings.PaperOrientation.Landscape
                        : GlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf,
                    PageOffset = options.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = options.DPI,
                    DocumentTitle = options.Title,
                    PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                        ? new PkPaperSize($"{options.CustomPaperWidth}mm", $"{options.CustomPaperHeight}mm")
                        : PaperSizes[options.PaperSize],
                    Margins =
                    {
                        Top = options.MarginTop,
                        Bottom = options.MarginBottom,
                        Left = options.MarginLeft,
                        Right = options.MarginRight,
                        Unit = Unit.Millimeters
                    }
                }
            };
            // The objects must be added before the loop, because the loop walks document.Objects
            // and not the list passed in.
            document.Objects.AddRange(objects);
            // The header and footer margin checks inside this loop write to document-level
            // margins. Repeating them for each object gives the same result as doing them once,
            // because each check only raises a margin to the larger of two values.
            foreach (ObjectSettings objectSettings in document.Objects)
            {
                objectSettings.CountPages = true;
                objectSettings.ProduceExternalLinks = true;
                objectSettings.ProduceForms = options.CreatePdfFormsFromHtml;
                objectSettings.ProduceLocalLinks = true;
                // If InputEncoding is null, or reading WebName throws, the exception is ignored
                // and the engine keeps its default encoding.
                try
                {
                    objectSettings.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                    // ignored
                }

                objectSettings.WebSettings.LoadImages = true;
                // Print media CSS is used only when the CSS media type is Print. Any other value
                // renders with screen styles.
                objectSettings.WebSettings.PrintMediaType = options.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                objectSettings.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                // Content load errors are always ignored, so a missing image or stylesheet does
                // not stop the page from rendering.
                objectSettings.LoadSettings.ErrorHandling = Engines.WebKit.Settings.LoadSettings.ContentErrorHandling
                    .IgnoreAlways;
                // RenderHtml may already have rewritten CustomCssUrl into an absolute URI by the
                // time this line runs, so the engine receives the resolved address.
                objectSettings.WebSettings.UserStyleSheet = options.CustomCssUrl;
                objectSettings.LoadSettings.StopSlowScript = true;
                objectSettings.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                objectSettings.WebSettings.EnablePlugins = false;
                objectSettings.WebSettings.EnableJavascript = options.EnableJavaScript;
                objectSettings.LoadSettings.BlockLocalFileAccess = false;
                // Zoom is given as a percentage. Dividing by 100.0 keeps the fraction, so 100
                // gives 1.0 and 150 gives 1.5.
                objectSettings.LoadSettings.ZoomFactor = options.Zoom / 100.0;

                objectSettings.LoadSettings.RenderDelay = options.RenderDelay;
                // Footer and header are handled the same way. An HtmlHeaderFooter is passed to the
                // engine as a URL from GetHtmlUrl, and any other footer is treated as a simple
                // text footer. The simple footer gets left, centre and right text, font, size,
                // spacing and divider line.
                if (options.Footer != null)
                {
                    if (options.Footer is HtmlHeaderFooter htmlFooter)
                    {
                        objectSettings.FooterSettings.ContentSpacing = htmlFooter.Spacing;
                        objectSettings.FooterSettings.UseLineSeparator = htmlFooter.DrawDividerLine;
                        objectSettings.FooterSettings.HtmlUrl = htmlFooter.GetHtmlUrl("");
                    }
                    else
                    {
                        // The three text slots pass through HeaderFooterFields.ToWebKitFormat
                        // before they reach the engine. The font name and size are copied as they
                        // are.
                        SimpleHeaderFooter simpleFooter = options.Footer;
                        objectSettings.FooterSettings.CenterText = HeaderFooterFields.ToWebKitFormat(simpleFooter.CenterText);
                        objectSettings.FooterSettings.ContentSpacing = simpleFooter.Spacing;
                        objectSettings.FooterSettings.UseLineSeparator = simpleFooter.DrawDividerLine;
                        objectSettings.FooterSettings.FontName = simpleFooter.FontFamily;
                        objectSettings.FooterSettings.RightText = HeaderFooterFields.ToWebKitFormat(simpleFooter.RightText);
                        objectSettings.FooterSettings.LeftText = HeaderFooterFields.ToWebKitFormat(simpleFooter.LeftText);

                        objectSettings.FooterSettings.FontSize = simpleFooter.FontSize;
                    }

                    // The bottom margin is raised to the footer's height and never lowered. A 10
                    // mm margin with a 25 mm footer becomes 25 mm, and a 30 mm margin with the
                    // same footer stays 30 mm.
                    int footerHeight = options.Footer.GetHeight();
                    if (document.GlobalSettings.Margins.Bottom < footerHeight)
                    {
                        document.GlobalSettings.Margins.Bottom = footerHeight;
                    }
                }

                // Same split as the footer: the HTML variant goes by URL and the text variant by
                // its three text slots and font settings.
                if (options.Header != null)
                {
                    if (options.Header is HtmlHeaderFooter htmlHeader)
                    {
                        objectSettings.HeaderSettings.ContentSpacing = htmlHeader.Spacing;
                        objectSettings.HeaderSettings.UseLineSeparator = htmlHeader.DrawDividerLine;
                        objectSettings.HeaderSettings.HtmlUrl = htmlHeader.GetHtmlUrl("");
                    }
                    else
                    {
                        SimpleHeaderFooter simpleHeader = options.Header;
                        objectSettings.HeaderSettings.LeftText = HeaderFooterFields.ToWebKitFormat(simpleHeader.LeftText);
                        objectSettings.HeaderSettings.FontName = simpleHeader.FontFamily;
                        objectSettings.HeaderSettings.RightText = HeaderFooterFields.ToWebKitFormat(simpleHeader.RightText);
                        objectSettings.HeaderSettings.CenterText = HeaderFooterFields.ToWebKitFormat(simpleHeader.CenterText);
                        objectSettings.HeaderSettings.ContentSpacing = simpleHeader.Spacing;
                        objectSettings.HeaderSettings.UseLineSeparator = simpleHeader.DrawDividerLine;

                        objectSettings.HeaderSettings.FontSize = simpleHeader.FontSize;
                    }

                    // The top margin only grows, up to the header height, so the header never
                    // overlaps the body.
                    int headerHeight = options.Header.GetHeight();
                    if (document.GlobalSettings.Margins.Top < headerHeight)
                    {
                        document.GlobalSettings.Margins.Top = headerHeight;
                    }
                }

                // Login settings are optional. With a null login, pages load without extra
                // cookies, headers, POST data, credentials, cookie jar or proxy.
                if (login != null)
                {
                    if (login.CustomCookies != null)
                    {
                        // Cookies are set through the indexer, so a name already present is
                        // overwritten and not duplicated.
                        foreach (KeyValuePair<string, string> custC in login.CustomCookies)
                        {
                            objectSettings.LoadSettings.Cookies[custC.Key] = custC.Value;
                        }
                    }

                    if (login.CustomHttpHeaders != null)
                    {
                        foreach (KeyValuePair<string, string> custHTTPHeader in login.CustomHttpHeaders)
                        {
                            // Custom HTTP headers also go through the indexer, so the last value
                            // for a header name wins.
                            objectSettings.LoadSettings.CustomHeaders[custHTTPHeader.Key] = custHTTPHeader.Value;
                        }
                    }

                    if (login.CustomPostVariables != null)
                    {
                        foreach (KeyValuePair<string, string> custV in login.CustomPostVariables)
                        {
                            // POST variables are appended. Every pair becomes a separate non-file
                            // form item in the order the collection gives them.
                            objectSettings.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = false,
                                Name = custV.Key,
                                Value = custV.Value
                            });
                        }
                    }

                    // Username and password are each copied only when non-null. Otherwise the
                    // engine keeps its own default credentials.
                    if (login.NetworkUsername != null)
                    {
                        objectSettings.LoadSettings.Username = login.NetworkUsername;
                    }

                    if (login.NetworkPassword != null)
                    {
                        objectSettings.LoadSettings.Password = login.NetworkPassword;
                    }

                    // The cookie jar file is set at document level when cookies are enabled, when
                    // a login form URL is given, or when at least one custom cookie exists. An
                    // empty custom cookie collection does not count on its own.
                    if (login.EnableCookies || (login.LoginFormUrl != null) ||
                        (login.CustomCookies != null && login.CustomCookies.Count > 0))
                    {
                        document.GlobalSettings.CookieJar = login.CookieJarPath;
                    }

                    // A null, empty or whitespace-only proxy leaves the engine's proxy setting
                    // unchanged.
                    if (!string.IsNullOrWhiteSpace(login.Proxy))
                    {
                        objectSettings.LoadSettings.Proxy = login.Proxy;
                    }
                }
            }

            return document;
        }

        /// <summary>
        /// Builds a one-page document whose only object loads LoginFormUrl and sends the login form
        /// variables as POST items. Its global settings stay at their defaults, unlike in
        /// CreateDocument. A null LoginFormUrl throws a NullReferenceException when AbsoluteUri is
        /// read.
        /// </summary>
        private static HtmlToPdfDocument CreateLoginDocument(HttpLoginCredentials login)
        {
            HtmlToPdfDocument document = new HtmlToPdfDocument();
            ObjectSettings loginPage = new ObjectSettings();
            loginPage.PageUrl = login.LoginFormUrl.AbsoluteUri;
            // Without login form variables the page is loaded with no POST items.
            if (login.LoginFormPostVariables != null)
            {
                foreach (KeyValuePair<string, string> custom in login.LoginFormPostVariables)
                {
                    loginPage.LoadSettings.PostItems.Add(new PostItem { IsFile = false, Name = custom.Key, Value = custom.Value });
                }
            }

            document.Objects.Add(loginPage);
            return document;
        }

        /// <summary>
        /// Saves the content at url into a new temporary file and returns that file as a file URI.
        /// GetTempFileName first creates an empty file with a unique name, and DownloadFile then
        /// overwrites it. If the download throws, the exception reaches the caller and the empty
        /// file stays on disk. This method never deletes the file.
        /// </summary>
        private static Uri DownloadToTempFile(Uri url)
        {
            string tempFile = Path.GetTempFileName();
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url, tempFile);
            }

            // Building a Uri from an absolute local path gives a file URI, which can be passed
            // wherever a page address is expected.
            return new Uri(tempFile);
        }

        /// <summary>
        /// Fills HtmlHeaderFooter headers and footers with the main page's HTML, the custom CSS
        /// address and an absolute base URL. This lets their relative links resolve like the page's
        /// own. Text-only headers and footers are left unchanged. The header and footer steps run
        /// the same rules one after the other, and the footer step is written with early returns.
        /// </summary>
        private static void PrepareHeadersAndFooters(PdfPrintOptions options, Uri baseUrl, string sourceHtml)
        {
            // Nothing is prepared when either the base URL or the options are null. In that case
            // HTML headers and footers keep whatever MainHtml and BaseUrl they already had.
            if (baseUrl == null) return;
            if (options == null) return;
            if (options.Header is HtmlHeaderFooter header)
            {
                header.MainHtml = sourceHtml;
                // Any exception from setting MainCssUrl is ignored, and the header keeps its
                // previous CSS address.
                try
                {
                    header.MainCssUrl = options.CustomCssUrl;
                }
                catch
                {
                    // ignored
                }

                // Base URL rules: a blank value takes the page's base URL; a relative value is
                // resolved against the process's current directory and turned into a file URI; an
                // absolute value is kept.
                if (string.IsNullOrWhiteSpace(header.BaseUrl))
                {
                    header.BaseUrl = baseUrl.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute))
                {
                    header.BaseUrl = new Uri(Path.GetFullPath(header.BaseUrl)).AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute))
                {
                    if (header.BaseUrl.StartsWith("file://"))
                    {
                        if (!header.BaseUrl.EndsWith("/"))
                        {
                            if (Directory.Exists(new Uri(header.BaseUrl).LocalPath))
                            {
                                header.BaseUrl = header.BaseUrl + "/";
                            }
                        }
                    }
                }
            }

            // Same base URL rules as the header above. The method returns early when the footer is
            // not an HtmlHeaderFooter.
            if (!(options.Footer is HtmlHeaderFooter footer)) return;
            footer.MainHtml = sourceHtml;
            try
            {
                footer.MainCssUrl = options.CustomCssUrl;
            }
            catch
            {
                // ignored
            }

            if (string.IsNullOrWhiteSpace(footer.BaseUrl))
            {
                footer.BaseUrl = baseUrl.AbsoluteUri;
            }
            else if (!Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute))
            {
                footer.BaseUrl = new Uri(Path.GetFullPath(footer.BaseUrl)).AbsoluteUri;
            }

            // Any one of these conditions skips the slash: the URI is not absolute, it is not a
            // file URI, it already ends in a slash, or it does not name an existing folder. Only
            // when all four checks pass does the footer base URL get the slash appended.
            if (!Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) ||
                !footer.BaseUrl.StartsWith("file://") ||
                footer.BaseUrl.EndsWith("/") ||
                !Directory.Exists(new Uri(footer.BaseUrl).LocalPath))
                return;
            footer.BaseUrl = footer.BaseUrl + "/";
        }

        /// <summary>
        /// Renders an HTML string. A relative CustomCssUrl is resolved against baseUrl first, and
        /// the resolved address is written back into the caller's options. sourceHtml is given to
        /// HTML headers and footers as MainHtml. One converter is created for this call and
        /// disposed whether rendering succeeds or throws.
        /// </summary>
        internal static byte[] RenderHtml(string html, PdfPrintOptions options = null, HttpLoginCredentials login = null,
            Uri baseUrl = null, string sourceHtml = "")
        {
            List<ObjectSettings> objects = new List<ObjectSettings>
            {
                new ObjectSettings {HtmlText = html}
            };
            // First an absolute parse is tried. If it fails, the value is read as relative to
            // baseUrl. Either way, a value that cannot become a URI stops the render with an
            // exception.
            if (options != null && options.CustomCssUrl != null)
            {
                Uri cssUrl = null;
                try
                {
                    try
                    {
                        // An absolute value is accepted as it is and is not rewritten.
                        cssUrl = new Uri(options.CustomCssUrl);
                    }
                    catch
                    {
                        cssUrl = new Uri(baseUrl, options.CustomCssUrl);
                        // This changes the caller's options object. The resolved address is later
                        // used by PrepareHeadersAndFooters as MainCssUrl and by CreateDocument as
                        // the user style sheet.
                        options.CustomCssUrl = cssUrl.AbsoluteUri;
                    }
                }
                catch
                {
                    // Both the absolute and the relative attempt failed, so the original parsing
                    // error is replaced by this general message.
                    throw new Exception("Could not parse relative CustomCssUrl into absolute URI.");
                }
            }

            // Runs after CSS resolution, so HTML headers and footers receive the absolute CSS
            // address and not the relative one.
            PrepareHeadersAndFooters(options, baseUrl, sourceHtml);
            var converter = Installation.InitializeTempFolderPathAndCreateConverter(null);
            // The finally block disposes the converter even when RenderDocument throws. The
            // null-conditional call covers a converter that was never created.
            try
            {
                return RenderDocument(converter, objects, options, login);
            }
            finally
            {
                converter?.Dispose();
            }
        }

        /// <summary>
        /// Renders the page at url. The URL also serves as the base URL of HTML headers and
        /// footers, and an empty string is passed as their main HTML. A null url throws when
        /// AbsoluteUri is read, before any converter is created. Unlike RenderHtml, this method
        /// does not rewrite a relative CustomCssUrl.
        /// </summary>
        internal static byte[] RenderUrl(Uri url, PdfPrintOptions options = null, HttpLoginCredentials login = null)
        {
            List<ObjectSettings> objects = new List<ObjectSettings>
            {
                new ObjectSettings {PageUrl = url.AbsoluteUri}
            };
            // Passing url as the base URL means PrepareHeadersAndFooters never returns early for
            // lack of a base, as long as options is non-null.
            PrepareHeadersAndFooters(options, url, string.Empty);
            IConverter converter = Installation.InitializeTempFolderPathAndCreateConverter(null);
            try
            {
                // The converter is created for this single render and disposed in the finally
                // block whether it succeeds or throws.
                return RenderDocument(converter, objects, options, login);
            }
            finally
            {
                converter?.Dispose();
            }
        }
    }
}
