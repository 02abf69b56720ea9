/*
 * Renders PDFs with a WebKit-based converter, from an HTML string or from a URL, and builds the
 * converter's documents from PdfPrintOptions and optional HttpLoginCredentials. RenderHtml and
 * RenderUrl each wrap their input in a single ObjectSettings, set the base URLs of HTML headers
 * and footers through ApplyHeaderFooterBaseUrls, and then hand the list to RenderPdf with a fresh
 * converter that is disposed after the call. BuildDocument maps the options onto the document-wide
 * and per-object settings, and takes named paper sizes from the static PaperSizes table. Rendering
 * changes the caller's PdfPrintOptions: header and footer objects get new base URLs, and
 * RenderHtml may replace CustomCssUrl with an absolute form. The file also deletes stale temporary
 * files, builds a login-form request document and downloads a URI to a temporary file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using IronPdf.Engines.WebKit;
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;

namespace IronPdf.Extensions
{
    partial class WebKitPdfRenderer
    {
        /// <summary>
        /// Runs a cleanup pass over two directories: the system temp path and Installation.tpfkys,
        /// each with its own search pattern. Any exception, including one from reading
        /// Installation.tpfkys, is discarded, so this method never throws to its caller.
        /// </summary>
        static void CleanUpTempFiles()
        {
            try
            {
                // The temp path pass runs first. If it throws, the catch below ends the method and
                // the second directory is skipped for this call.
                CleanUpTempFiles(Path.GetTempPath(), ctcrsw.rxbajm("", 63457));
                CleanUpTempFiles(Installation.tpfkys, ctcrsw.rxbajm("", 60562));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes files in one directory, top level only, that match searchPattern, end with one
        /// of two suffixes and were last accessed longer ago than a minute offset from ctcrst.yyd.
        /// The try block wraps the whole loop, so the first exception from listing, reading a
        /// timestamp or deleting ends the pass and leaves the remaining files for a later call.
        /// </summary>
        static void CleanUpTempFiles(string directory, string searchPattern)
        {
            try
            {
                // string.Intern returns one shared instance for equal strings, so every caller
                // that passes the same directory text in this process locks on the same object and
                // their passes run one at a time. Two different spellings of the same path get
                // different locks.
                var directoryLock = string.Intern(directory);
                lock (directoryLock)
                {
                    // The search pattern narrows the listing, and the EndsWith filter then keeps a
                    // file only if its full path ends with one of two suffixes. The query is lazy
                    // and runs when the foreach starts, which is still inside the lock.
                    var fileCollection =
                        Directory.GetFiles(directory, searchPattern, SearchOption.TopDirectoryOnly)
                        .Where(file => file.EndsWith(ctcrsw.rxbajm("", 61236)) || file.EndsWith(ctcrsw.rxbajm("", 59978)));
                    foreach (var file in fileCollection)
                    {
                        // A file is deleted when its last access time plus the offset is before
                        // the current local time. For example, with an offset of 10 minutes, a
                        // file last read at 09:00 is deleted by any pass after 09:10. Files read
                        // recently survive, because File.GetLastAccessTime moves forward with each
                        // access where the file system tracks it.
                        if (File.GetLastAccessTime(file).AddMinutes(ctcrst.yyd(25)) < DateTime.Now)
                        {
                            File.Delete(file);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the converter document. GlobalSettings come from the options once, and then every
        /// entry in objects gets the same per-object settings, header, footer and credential data.
        /// A null options is replaced with default PdfPrintOptions, so every option has its default
        /// value. A null credentials skips all network settings. Header and footer heights can
        /// raise the global top and bottom margins, so the margins returned may be larger than the
        /// ones requested.
        /// </summary>
        static HtmlToPdfDocument BuildDocument(PdfPrintOptions options, HttpLoginCredentials credentials, List<ObjectSettings> objects)
        {
            // This default keeps every options dereference below free of null checks.
            if (options == null)
            {
                options = new PdfPrintOptions();
            }

            // The viewport string is built from ViewPortWidth and ViewPortHeight with a format
            // string from ctcrsw.rxbajm. PageOffset is FirstPageNumber minus one, so a first page
            // number of 1 gives an offset of 0 and a first page number of 5 gives 4. DPI drives
            // both DPI and ImageDPI. A Custom paper size is formatted from cxwvne and cxwvnd. Any
            // other size is looked up in PaperSizes, and the indexer throws KeyNotFoundException
            // for an enum value that has no entry there.
            var document = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = string.Format(ctcrsw.rxbajm("", 59837), options.ViewPortWidth, options.ViewPortHeight),
                    ColorMode = options.GrayScale ? GlobalSettings.DocumentColorMode.Grayscale : GlobalSettings.DocumentColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = options.DPI,
                    ImageQuality = options.JpegQuality,
                    Orientation = options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape ? GlobalSettings.PaperOrientation.Landscape : GlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf,
                    PageOffset = options.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = options.DPI,
                    DocumentTitle = options.Title,
                    PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom ? new PkPaperSize(
                        string.Format(ctcrsw.rxbajm("", 58325), options.cxwvne), string.Format(ctcrsw.rxbajm("", 58325), options.cxwvnd)) : PaperSizes[options.PaperSize],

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
            // The caller's ObjectSettings instances are added by reference, so the loop below
            // changes the caller's objects.
            document.Objects.AddRange(objects);

            // The settings are applied again for each object, so a document with several objects
            // gets identical headers, footers, cookies and post data on each one.
            foreach (var objectSetting in document.Objects)
            {
                objectSetting.CountPages = true;
                objectSetting.ProduceExternalLinks = true;
                objectSetting.ProduceForms = options.CreatePdfFormsFromHtml;
                objectSetting.ProduceLocalLinks = true;
                // InputEncoding may be null, or its WebName may throw. Either exception is
                // discarded, and DefaultEncoding keeps the value it already had.
                try
                {
                    objectSetting.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                }

                objectSetting.WebSettings.LoadImages = true;
                objectSetting.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                // Print media CSS is chosen only when CssMediaType is Print; any other media type
                // turns it off.
                objectSetting.WebSettings.PrintMediaType = options.CssMediaType == PdfCssMediaType.Print;
                objectSetting.WebSettings.UserStyleSheet = options.CustomCssUrl;
                objectSetting.WebSettings.EnablePlugins = false;
                objectSetting.WebSettings.EnableJavascript = options.EnableJavaScript;
                // The FitToPaperWidth option is passed to the converter as
                // EnableIntelligentShrinking.
                objectSetting.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                // Local file access stays allowed, and content load errors are ignored, so a page
                // with missing resources still renders rather than failing.
                objectSetting.LoadSettings.BlockLocalFileAccess = false;
                objectSetting.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Ignore;
                objectSetting.LoadSettings.StopSlowScript = true;
                // Options.Zoom is divided by the value from ctcrst.yyd to give the converter's
                // zoom factor. If both operands are integers, this is integer division and drops
                // any remainder.
                objectSetting.LoadSettings.ZoomFactor = options.Zoom / ctcrst.yyd(27);
                objectSetting.LoadSettings.RenderDelay = options.RenderDelay;

                // An HtmlHeaderFooter is passed as a URL produced by its fjgjvl overload, while
                // any other footer type is passed as left, center and right text plus font
                // settings. The text is first passed through ctcnss.dapiab.
                if (options.Footer != null)
                {
                    if (options.Footer is HtmlHeaderFooter)
                    {
                        var htmlFooter = (HtmlHeaderFooter)options.Footer;
                        objectSetting.FooterSettings.ContentSpacing = htmlFooter.Spacing;
                        objectSetting.FooterSettings.UseLineSeparator = htmlFooter.DrawDividerLine;
                        // HTML footers set only spacing, the divider line and HtmlUrl; the font
                        // name and size used by text footers are not set here.
                        objectSetting.FooterSettings.HtmlUrl = htmlFooter.fjgjvl(ctcrsw.rxbajm("", 38244));
                    }
                    else
                    {
                        var simpleFooter = options.Footer;
                        objectSetting.FooterSettings.UseLineSeparator = simpleFooter.DrawDividerLine;
                        objectSetting.FooterSettings.CenterText = ctcnss.dapiab(simpleFooter.CenterText);
                        objectSetting.FooterSettings.LeftText = ctcnss.dapiab(simpleFooter.LeftText);
                        objectSetting.FooterSettings.RightText = ctcnss.dapiab(simpleFooter.RightText);
                        objectSetting.FooterSettings.ContentSpacing = simpleFooter.Spacing;
                        objectSetting.FooterSettings.FontName = simpleFooter.FontFamily;
                        objectSetting.FooterSettings.FontSize = simpleFooter.FontSize;
                    }
                    // The global bottom margin is only ever raised to the footer's fjgjvl height,
                    // never lowered. For example, a MarginBottom of 10 and a height of 25 gives
                    // 25, while a height of 8 leaves 10. The margin belongs to the document, so
                    // when there are several objects it ends at the largest height seen.
                    var footerHeight = options.Footer.fjgjvl();
                    if (document.GlobalSettings.Margins.Bottom < footerHeight)
                    {
                        document.GlobalSettings.Margins.Bottom = footerHeight;
                    }
                }

                // Header handling mirrors the footer branch above: an HTML header becomes a URL,
                // and any other header becomes text fields and font settings.
                if (options.Header != null)
                {
                    if (options.Header is HtmlHeaderFooter)
                    {
                        var htmlHeader = (HtmlHeaderFooter)options.Header;
                        objectSetting.HeaderSettings.ContentSpacing = htmlHeader.Spacing;
                        objectSetting.HeaderSettings.UseLineSeparator = htmlHeader.DrawDividerLine;
                        objectSetting.HeaderSettings.HtmlUrl = htmlHeader.fjgjvl(ctcrsw.rxbajm("", 38244));
                    }
                    else
                    {
                        var simpleHeader = options.Header;
                        objectSetting.HeaderSettings.UseLineSeparator = simpleHeader.DrawDividerLine;
                        objectSetting.HeaderSettings.CenterText = ctcnss.dapiab(simpleHeader.CenterText);
                        objectSetting.HeaderSettings.LeftText = ctcnss.dapiab(simpleHeader.LeftText);
                        objectSetting.HeaderSettings.RightText = ctcnss.dapiab(simpleHeader.RightText);
                        objectSetting.HeaderSettings.ContentSpacing = simpleHeader.Spacing;
                        objectSetting.HeaderSettings.FontName = simpleHeader.FontFamily;
                        objectSetting.HeaderSettings.FontSize = simpleHeader.FontSize;
                    }
                    // As with the footer, the global top margin is raised to the header height
                    // when that height is larger, and is never lowered.
                    var headerHeight = options.Header.fjgjvl();
                    if (document.GlobalSettings.Margins.Top < headerHeight)
                    {
                        document.GlobalSettings.Margins.Top = headerHeight;
                    }
                }

                // Credential data is copied into each object's LoadSettings. Collections that are
                // null are skipped.
                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                    {
                        // Cookies and custom headers are written through the indexer, so a key
                        // that already exists on the object is overwritten rather than duplicated.
                        foreach (var cookie in credentials.CustomCookies)
                        {
                            objectSetting.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }
                    if (credentials.CustomHttpHeaders != null)
                    {
                        foreach (var header in credentials.CustomHttpHeaders)
                        {
                            objectSetting.LoadSettings.CustomHeaders[header.Key] = header.Value;
                        }
                    }
                    // Post variables are appended, not keyed, so building the same object twice
                    // would add each variable twice.
                    if (credentials.CustomPostVariables != null)
                    {
                        foreach (var postVariable in credentials.CustomPostVariables)
                        {
                            objectSetting.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = false,
                                Name = postVariable.Key,
                                Value = postVariable.Value
                            });
                        }
                    }
                    // The username and password are set independently, so a value supplied alone
                    // still goes through.
                    if (credentials.NetworkUsername != null)
                    {
                        objectSetting.LoadSettings.Username = credentials.NetworkUsername;
                    }
                    if (credentials.NetworkPassword != null)
                    {
                        objectSetting.LoadSettings.Password = credentials.NetworkPassword;
                    }
                    // A cookie jar is attached when cookies are enabled, when a login form URL
                    // exists, or when at least one custom cookie is given. A CustomCookies
                    // collection that exists but is empty does not trigger it on its own.
                    if (credentials.EnableCookies || credentials.LoginFormUrl != null
                        || (credentials.CustomCookies != null && credentials.CustomCookies.Count > 0))
                    {
                        // CookieJar is a global setting, so it is reassigned to the same
                        // credentials.tdspms value on each iteration.
                        document.GlobalSettings.CookieJar = credentials.tdspms;
                    }
                    // A proxy that is empty or only whitespace is ignored, and any earlier Proxy
                    // value on the object stays in place.
                    if (!string.IsNullOrWhiteSpace(credentials.Proxy))
                    {
                        objectSetting.LoadSettings.Proxy = credentials.Proxy;
                    }
                }
            }
            // The returned document holds references to the caller's ObjectSettings, so later
            // changes to those objects show up in it.
            return document;
        }

        /// <summary>
        /// Builds a one-object document that loads LoginFormUrl and posts LoginFormPostVariables as
        /// plain, non-file form fields. LoginFormUrl must not be null, because AbsoluteUri is read
        /// without a check. No GlobalSettings are set, so the converter's defaults apply.
        /// </summary>
        private static HtmlToPdfDocument BuildLoginDocument(HttpLoginCredentials httpLoginCredentials)
        {
            HtmlToPdfDocument htmlToPdfDocument = new HtmlToPdfDocument();
            ObjectSettings objectSettings = new ObjectSettings();
            objectSettings.PageUrl = httpLoginCredentials.LoginFormUrl.AbsoluteUri;
            // A null variable collection leaves the request without any post items.
            if (httpLoginCredentials.LoginFormPostVariables != null)
            {
                foreach (KeyValuePair<string, string> current in httpLoginCredentials.LoginFormPostVariables)
                {
                    objectSettings.LoadSettings.PostItems.Add(new PostItem { IsFile = false, Name = current.Key, Value = current.Value });
                }
            }
            htmlToPdfDocument.Objects.Add(objectSettings);
            return htmlToPdfDocument;
        }

        /// <summary>
        /// Downloads the resource at uri into a new temporary file and returns that file's path as
        /// a Uri. The caller owns the file and is responsible for removing it.
        /// </summary>
        private static Uri DownloadToTempFile(Uri uri)
        {
            // Path.GetTempFileName creates an empty, uniquely named file on disk. DownloadFile
            // then overwrites that file with the downloaded content.
            string text = Path.GetTempFileName();
            using (WebClient webClient = new WebClient())
            {
                // Exceptions from the download are not caught here and propagate to the caller;
                // the temporary file created above then stays on disk.
                webClient.DownloadFile(uri, text);
            }
            // Building a Uri from an absolute local path yields a file URI for that path.
            return new Uri(text);
        }

        /// <summary>
        /// Prepares the HtmlHeaderFooter header and footer of printOptions for rendering. It copies
        /// str into xqjxbp and CustomCssUrl into xqjxbq, and gives each a usable absolute BaseUrl.
        /// The work is done on the header and footer objects themselves, so it persists in the
        /// caller's options. Text-only header and footer types are left alone.
        /// </summary>
        private static void ApplyHeaderFooterBaseUrls(PdfPrintOptions printOptions, Uri uri, string str)
        {
            // When there is no base URI, nothing is changed, not even xqjxbp or xqjxbq. RenderHtml
            // called without a baseUri therefore leaves header and footer base URLs as the caller
            // set them.
            if (uri == null)
            {
                return;
            }
            if (printOptions == null)
            {
                return;
            }
            // The `is` test also fails for null, so the null check beside it adds no extra case.
            if (printOptions.Header != null && printOptions.Header is HtmlHeaderFooter)
            {
                HtmlHeaderFooter htmlHeaderFooter = (HtmlHeaderFooter)printOptions.Header;
                htmlHeaderFooter.xqjxbp = str;
                // Any exception from the CustomCssUrl read or the xqjxbq assignment is discarded,
                // and xqjxbq keeps its previous value.
                try
                {
                    htmlHeaderFooter.xqjxbq = printOptions.CustomCssUrl;
                }
                catch
                {
                }
                // An empty BaseUrl inherits the document URI. A relative BaseUrl is resolved
                // against the process's current directory by Path.GetFullPath and turned into a
                // file URI. For example, a relative "assets" under a current directory C:\app
                // becomes the URI for C:\app\assets.
                if (string.IsNullOrWhiteSpace(htmlHeaderFooter.BaseUrl))
                {
                    htmlHeaderFooter.BaseUrl = uri.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(htmlHeaderFooter.BaseUrl, UriKind.Absolute))
                {
                    // Path.GetFullPath can throw on a value that is not a valid path. That
                    // exception is not caught here and propagates out of RenderHtml or RenderUrl.
                    htmlHeaderFooter.BaseUrl = new Uri(Path.GetFullPath(htmlHeaderFooter.BaseUrl)).AbsoluteUri;
                }
                // An absolute BaseUrl that starts with the prefix from ctcrsw.rxbajm and whose
                // LocalPath names an existing directory gets a suffix appended, unless it already
                // ends with that suffix. Base URLs that name files or paths that do not exist are
                // left as they are.
                if (Uri.IsWellFormedUriString(htmlHeaderFooter.BaseUrl, UriKind.Absolute) && htmlHeaderFooter.BaseUrl.StartsWith(ctcrsw.rxbajm("", 60817)))
                {
                    if (!htmlHeaderFooter.BaseUrl.EndsWith(ctcrsw.rxbajm("", 57998)))
                    {
                        if (Directory.Exists(new Uri(htmlHeaderFooter.BaseUrl).LocalPath))
                        {
                            htmlHeaderFooter.BaseUrl = htmlHeaderFooter.BaseUrl + ctcrsw.rxbajm("", 57998);
                        }
                    }
                }
            }
            // The footer gets the same treatment as the header. The single combined condition
            // below short-circuits in the same order as the nested checks in the header branch, so
            // both produce the same BaseUrl.
            if (printOptions.Footer != null && printOptions.Footer is HtmlHeaderFooter)
            {
                HtmlHeaderFooter htmlHeaderFooter2 = (HtmlHeaderFooter)printOptions.Footer;
                htmlHeaderFooter2.xqjxbp = str;
                try
                {
                    htmlHeaderFooter2.xqjxbq = printOptions.CustomCssUrl;
                }
                catch
                {
                }
                if (string.IsNullOrWhiteSpace(htmlHeaderFooter2.BaseUrl))
                {
                    htmlHeaderFooter2.BaseUrl = uri.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(htmlHeaderFooter2.BaseUrl, UriKind.Absolute))
                {
                    htmlHeaderFooter2.BaseUrl = new Uri(Path.GetFullPath(htmlHeaderFooter2.BaseUrl)).AbsoluteUri;
                }
                if (Uri.IsWellFormedUriString(htmlHeaderFooter2.BaseUrl, UriKind.Absolute) && htmlHeaderFooter2.BaseUrl.StartsWith(ctcrsw.rxbajm("", 60817)) && !htmlHeaderFooter2.BaseUrl.EndsWith(ctcrsw.rxbajm("", 57998)) && Directory.Exists(new Uri(htmlHeaderFooter2.BaseUrl).LocalPath))
                {
                    htmlHeaderFooter2.BaseUrl = htmlHeaderFooter2.BaseUrl + ctcrsw.rxbajm("", 57998);
                }
            }
        }

        /// <summary>
        /// Renders an HTML string as a single object. A relative CustomCssUrl is first made
        /// absolute against baseUri, and header and footer base URLs are then set from baseUri.
        /// renderedDirectoryDestinationPath is only passed on to ApplyHeaderFooterBaseUrls, where
        /// it is stored in xqjxbp when baseUri is not null.
        /// </summary>
        internal static byte[] RenderHtml(string htmlString, PdfPrintOptions printOptions = null, HttpLoginCredentials httpLoginCredentials = null, Uri baseUri = null, string renderedDirectoryDestinationPath = "")
        {
            List<ObjectSettings> list = new List<ObjectSettings>();
            list.Add(new ObjectSettings
            {
                HtmlText = htmlString
            });
            // CustomCssUrl is tried first as an absolute URI. Only when that throws is it resolved
            // relative to baseUri, and only in that case is it rewritten in the caller's options.
            if (printOptions != null && printOptions.CustomCssUrl != null)
            {
                Uri uri = null;
                try
                {
                    uri = new Uri(printOptions.CustomCssUrl);
                }
                catch
                {
                    // For example, a CustomCssUrl of "css/site.css" cannot be parsed as an
                    // absolute Uri. It is combined with baseUri, and the combined absolute form is
                    // stored back in the options.
                    try
                    {
                        // When baseUri is null, this constructor throws ArgumentNullException, so
                        // a relative CSS path with no base URI ends up at the throw below.
                        uri = new Uri(baseUri, printOptions.CustomCssUrl);
                        printOptions.CustomCssUrl = uri.AbsoluteUri;
                    }
                    catch
                    {
                        // This replaces the original parsing exception with a plain Exception, so
                        // callers cannot see the specific parse error.
                        throw new Exception(ctcrsw.rxbajm("", 62778));
                    }
                }
            }
            // This runs after the CSS URL has been rewritten, so xqjxbq on HTML headers and
            // footers receives the absolute CSS URL.
            ApplyHeaderFooterBaseUrls(printOptions, baseUri, renderedDirectoryDestinationPath);
            // A new converter is created for each render and disposed when RenderPdf returns or
            // throws.
            using (IConverter converter = Installation.InitializeTempFolderPathAndCreateConverter(null))
            {
                return RenderPdf(converter, list, printOptions, httpLoginCredentials);
            }
        }

        /// <summary>
        /// Renders the page at uri as a single object. The same uri serves as the fallback base URL
        /// for HTML headers and footers, and xqjxbp is set to an empty string. A null uri throws
        /// NullReferenceException when AbsoluteUri is read.
        /// </summary>
        internal static byte[] RenderUrl(Uri uri, PdfPrintOptions printOptions = null, HttpLoginCredentials httpLoginCredentials = null)
        {
            List<ObjectSettings> list = new List<ObjectSettings>();
            list.Add(new ObjectSettings
            {
                PageUrl = uri.AbsoluteUri
            });
            // Header and footer base URLs are settled before the converter is created and before
            // RenderPdf runs.
            ApplyHeaderFooterBaseUrls(printOptions, uri, string.Empty);
            using (IConverter converter = Installation.InitializeTempFolderPathAndCreateConverter(null))
            {
                return RenderPdf(converter, list, printOptions, httpLoginCredentials);
            }
        }

        /// <summary>
        /// Maps each named paper size except Custom to a PkPaperSize made of two strings from
        /// ctcrsw.rxbajm. BuildDocument reads this table for every value other than Custom, so an
        /// enum value without an entry fails at render time with KeyNotFoundException. Each key
        /// must be unique, or the collection initializer throws while the type is initialized.
        /// Several entries share the same pair of strings. The table is shared across all calls and
        /// is only read after it is built.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> PaperSizes = new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>
        {
            {
                PdfPrintOptions.PdfPaperSize.Letter,
                new PkPaperSize(ctcrsw.rxbajm("", 59766), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.Legal,
                new PkPaperSize(ctcrsw.rxbajm("", 59766), ctcrsw.rxbajm("", 57990))
            },
            {
                PdfPrintOptions.PdfPaperSize.Slim_short,
                new PkPaperSize(ctcrsw.rxbajm("", 59613), ctcrsw.rxbajm("", 57432))
            },
            {
                PdfPrintOptions.PdfPaperSize.Slim_long,
                new PkPaperSize(ctcrsw.rxbajm("", 60953), ctcrsw.rxbajm("", 58370))
            },
            {
                PdfPrintOptions.PdfPaperSize.Legal_junior,
                new PkPaperSize(ctcrsw.rxbajm("", 58370), ctcrsw.rxbajm("", 57558))
            },
            {
                PdfPrintOptions.PdfPaperSize.Quarto,
                new PkPaperSize(ctcrsw.rxbajm("", 57558), ctcrsw.rxbajm("", 59222))
            },
            {
                PdfPrintOptions.PdfPaperSize.International_size,
                new PkPaperSize(ctcrsw.rxbajm("", 59766), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.Japanese_industrial,
                new PkPaperSize(ctcrsw.rxbajm("", 59575), ctcrsw.rxbajm("", 60953))
            },
            {
                PdfPrintOptions.PdfPaperSize.Slim_medium,
                new PkPaperSize(ctcrsw.rxbajm("", 60953), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.Double_japanese_postcard_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 62300), ctcrsw.rxbajm("", 59766))
            },
            {
                PdfPrintOptions.PdfPaperSize.a0,
                new PkPaperSize(ctcrsw.rxbajm("", 58048), ctcrsw.rxbajm("", 60217))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3,
                new PkPaperSize(ctcrsw.rxbajm("", 57432), ctcrsw.rxbajm("", 60785))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 57681), ctcrsw.rxbajm("", 57432))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_extra,
                new PkPaperSize(ctcrsw.rxbajm("", 63442), ctcrsw.rxbajm("", 57681))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_extra_transverse,
                new PkPaperSize(ctcrsw.rxbajm("", 61756), ctcrsw.rxbajm("", 60066))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_transverse,
                new PkPaperSize(ctcrsw.rxbajm("", 59746), ctcrsw.rxbajm("", 61756))
            },
            {
                PdfPrintOptions.PdfPaperSize.Letter_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 59766), ctcrsw.rxbajm("", 62414))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 57767), ctcrsw.rxbajm("", 62151))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 61206), ctcrsw.rxbajm("", 57990))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5,
                new PkPaperSize(ctcrsw.rxbajm("", 59575), ctcrsw.rxbajm("", 60953))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 59766), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.b4_japenese_raghed,
                new PkPaperSize(ctcrsw.rxbajm("", 63691), ctcrsw.rxbajm("", 63211))
            },
            {
                PdfPrintOptions.PdfPaperSize.b4_japenese_chou,
                new PkPaperSize(ctcrsw.rxbajm("", 61922), ctcrsw.rxbajm("", 59077))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_japenese_raghed_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 58940), ctcrsw.rxbajm("", 60760))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_japenese,
                new PkPaperSize(ctcrsw.rxbajm("", 59656), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.b6_japenese,
                new PkPaperSize(ctcrsw.rxbajm("", 59601), ctcrsw.rxbajm("", 61912))
            },
            {
                PdfPrintOptions.PdfPaperSize.b6_japenese_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 62718), ctcrsw.rxbajm("", 59368))
            },
            {
                PdfPrintOptions.PdfPaperSize.Double_japenese_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 62396), ctcrsw.rxbajm("", 62487))
            },
            {
                PdfPrintOptions.PdfPaperSize.Double_japenese,
                new PkPaperSize(ctcrsw.rxbajm("", 59461), ctcrsw.rxbajm("", 58969))
            },
            {
                PdfPrintOptions.PdfPaperSize.Double_japenese_postcard,
                new PkPaperSize(ctcrsw.rxbajm("", 62487), ctcrsw.rxbajm("", 59461))
            },
            {
                PdfPrintOptions.PdfPaperSize.a6,
                new PkPaperSize(ctcrsw.rxbajm("", 62483), ctcrsw.rxbajm("", 62396))
            },
            {
                PdfPrintOptions.PdfPaperSize.a6_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 62483), ctcrsw.rxbajm("", 62487))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_transverse_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 61756), ctcrsw.rxbajm("", 60066))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_rotated_again,
                new PkPaperSize(ctcrsw.rxbajm("", 59746), ctcrsw.rxbajm("", 61756))
            },
            {
                PdfPrintOptions.PdfPaperSize.Slim_medium_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 59746), ctcrsw.rxbajm("", 59814))
            },
            {
                PdfPrintOptions.PdfPaperSize.b4_japenese_raghed_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 62718), ctcrsw.rxbajm("", 61951))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_plus_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 63691), ctcrsw.rxbajm("", 58763))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 62868), ctcrsw.rxbajm("", 57449))
            },
            {
                PdfPrintOptions.PdfPaperSize.a6_plus_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 62856), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.Slim_short_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 59766), ctcrsw.rxbajm("", 63459))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 59766), ctcrsw.rxbajm("", 62414))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_extra_transverse_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 61756), ctcrsw.rxbajm("", 60066))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 61305), ctcrsw.rxbajm("", 63442))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_extra_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 61687), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 61206), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.a6_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 61760), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.other10_envelope,
                new PkPaperSize(ctcrsw.rxbajm("", 59368), ctcrsw.rxbajm("", 59368))
            },
            {
                PdfPrintOptions.PdfPaperSize.japanese_postcard,
                new PkPaperSize(ctcrsw.rxbajm("", 60311), ctcrsw.rxbajm("", 63459))
            },
            {
                PdfPrintOptions.PdfPaperSize.Doule_Japanese_Postcard_Rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 60311), ctcrsw.rxbajm("", 61760))
            },
            {
                PdfPrintOptions.PdfPaperSize.letter_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 57732), ctcrsw.rxbajm("", 57669))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_plus2,
                new PkPaperSize(ctcrsw.rxbajm("", 58157), ctcrsw.rxbajm("", 60942))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_plus2,
                new PkPaperSize(ctcrsw.rxbajm("", 61491), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 57681), ctcrsw.rxbajm("", 57432))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_extra_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 60311), ctcrsw.rxbajm("", 63459))
            },
            {
                PdfPrintOptions.PdfPaperSize.Double_letter_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 61838), ctcrsw.rxbajm("", 62208))
            },
            {
                PdfPrintOptions.PdfPaperSize.chinese_x,
                new PkPaperSize(ctcrsw.rxbajm("", 62107), ctcrsw.rxbajm("", 63200))
            },
            {
                PdfPrintOptions.PdfPaperSize.Slim_medium_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 59766), ctcrsw.rxbajm("", 62209))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_plus_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 57681), ctcrsw.rxbajm("", 63190))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_plus_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 63442), ctcrsw.rxbajm("", 57681))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_extra_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 63330), ctcrsw.rxbajm("", 62130))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_plus2,
                new PkPaperSize(ctcrsw.rxbajm("", 60942), ctcrsw.rxbajm("", 63350))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_plus3_seal,
                new PkPaperSize(ctcrsw.rxbajm("", 62437), ctcrsw.rxbajm("", 60858))
            },
            {
                PdfPrintOptions.PdfPaperSize.chinese_16K_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 61519), ctcrsw.rxbajm("", 57550))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_transverse,
                new PkPaperSize(ctcrsw.rxbajm("", 60785), ctcrsw.rxbajm("", 59773))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_plus4,
                new PkPaperSize(ctcrsw.rxbajm("", 57432), ctcrsw.rxbajm("", 60785))
            },
            {
                PdfPrintOptions.PdfPaperSize.a3_plus5,
                new PkPaperSize(ctcrsw.rxbajm("", 60942), ctcrsw.rxbajm("", 63350))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_japenese_raghed_rotate,
                new PkPaperSize(ctcrsw.rxbajm("", 63220), ctcrsw.rxbajm("", 63442))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_japenese_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 58660), ctcrsw.rxbajm("", 63442))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_extra,
                new PkPaperSize(ctcrsw.rxbajm("", 59575), ctcrsw.rxbajm("", 59766))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_transverse,
                new PkPaperSize(ctcrsw.rxbajm("", 60785), ctcrsw.rxbajm("", 57432))
            },
            {
                PdfPrintOptions.PdfPaperSize.a6_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 57432), ctcrsw.rxbajm("", 59613))
            },
            {
                PdfPrintOptions.PdfPaperSize.a6_transverse,
                new PkPaperSize(ctcrsw.rxbajm("", 57681), ctcrsw.rxbajm("", 63442))
            },
            {
                PdfPrintOptions.PdfPaperSize.Letter_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 63458), ctcrsw.rxbajm("", 62130))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_plus2,
                new PkPaperSize(ctcrsw.rxbajm("", 62130), ctcrsw.rxbajm("", 63330))
            },
            {
                PdfPrintOptions.PdfPaperSize.b5_plus3,
                new PkPaperSize(ctcrsw.rxbajm("", 63442), ctcrsw.rxbajm("", 61305))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_dickson,
                new PkPaperSize(ctcrsw.rxbajm("", 63442), ctcrsw.rxbajm("", 63220))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_extra_transverse,
                new PkPaperSize(ctcrsw.rxbajm("", 63442), ctcrsw.rxbajm("", 58660))
            },
            {
                PdfPrintOptions.PdfPaperSize.a4_plus5,
                new PkPaperSize(ctcrsw.rxbajm("", 59476), ctcrsw.rxbajm("", 63330))
            },
            {
                PdfPrintOptions.PdfPaperSize.a5_plus6,
                new PkPaperSize(ctcrsw.rxbajm("", 63330), ctcrsw.rxbajm("", 59476))
            },
            {
                PdfPrintOptions.PdfPaperSize.A6_extra_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 63459), ctcrsw.rxbajm("", 59575))
            },
            {
                PdfPrintOptions.PdfPaperSize.chinese_16K_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 58571), ctcrsw.rxbajm("", 57767))
            },
            {
                PdfPrintOptions.PdfPaperSize.chinese_16K_rotated_again,
                new PkPaperSize(ctcrsw.rxbajm("", 57588), ctcrsw.rxbajm("", 63546))
            },
            {
                PdfPrintOptions.PdfPaperSize.chinese_16K_rotated_again_2,
                new PkPaperSize(ctcrsw.rxbajm("", 57588), ctcrsw.rxbajm("", 63546))
            },
            {
                PdfPrintOptions.PdfPaperSize.letter_plus2,
                new PkPaperSize(ctcrsw.rxbajm("", 60100), ctcrsw.rxbajm("", 59883))
            },
            {
                PdfPrintOptions.PdfPaperSize.letter_plus3,
                new PkPaperSize(ctcrsw.rxbajm("", 60100), ctcrsw.rxbajm("", 59746))
            },
            {
                PdfPrintOptions.PdfPaperSize.letter_plus4,
                new PkPaperSize(ctcrsw.rxbajm("", 59814), ctcrsw.rxbajm("", 59746))
            },
            {
                PdfPrintOptions.PdfPaperSize.japenese_postcard_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 62718), ctcrsw.rxbajm("", 58761))
            },
            {
                PdfPrintOptions.PdfPaperSize.japenese_postcard_rotated__plus2,
                new PkPaperSize(ctcrsw.rxbajm("", 62718), ctcrsw.rxbajm("", 59368))
            },
            {
                PdfPrintOptions.PdfPaperSize.japanese_double_postcard_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 61749), ctcrsw.rxbajm("", 61951))
            },
            {
                PdfPrintOptions.PdfPaperSize.japanese_double_postcard_rotated_plus2,
                new PkPaperSize(ctcrsw.rxbajm("", 61525), ctcrsw.rxbajm("", 61951))
            },
            {
                PdfPrintOptions.PdfPaperSize.other16K_rotated_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 61749), ctcrsw.rxbajm("", 62842))
            },
            {
                PdfPrintOptions.PdfPaperSize.other16K_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 62487), ctcrsw.rxbajm("", 59461))
            },
            {
                PdfPrintOptions.PdfPaperSize.japenese_double_postcard_rotated_plus_2,
                new PkPaperSize(ctcrsw.rxbajm("", 59461), ctcrsw.rxbajm("", 58969))
            },
            {
                PdfPrintOptions.PdfPaperSize.character_32K_rotated,
                new PkPaperSize(ctcrsw.rxbajm("", 58571), ctcrsw.rxbajm("", 57767))
            },
            {
                PdfPrintOptions.PdfPaperSize.character_32K_rotated_2,
                new PkPaperSize(ctcrsw.rxbajm("", 57588), ctcrsw.rxbajm("", 63546))
            },
            {
                PdfPrintOptions.PdfPaperSize.character_32K_rotated_3,
                new PkPaperSize(ctcrsw.rxbajm("", 57588), ctcrsw.rxbajm("", 63546))
            },
            {
                PdfPrintOptions.PdfPaperSize.letter_plus5,
                new PkPaperSize(ctcrsw.rxbajm("", 59883), ctcrsw.rxbajm("", 60100))
            },
            {
                PdfPrintOptions.PdfPaperSize.letter_plus6,
                new PkPaperSize(ctcrsw.rxbajm("", 59746), ctcrsw.rxbajm("", 60100))
            },
            {
                PdfPrintOptions.PdfPaperSize.letter_plus7,
                new PkPaperSize(ctcrsw.rxbajm("", 59746), ctcrsw.rxbajm("", 59814))
            },
            {
                PdfPrintOptions.PdfPaperSize.japanese_postcard_plus,
                new PkPaperSize(ctcrsw.rxbajm("", 58761), ctcrsw.rxbajm("", 62718))
            },
            {
                PdfPrintOptions.PdfPaperSize.japanese_postcard_plus2,
                new PkPaperSize(ctcrsw.rxbajm("", 59368), ctcrsw.rxbajm("", 62718))
            },
            {
                PdfPrintOptions.PdfPaperSize.character_32K_rotated_4,
                new PkPaperSize(ctcrsw.rxbajm("", 61951), ctcrsw.rxbajm("", 61749))
            },
            {
                PdfPrintOptions.PdfPaperSize.character_32K_rotated_5,
                new PkPaperSize(ctcrsw.rxbajm("", 61951), ctcrsw.rxbajm("", 61525))
            },
            {
                PdfPrintOptions.PdfPaperSize.other16K_rotated_other,
                new PkPaperSize(ctcrsw.rxbajm("", 62842), ctcrsw.rxbajm("", 61749))
            },
            {
                PdfPrintOptions.PdfPaperSize.other16K_rotated_other2,
                new PkPaperSize(ctcrsw.rxbajm("", 59461), ctcrsw.rxbajm("", 62487))
            },
            {
                PdfPrintOptions.PdfPaperSize.character_32K_rotated_6,
                new PkPaperSize(ctcrsw.rxbajm("", 58969), ctcrsw.rxbajm("", 59461))
            }
        };
    }
}
