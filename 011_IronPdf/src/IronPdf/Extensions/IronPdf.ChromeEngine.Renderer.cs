/*
 * Turns HTML text or a URL into PDF bytes. RenderHtml and RenderUrl each wrap their input in one
 * ObjectSettings page. They fix up style sheet and header/footer settings, then hand the page list
 * to Render, which runs kwnqnv while holding a lock on the interned deployment path. BuildDocument
 * maps PdfPrintOptions and HttpLoginCredentials onto an HtmlToPdfDocument, taking named paper
 * sizes from the PaperSizes table. Convert passes such a document to the single converter
 * registered in ConverterPool.Instance by CreateConverter, so CreateConverter has to run before
 * Convert can succeed. CleanUpTempFiles separately deletes files that have not been accessed for a
 * long time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronPdf.Exceptions;
using IronPdf.ThreadSaftyManager;
using PdfPaperSize = IronPdf.PdfPrintOptions.PdfPaperSize;
using System.IO;
using System.Net;

namespace IronPdf.Extensions
{
    internal partial class ChromeRenderer
    {
        internal static object RenderLock = new object();

        /// <summary>
        /// Builds a deployment, toolset and converter chain from deploymentPath and registers it as
        /// the pool's only entry. The returned ConverterInstance pairs the converter with the path
        /// that the toolset's deployment reports.
        /// </summary>
        private static ConverterInstance CreateConverter(string deploymentPath)
        {
            // Both lists are emptied before adding, so the pool holds exactly one toolset and one
            // converter afterwards. Convert depends on this, because SingleOrDefault throws
            // InvalidOperationException when a list holds two items. Clearing only drops the
            // references; nothing here calls Unload on toolsets that were there before.
            ConverterPool.Instance.Converters.Clear();
            ConverterPool.Instance.Toolsets.Clear();
            // Each object wraps the one before it: EvsaTia over the path, PdfToolset over the
            // deployment, and ThreadSafeConverter over the toolset.
            var deployment = new EvsaTia(deploymentPath);
            var toolset = new PdfToolset(deployment);
            var converter = new ThreadSafeConverter(toolset);
            ConverterPool.Instance.Toolsets.Add(toolset);
            ConverterPool.Instance.Converters.Add(converter);
            // DeploymentPath is read back from toolset.Deployment.Path rather than copied from the
            // argument, so it holds whatever path the deployment object reports.
            return new ConverterInstance
            {Converter = converter, DeploymentPath = toolset.Deployment.Path};
        }

        private static ConverterInstance CreateConverter()
        {
            return null;
        }

        /// <summary>
        /// Maps each named paper size to a width and height string in centimetres, width first, so
        /// portrait sizes have the smaller value first. Rotated entries swap the pair; for example
        /// A4 is ("21.0cm", "29.7cm") and A4Rotated is ("29.7cm", "21.0cm"). Custom has no entry
        /// because BuildDocument builds that size from the options instead. Looking up any other
        /// size that is missing here throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        private static readonly Dictionary<PdfPaperSize, PkPaperSize> PaperSizes =
            new Dictionary<PdfPaperSize, PkPaperSize>
            {
                {PdfPaperSize.Letter, new PkPaperSize("21.6cm", "27.9cm")},
                {PdfPaperSize.Legal, new PkPaperSize("21.6cm", "35.6cm")},
                {PdfPaperSize.A4, new PkPaperSize("21.0cm", "29.7cm")},
                {PdfPaperSize.CSheet, new PkPaperSize("43.2cm", "")},
                {PdfPaperSize.DSheet, new PkPaperSize("", "")},
                {PdfPaperSize.ESheet, new PkPaperSize("", "")},
                {PdfPaperSize.LetterSmall, new PkPaperSize("21.6cm", "27.9cm")},
                {PdfPaperSize.Tabloid, new PkPaperSize("27.9cm", "43.2cm")},
                {PdfPaperSize.Ledger, new PkPaperSize("43.2cm", "27.9cm")},
                {PdfPaperSize.Statement, new PkPaperSize("21.59cm", "27.94cm")},
                {PdfPaperSize.Executive, new PkPaperSize("18.41cm", "26.67cm")},
                {PdfPaperSize.A3, new PkPaperSize("29.7cm", "42.0cm")},
                {PdfPaperSize.A4Small, new PkPaperSize("21.0cm", "29.7cm")},
                {PdfPaperSize.A5, new PkPaperSize("14.8cm", "21.0cm")},
                {PdfPaperSize.B4, new PkPaperSize("42.0cm", "59.4cm")},
                {PdfPaperSize.B5, new PkPaperSize("17.6cm", "25.1cm")},
                {PdfPaperSize.Folio, new PkPaperSize("21.59cm", "33.02cm")},
                {PdfPaperSize.Quarto, new PkPaperSize("21.59cm", "27.94cm")},
                {PdfPaperSize.Standard10x14, new PkPaperSize("", "35.6cm")},
                {PdfPaperSize.Standard11x17, new PkPaperSize("27.9cm", "43.2cm")},
                {PdfPaperSize.Note, new PkPaperSize("21.6cm", "27.9cm")},
                {PdfPaperSize.Number9Envelope, new PkPaperSize("18.72cm", "")},
                {PdfPaperSize.Number10Envelope, new PkPaperSize("", "")},
                {PdfPaperSize.Number11Envelope, new PkPaperSize("", "")},
                {PdfPaperSize.Number12Envelope, new PkPaperSize("", "27.9cm")},
                {PdfPaperSize.Number14Envelope, new PkPaperSize("", "")},
                {PdfPaperSize.EnvDL, new PkPaperSize("22.0cm", "11.0cm")},
                {PdfPaperSize.EnvC5, new PkPaperSize("15.3cm", "21.6cm")},
                {PdfPaperSize.EnvC3, new PkPaperSize("32.5cm", "22.9cm")},
                {PdfPaperSize.EnvC4, new PkPaperSize("15.3cm", "22.9cm")},
                {PdfPaperSize.EnvC6, new PkPaperSize("23.33cm", "15.3cm")},
                {PdfPaperSize.EnvC65, new PkPaperSize("21.59cm", "10.95cm")},
                {PdfPaperSize.EnvB4, new PkPaperSize("25.00cm", "35.3cm")},
                {PdfPaperSize.EnvB5, new PkPaperSize("17.6cm", "25.0cm")},
                {PdfPaperSize.EnvB6, new PkPaperSize("12.5cm", "17.6cm")},
                {PdfPaperSize.EnvItaly, new PkPaperSize("28.57cm", "12.0cm")},
                {PdfPaperSize.EnvMonarch, new PkPaperSize("18.72cm", "9.84cm")},
                {PdfPaperSize.EnvPersonal, new PkPaperSize("14.61cm", "9.17cm")},
                {PdfPaperSize.USStandardFanfold, new PkPaperSize("", "27.9cm")},
                {PdfPaperSize.GermanStandardFanfold, new PkPaperSize("21.6cm", "")},
                {PdfPaperSize.GermanLegalFanfold, new PkPaperSize("21.6cm", "33.02cm")},
                {PdfPaperSize.IsoB4, new PkPaperSize("42.0cm", "59.4cm")},
                {PdfPaperSize.JapanesePostcard, new PkPaperSize("", "14.8cm")},
                {PdfPaperSize.Standard9x11, new PkPaperSize("", "27.9cm")},
                {PdfPaperSize.Standard10x11, new PkPaperSize("", "27.9cm")},
                {PdfPaperSize.Standard15x11, new PkPaperSize("", "27.9cm")},
                {PdfPaperSize.EnvInvite, new PkPaperSize("22.0cm", "22.0cm")},
                {PdfPaperSize.LetterExtra, new PkPaperSize("", "")},
                {PdfPaperSize.LegalExtra, new PkPaperSize("", "")},
                {PdfPaperSize.TabloidExtra, new PkPaperSize("", "")},
                {PdfPaperSize.A4Extra, new PkPaperSize("", "91.7cm")},
                {PdfPaperSize.LetterTransverse, new PkPaperSize("", "27.9cm")},
                {PdfPaperSize.A4Transverse, new PkPaperSize("21.0cm", "29.7cm")},
                {PdfPaperSize.LetterExtraTransverse, new PkPaperSize("", "")},
                {PdfPaperSize.APlus, new PkPaperSize("", "")},
                {PdfPaperSize.BPlus, new PkPaperSize("", "")},
                {PdfPaperSize.LetterPlus, new PkPaperSize("21.6cm", "")},
                {PdfPaperSize.A4Plus, new PkPaperSize("21.0cm", "33.1cm")},
                {PdfPaperSize.A5Transverse, new PkPaperSize("14.8cm", "21.0cm")},
                {PdfPaperSize.B5Transverse, new PkPaperSize("", "")},
                {PdfPaperSize.A3Extra, new PkPaperSize("91.7cm", "61.4cm")},
                {PdfPaperSize.A5Extra, new PkPaperSize("", "")},
                {PdfPaperSize.B5Extra, new PkPaperSize("", "")},
                {PdfPaperSize.A2, new PkPaperSize("59.4cm", "84.1cm")},
                {PdfPaperSize.A3Transverse, new PkPaperSize("29.7cm", "42.0cm")},
                {PdfPaperSize.A3ExtraTransverse, new PkPaperSize("91.7cm", "61.4cm")},
                {PdfPaperSize.JapaneseDoublePostcard, new PkPaperSize("", "14.8cm")},
                {PdfPaperSize.A6, new PkPaperSize("10.5cm", "14.8cm")},
                {PdfPaperSize.LetterRotated, new PkPaperSize("27.9cm", "21.6cm")},
                {PdfPaperSize.A3Rotated, new PkPaperSize("42.0cm", "29.7cm")},
                {PdfPaperSize.A4Rotated, new PkPaperSize("29.7cm", "21.0cm")},
                {PdfPaperSize.A5Rotated, new PkPaperSize("21.0cm", "14.8cm")},
                {PdfPaperSize.B4JisRotated, new PkPaperSize("", "")},
                {PdfPaperSize.B5JisRotated, new PkPaperSize("", "")},
                {PdfPaperSize.JapanesePostcardRotated, new PkPaperSize("14.8cm", "")},
                {PdfPaperSize.JapaneseDoublePostcardRotated, new PkPaperSize("14.8cm", "")},
                {PdfPaperSize.A6Rotated, new PkPaperSize("14.8cm", "10.5cm")},
                {PdfPaperSize.B6Jis, new PkPaperSize("", "")},
                {PdfPaperSize.B6JisRotated, new PkPaperSize("", "")},
                {PdfPaperSize.Standard12x11, new PkPaperSize("", "27.9cm")},
                {PdfPaperSize.Prc16K, new PkPaperSize("", "21.59cm")},
                {PdfPaperSize.Prc32K, new PkPaperSize("22.0cm", "")},
                {PdfPaperSize.Prc32KBig, new PkPaperSize("22.0cm", "")},
                {PdfPaperSize.EnvPrc1, new PkPaperSize("16.35cm", "12.12cm")},
                {PdfPaperSize.EnvPrc2, new PkPaperSize("18.00cm", "12.40cm")},
                {PdfPaperSize.EnvPrc3, new PkPaperSize("35.30cm", "12.50cm")},
                {PdfPaperSize.EnvPrc4, new PkPaperSize("19.74cm", "12.52cm")},
                {PdfPaperSize.EnvPrc5, new PkPaperSize("19.37cm", "12.52cm")},
                {PdfPaperSize.EnvPrc6, new PkPaperSize("19.82cm", "13.25cm")},
                {PdfPaperSize.EnvPrc7, new PkPaperSize("16.22cm", "11.43cm")},
                {PdfPaperSize.EnvPrc8, new PkPaperSize("24.00cm", "31.00cm")},
                {PdfPaperSize.EnvPrc9, new PkPaperSize("32.40cm", "22.80cm")},
                {PdfPaperSize.EnvPrc10, new PkPaperSize("32.40cm", "45.80cm")},
                {PdfPaperSize.Prc16KRotated, new PkPaperSize("", "21.59cm")},
                {PdfPaperSize.Prc32KRotated, new PkPaperSize("22.0cm", "")},
                {PdfPaperSize.Prc32KBigRotated, new PkPaperSize("22.0cm", "")},
                {PdfPaperSize.EnvPrc1_Rotated, new PkPaperSize("12.12cm", "16.35cm")},
                {PdfPaperSize.EnvPrc2_Rotated, new PkPaperSize("12.40cm", "18.00cm")},
                {PdfPaperSize.EnvPrc3_Rotated, new PkPaperSize("12.50cm", "35.30cm")},
                {PdfPaperSize.EnvPrc4_Rotated, new PkPaperSize("12.52cm", "19.74cm")},
                {PdfPaperSize.EnvPrc5_Rotated, new PkPaperSize("12.52cm", "19.37cm")},
                {PdfPaperSize.EnvPrc6_Rotated, new PkPaperSize("13.25cm", "19.82cm")},
                {PdfPaperSize.EnvPrc7_Rotated, new PkPaperSize("11.43cm", "16.22cm")},
                {PdfPaperSize.EnvPrc8_Rotated, new PkPaperSize("31.00cm", "24.00cm")},
                {PdfPaperSize.EnvPrc9_Rotated, new PkPaperSize("22.80cm", "32.40cm")},
                {PdfPaperSize.EnvPrc10_Rotated, new PkPaperSize("45.80cm", "32.40cm")}
            };

        /// <summary>
        /// Sends a fully built document to the registered converter and returns the PDF bytes it
        /// produces.
        /// </summary>
        internal static byte[] Convert(HtmlToPdfDocument document)
        {
            try
            {
                // SingleOrDefault returns null when the pool is empty, which is turned into the
                // library's exception on the next line. With more than one converter it throws
                // InvalidOperationException, which the general catch below wraps.
                var converter = ConverterPool.Instance.Converters.SingleOrDefault();
                if (converter == null) throw new IronPdfProductException("");

                byte[] pdf = converter.Convert(document);
                return pdf;
            }
            catch (IronPdfProductException)
            {
                // The library's own exceptions are rethrown unchanged so they are not wrapped a
                // second time by the catch below.
                throw;
            }
            catch (Exception error)
            {
                // Any other failure is re-raised as the library's exception, with
                // dtthga.qinsxq(error) passed as the second argument.
                throw new IronPdfProductException("", dtthga.qinsxq(error));
            }
        }

        /// <summary>
        /// Removes stale files from the system temp folder and then from Installation.plpxuu. The
        /// empty catch means cleanup never throws to the caller, even if reading either folder path
        /// fails.
        /// </summary>
        internal static void CleanUpTempFiles()
        {
            try
            {
                DeleteStaleFiles(Path.GetTempPath(), "");
                DeleteStaleFiles(Installation.plpxuu, "");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the top-level files in folder that match searchPattern and have gone unread for
        /// more than 1337 minutes. Every exception is swallowed, so callers cannot tell whether
        /// anything was deleted.
        /// </summary>
        private static void DeleteStaleFiles(string folder, string searchPattern)
        {
            try
            {
                // string.Intern returns one shared instance for equal strings, so concurrent calls
                // for the same folder text lock the same object and run one at a time. Two
                // different spellings of the same folder would get separate locks.
                var folderLock = string.Intern(folder);
                lock (folderLock)
                {
                    // Where is lazy, so each File.Exists check runs during the foreach, just
                    // before that file's age test. A file listed by GetFiles but removed since
                    // then is skipped instead of causing an error.
                    var files = Directory.GetFiles(folder, searchPattern, SearchOption.TopDirectoryOnly)
                        .Where(file =>
                        {
                            try
                            {
                                return File.Exists(file);
                            }
                            catch (Exception)
                            {
                                return false;
                            }
                        });
                    foreach (string file in files)
                    {
                        DateTime lastAccess = File.GetLastAccessTime(file);
                        // 1337 minutes is 22 hours 17 minutes. For example, a file last accessed
                        // at 08:00 first counts as stale after 06:17 the next day. Both times are
                        // local time.
                        bool isStale = lastAccess.AddMinutes(1337) < DateTime.Now;

                        if (isStale)
                        {
                            // The try/catch wraps the whole loop. If one delete fails, for example
                            // on a locked file, the remaining files in that folder are not
                            // examined on this call.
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
        /// Prepares HTML headers and footers before rendering. Each gets the asset folder and
        /// custom CSS URL copied onto it, and its BaseUrl is turned into an absolute URI, falling
        /// back to baseUri. Headers and footers of other types have no base URL and are left as
        /// they are.
        /// </summary>
        private static void PrepareHeadersAndFooters(PdfPrintOptions options, Uri baseUri, string assetFolder)
        {
            string localPath;
            bool folderExists;
            // With a null baseUri nothing is adjusted, not even dohfjr or dohfjs, so headers and
            // footers keep their own settings.
            if (baseUri == null) return;
            if (options == null) return;

            if (options.Header != null)
            {
                if (options.Header is HtmlHeaderFooter)
                {
                    var header = (HtmlHeaderFooter) options.Header;
                    // dohfjr receives the asset folder passed in by the caller.
                    header.dohfjr = assetFolder;

                    try
                    {
                        // The try lets a failing assignment of CustomCssUrl leave dohfjs as it was
                        // without stopping the render.
                        header.dohfjs = options.CustomCssUrl;
                    }
                    catch
                    {
                        // ignored
                    }

                    if (string.IsNullOrWhiteSpace(header.BaseUrl))
                    {
                        header.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else
                    {
                        if (!Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute))
                        {
                            header.BaseUrl = new Uri(Path.GetFullPath(header.BaseUrl)).AbsoluteUri;
                        }
                    }

                    // Only an absolute BaseUrl that passes both the StartsWith and EndsWith tests
                    // is checked on disk. The suffix is appended only when its local path is an
                    // existing directory.
                    if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute) &&
                        header.BaseUrl.StartsWith("") && !header.BaseUrl.EndsWith(""))
                    {
                        localPath = new Uri(header.BaseUrl).LocalPath;
                        folderExists = Directory.Exists(localPath);
                        if (folderExists)
                        {
                            header.BaseUrl = string.Concat(header.BaseUrl, "");
                        }
                    }
                }
            }

            // The footer branch repeats the header steps exactly. Any change to one block needs
            // the same change in the other.
            if (options.Footer != null)
            {
                if (options.Footer is HtmlHeaderFooter)
                {
                    var footer = (HtmlHeaderFooter) options.Footer;
                    footer.dohfjr = assetFolder;

                    try
                    {
                        footer.dohfjs = options.CustomCssUrl;
                    }
                    catch
                    {
                        // ignored
                    }

                    if (string.IsNullOrWhiteSpace(footer.BaseUrl))
                    {
                        footer.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else
                    {
                        if (!Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute))
                        {
                            footer.BaseUrl = new Uri(Path.GetFullPath(footer.BaseUrl)).AbsoluteUri;
                        }
                    }

                    if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) &&
                        footer.BaseUrl.StartsWith("") && !footer.BaseUrl.EndsWith(""))
                    {
                        localPath = new Uri(footer.BaseUrl).LocalPath;
                        folderExists = Directory.Exists(localPath);
                        if (folderExists)
                        {
                            footer.BaseUrl = string.Concat(footer.BaseUrl, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders an HTML string as a single page. baseUri is used both to resolve a relative
        /// CustomCssUrl and as the default base URL for HTML headers and footers.
        /// </summary>
        internal static byte[] RenderHtml(string html, PdfPrintOptions options = null, HttpLoginCredentials login = null, Uri baseUri = null,
            string assetFolder = "")
        {
            var pages = new List<ObjectSettings>
            {
                new ObjectSettings
                {
                    HtmlText = html
                }
            };

            // CSS resolution happens before PrepareHeadersAndFooters, so headers and footers
            // receive the resolved absolute URL in dohfjs.
            if (options != null && options.CustomCssUrl != null)
            {
                Uri cssUri = null;
                try
                {
                    try
                    {
                        // If the string is already an absolute URI, this constructor succeeds and
                        // options are left unchanged.
                        cssUri = new Uri(options.CustomCssUrl);
                    }
                    catch
                    {
                        cssUri = new Uri(baseUri, options.CustomCssUrl);
                        options.CustomCssUrl = cssUri.AbsoluteUri;
                    }
                }
                catch
                {
                    // This is reached when the relative resolution also fails, for instance when
                    // baseUri is null, since Uri(Uri, string) throws ArgumentNullException for a
                    // null base.
                    throw new Exception("");
                }
            }

            PrepareHeadersAndFooters(options, baseUri, assetFolder);
            return Render(pages, options, login);
        }

        /// <summary>
        /// Renders the page at url. The url also becomes the default base URL for HTML headers and
        /// footers. A null url throws NullReferenceException at url.AbsoluteUri.
        /// </summary>
        internal static byte[] RenderUrl(Uri url, PdfPrintOptions options = null, HttpLoginCredentials login = null)
        {
            var pages = new List<ObjectSettings>
            {
                new ObjectSettings
                {
                    PageUrl = url.AbsoluteUri
                }
            };
            PrepareHeadersAndFooters(options, url, "");
            return Render(pages, options, login);
        }

        /// <summary>
        /// Downloads url into a new temp file and returns a file URI for it. Path.GetTempFileName
        /// first creates an empty file with a unique name, and DownloadFile overwrites it. If the
        /// download throws, the exception propagates and the created file stays on disk.
        /// </summary>
        internal static Uri DownloadToTempFile(Uri url)
        {
            var tempFile = Path.GetTempFileName();
            using (var client = new WebClient())
                client.DownloadFile(url, tempFile);
            return new Uri(tempFile);
        }

        /// <summary>
        /// Produces the PDF through kwnqnv while holding a lock on the interned deployment path
        /// string, so renders that resolve to the same path run one at a time.
        /// </summary>
        internal static byte[] Render(List<ObjectSettings> pages, PdfPrintOptions options, HttpLoginCredentials login)
        {
            try
            {
                try
                {
                    var deploymentPath = Installation.adcm();
                    // A null path from Installation.adcm() raises the library's exception, which
                    // passes out through both catch layers unchanged.
                    if (deploymentPath == null) throw new IronPdfProductException("");

                    object deploymentLock = string.Intern(deploymentPath);
                    lock (deploymentLock)
                    {
                        var pdf = kwnqnv(pages, options, login);
                        return pdf;
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    throw;
                }
                catch (IronPdfProductException)
                {
                    throw;
                }
                catch (Exception error)
                {
                    // Errors other than the two rethrown types are wrapped with a prefixed
                    // message, keeping the original as InnerException.
                    throw new Exception("" + error.Message, error);
                }
            }
            catch (IronPdfProductException)
            {
                throw;
            }
            catch
            {
                // The bare catch receives every non-library exception from the inner block,
                // including the rethrown UnauthorizedAccessException and the wrapped Exception. It
                // calls kwnqnv once more without the lock, and any exception from that second call
                // reaches the caller.
                return kwnqnv(pages, options, login);
            }
        }

        /// <summary>
        /// Builds an HtmlToPdfDocument from the options, login data and page list. Null options are
        /// replaced with a fresh PdfPrintOptions, so defaults apply. Every page in the list
        /// receives the same settings.
        /// </summary>
        private static HtmlToPdfDocument BuildDocument(PdfPrintOptions options, HttpLoginCredentials login, List<ObjectSettings> pages)
        {
            bool hasRenderDelay;
            if (options == null)
            {
                options = new PdfPrintOptions();
            }

            // PageOffset is FirstPageNumber minus one: a first page number of 1 gives offset 0,
            // and 5 gives 4. ImageDPI reuses DPI, and margins are read as millimetres.
            var document = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = options.ViewPortWidth + "" + options.ViewPortHeight,
                    ColorMode = options.GrayScale
                        ? ChromeRenderingGlobalSettings.DocumentColorMode.Grayscale
                        : ChromeRenderingGlobalSettings.DocumentColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = options.DPI,
                    ImageQuality = options.JpegQuality,
                    Orientation = options.PaperOrientation == PdfPrintOptions.PaperOrientation.Landscape
                        ? ChromeRenderingGlobalSettings.PaperOrientation.Landscape
                        : ChromeRenderingGlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = ChromeRenderingGlobalSettings.DocumentOutputFormat.PDF,
                    PageOffset = options.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = options.DPI,
                    DocumentTitle = options.Title,
                    PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                        ? new PkPaperSize(options.vqhlad + "", options.vqhlae + "")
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
            // Pages are added before the loop, so the loop configures the caller's own
            // ObjectSettings objects.
            document.Objects.AddRange(pages);


            foreach (ObjectSettings page in document.Objects)
            {
                page.CountPages = true;
                page.ProduceExternalLinks = true;
                page.ProduceForms = options.CreatePdfFormsFromHtml;
                page.ProduceLocalLinks = true;

                try
                {
                    // If InputEncoding is null, the resulting exception is ignored and the page
                    // keeps its default encoding.
                    page.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                    // ignored
                }

                page.WebSettings.LoadImages = true;
                page.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                // Print media CSS is used only when CssMediaType is Print; any other value selects
                // screen media.
                page.WebSettings.PrintMediaType = options.CssMediaType == PdfCssMediaType.Print;

                page.WebSettings.EnablePlugins = false;
                page.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                page.WebSettings.EnableJavascript = options.EnableJavaScript;
                page.WebSettings.UserStyleSheet = options.CustomCssUrl;

                // Zoom is a percentage turned into a factor: 100 gives 1.0 and 150 gives 1.5.
                page.LoadSettings.ZoomFactor = options.Zoom / 100.0;
                page.LoadSettings.StopSlowScript = true;
                // Content loading errors are ignored, so a missing image or script does not stop
                // the page from rendering.
                page.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Ignore;
                hasRenderDelay = options.RenderDelay > 0;
                if (hasRenderDelay)
                {
                    page.LoadSettings.RenderDelay = options.RenderDelay;
                }

                page.LoadSettings.RenderDelay = options.RenderDelay;
                page.LoadSettings.BlockLocalFileAccess = false;

                if (options.Footer != null)
                {
                    // An HTML footer supplies spacing, a divider flag and an HtmlUrl from dwxsih.
                    // Any other footer uses font settings plus left, right and centre text, each
                    // passed through dtthgi.vgltux.
                    if (options.Footer is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter htmlFooter = (HtmlHeaderFooter) options.Footer;
                        page.FooterSettings.ContentSpacing = htmlFooter.Spacing;
                        page.FooterSettings.UseLineSeparator = htmlFooter.DrawDividerLine;
                        page.FooterSettings.HtmlUrl = htmlFooter.dwxsih("");
                    }
                    else if (options.Footer != null)
                    {
                        SimpleHeaderFooter simpleFooter = options.Footer;
                        page.FooterSettings.FontName = simpleFooter.FontFamily;
                        page.FooterSettings.FontSize = simpleFooter.FontSize;
                        page.FooterSettings.LeftText = dtthgi.vgltux(simpleFooter.LeftText);
                        page.FooterSettings.RightText = dtthgi.vgltux(simpleFooter.RightText);
                        page.FooterSettings.CenterText = dtthgi.vgltux(simpleFooter.CenterText);
                        page.FooterSettings.UseLineSeparator = simpleFooter.DrawDividerLine;
                        page.FooterSettings.ContentSpacing = simpleFooter.Spacing;
                    }

                    // The bottom margin is raised to at least the footer's nuhccm() value and
                    // never lowered. For example, a 10 margin with a footer height of 25 becomes
                    // 25, while a 30 margin stays 30. Because this runs inside the page loop, only
                    // the first page can change it.
                    int footerHeight = options.Footer.nuhccm();
                    if (document.GlobalSettings.Margins.Bottom < footerHeight)
                    {
                        document.GlobalSettings.Margins.Bottom = footerHeight;
                    }
                }

                if (options.Header != null)
                {
                    if (options.Header is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter htmlHeader = (HtmlHeaderFooter) options.Header;
                        page.HeaderSettings.ContentSpacing = htmlHeader.Spacing;
                        page.HeaderSettings.UseLineSeparator = htmlHeader.DrawDividerLine;
                        page.HeaderSettings.HtmlUrl = htmlHeader.dwxsih("");
                    }
                    else if (options.Header != null)
                    {
                        SimpleHeaderFooter simpleHeader = options.Header;
                        page.HeaderSettings.FontName = simpleHeader.FontFamily;
                        page.HeaderSettings.FontSize = simpleHeader.FontSize;
                        page.HeaderSettings.LeftText = dtthgi.vgltux(simpleHeader.LeftText);
                        page.HeaderSettings.RightText = dtthgi.vgltux(simpleHeader.RightText);
                        page.HeaderSettings.CenterText = dtthgi.vgltux(simpleHeader.CenterText);
                        page.HeaderSettings.UseLineSeparator = simpleHeader.DrawDividerLine;
                        page.HeaderSettings.ContentSpacing = simpleHeader.Spacing;
                    }

                    // The top margin is raised to at least the header's nuhccm() value, following
                    // the same rule as the footer and bottom margin.
                    int headerHeight = options.Header.nuhccm();
                    if (document.GlobalSettings.Margins.Top < headerHeight)
                    {
                        document.GlobalSettings.Margins.Top = headerHeight;
                    }
                }

                if (login != null)
                {
                    if (login.CustomCookies != null)
                    {
                        foreach (var cookie in login.CustomCookies)
                        {
                            // Cookies and custom headers are assigned by key, so a repeated key
                            // keeps the last value written.
                            page.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }

                    if (login.CustomHttpHeaders != null)
                    {
                        foreach (var header in login.CustomHttpHeaders)
                        {
                            page.LoadSettings.CustomHeaders[header.Key] = header.Value;
                        }
                    }

                    if (login.CustomPostVariables != null)
                    {
                        foreach (var postVariable in login.CustomPostVariables)
                        {
                            // Each POST variable is appended as a plain form field, never as a
                            // file upload.
                            page.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = false, Name = postVariable.Key, Value = postVariable.Value
                            });
                        }
                    }


                    if (login.NetworkUsername != null)
                    {
                        page.LoadSettings.Username = login.NetworkUsername;
                    }

                    if (login.NetworkPassword != null)
                    {
                        page.LoadSettings.Password = login.NetworkPassword;
                    }

                    // The cookie jar is attached when cookies are enabled, a login form URL is
                    // set, or at least one custom cookie exists. An empty CustomCookies collection
                    // alone does not trigger it.
                    if (login.EnableCookies ||
                        login.LoginFormUrl != null ||
                        (login.CustomCookies != null && login.CustomCookies.Count > 0))
                    {
                        document.GlobalSettings.CookieJar = login.kknwri;
                    }


                    // A proxy is applied only when the string is not null, empty or whitespace.
                    if (!string.IsNullOrWhiteSpace(login.Proxy))
                    {
                        page.LoadSettings.Proxy = login.Proxy;
                    }
                }
            }

            return document;
        }

        /// <summary>
        /// Result of CreateConverter, pairing the converter with the deployment path reported by
        /// its toolset.
        /// </summary>
        internal class ConverterInstance
        {
            public string DeploymentPath;
            public IConverter Converter;
        }

        /// <summary>
        /// Holds the registered toolsets and converters, and unloads the toolsets from the exit
        /// handler or the finalizer.
        /// </summary>
        internal class ConverterPool
        {
            public static readonly ConverterPool Instance;

            public readonly List<IConverter> Converters = new List<IConverter>();
            public readonly List<IToolset> Toolsets = new List<IToolset>();

            private static void OnExit(object sender, EventArgs e)
            {
                Instance.UnloadAll();
            }

            /// <summary>
            /// Empties both lists and then calls Unload(true) on every toolset that was registered.
            /// </summary>
            private void UnloadAll()
            {
                // Suppressing finalization stops the finalizer from running this cleanup a second
                // time after an explicit call.
                GC.SuppressFinalize(this);
                // The empty array means the finally loop does nothing if ToArray throws.
                IToolset[] toolsets = new IToolset[0];
                try
                {
                    toolsets = Toolsets.ToArray();
                    Toolsets.Clear();
                    Converters.Clear();
                }
                finally
                {
                    // Unloading runs in finally so it still happens if clearing a list throws.
                    // Each Unload error is swallowed so one failing toolset does not keep the
                    // others loaded.
                    foreach (var toolset in toolsets)
                    {
                        try
                        {
                            toolset.Unload(true);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            ~ConverterPool()
            {
                UnloadAll();
            }

            /// <summary>
            /// Returns the first toolset whose DeploymentRoot equals deploymentRoot ignoring case,
            /// or null when none matches. The search reads Instance.Toolsets rather than the
            /// toolsets of the object it is called on.
            /// </summary>
            public IToolset FindToolset(string deploymentRoot)
            {
                return Instance.Toolsets.FirstOrDefault(toolset =>
                    string.Equals(toolset.Deployment.DeploymentRoot, deploymentRoot, StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
