/*
 * Turns HTML strings or URLs into PDF bytes. RenderHtml and RenderUrl wrap their input in a single
 * ObjectSettings, fill in the print options' header and footer settings, and pass it to
 * RenderObjects. RenderObjects holds a lock on the interned working-directory string while it
 * calls tbtxas, so only one conversion at a time runs per directory in this process.
 * CreateDocument maps PdfPrintOptions and HttpLoginCredentials onto the HtmlToPdfDocument type
 * that Convert accepts, and Convert hands that document to the single converter in the shared
 * ConverterRegistry. The cleanup helpers delete matching temp files that have gone unused for more
 * than twenty minutes.
 */
using IronPdf;
using IronPdf.Exceptions;
using QuaneNex;
using QuaneNex.PdfUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using static IronPdf.PdfPrintOptions;

namespace IronPdf.Extensions
{
    internal partial class HtmlConversionEngine
    {

        #region Singleton Constructors

        /// <summary>
        /// Static and internal, so every caller in the AppDomain that locks on it shares this one
        /// instance.
        /// </summary>
        internal static object LockObject = new object();

        /// <summary>
        /// Maps each named paper size to its width and height as text that includes the unit, e.g.
        /// A4 is "210mm" by "297mm". Custom has no entry, and CreateDocument builds that size from
        /// the options instead. Looking up any other value that is missing here makes the indexer
        /// throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PechkinPaperSize> PaperSizes =
            new Dictionary<PdfPrintOptions.PdfPaperSize, PechkinPaperSize>()
            {
                {PdfPrintOptions.PdfPaperSize.A0, new PechkinPaperSize("841mm", "1189mm")},
                {PdfPrintOptions.PdfPaperSize.A1, new PechkinPaperSize("594mm", "841mm")},
                {PdfPrintOptions.PdfPaperSize.A10, new PechkinPaperSize("26mm", "37mm")},
                {PdfPrintOptions.PdfPaperSize.A2, new PechkinPaperSize("420mm", "594mm")},
                {PdfPrintOptions.PdfPaperSize.A3, new PechkinPaperSize("297mm", "420mm")},
                {PdfPrintOptions.PdfPaperSize.A4, new PechkinPaperSize("210mm", "297mm")},
                {PdfPrintOptions.PdfPaperSize.A5, new PechkinPaperSize("148mm", "210mm")},
                {PdfPrintOptions.PdfPaperSize.A6, new PechkinPaperSize("105mm", "148mm")},
                {PdfPrintOptions.PdfPaperSize.A7, new PechkinPaperSize("74mm", "105mm")},
                {PdfPrintOptions.PdfPaperSize.A8, new PechkinPaperSize("52mm", "74mm")},
                {PdfPrintOptions.PdfPaperSize.A9, new PechkinPaperSize("37mm", "52mm")},
                {PdfPrintOptions.PdfPaperSize.ArchA, new PechkinPaperSize("9in", "12in")},
                {PdfPrintOptions.PdfPaperSize.ArchB, new PechkinPaperSize("12in", "18in")},
                {PdfPrintOptions.PdfPaperSize.ArchC, new PechkinPaperSize("18in", "24in")},
                {PdfPrintOptions.PdfPaperSize.ArchD, new PechkinPaperSize("24in", "36in")},
                {PdfPrintOptions.PdfPaperSize.ArchE, new PechkinPaperSize("36in", "48in")},
                {PdfPrintOptions.PdfPaperSize.B0, new PechkinPaperSize("1000mm", "1414mm")},
                {PdfPrintOptions.PdfPaperSize.B1, new PechkinPaperSize("707mm", "1000mm")},
                {PdfPrintOptions.PdfPaperSize.B10, new PechkinPaperSize("31mm", "44mm")},
                {PdfPrintOptions.PdfPaperSize.B2, new PechkinPaperSize("500mm", "707mm")},
                {PdfPrintOptions.PdfPaperSize.B3, new PechkinPaperSize("353mm", "500mm")},
                {PdfPrintOptions.PdfPaperSize.B4, new PechkinPaperSize("250mm", "353mm")},
                {PdfPrintOptions.PdfPaperSize.B5, new PechkinPaperSize("176mm", "250mm")},
                {PdfPrintOptions.PdfPaperSize.B6, new PechkinPaperSize("125mm", "176mm")},
                {PdfPrintOptions.PdfPaperSize.B7, new PechkinPaperSize("88mm", "125mm")},
                {PdfPrintOptions.PdfPaperSize.B8, new PechkinPaperSize("62mm", "88mm")},
                {PdfPrintOptions.PdfPaperSize.B9, new PechkinPaperSize("44mm", "62mm")},
                {PdfPrintOptions.PdfPaperSize.c1, new PechkinPaperSize("229mm", "324mm")},
                {PdfPrintOptions.PdfPaperSize.c10, new PechkinPaperSize("28mm", "40mm")},
                {PdfPrintOptions.PdfPaperSize.c2, new PechkinPaperSize("114mm", "162mm")},
                {PdfPrintOptions.PdfPaperSize.c3, new PechkinPaperSize("162mm", "229mm")},
                {PdfPrintOptions.PdfPaperSize.c4, new PechkinPaperSize("229mm", "324mm")},
                {PdfPrintOptions.PdfPaperSize.c5, new PechkinPaperSize("114mm", "229mm")},
                {PdfPrintOptions.PdfPaperSize.c6, new PechkinPaperSize("114mm", "162mm")},
                {PdfPrintOptions.PdfPaperSize.c65, new PechkinPaperSize("114mm", "229mm")},
                {PdfPrintOptions.PdfPaperSize.c7, new PechkinPaperSize("81mm", "114mm")},
                {PdfPrintOptions.PdfPaperSize.c8, new PechkinPaperSize("57mm", "81mm")},
                {PdfPrintOptions.PdfPaperSize.c9, new PechkinPaperSize("40mm", "57mm")},
                {PdfPrintOptions.PdfPaperSize.DL, new PechkinPaperSize("110mm", "220mm")},
                {PdfPrintOptions.PdfPaperSize.EnvC2, new PechkinPaperSize("64mm", "91mm")},
                {PdfPrintOptions.PdfPaperSize.EnvC3, new PechkinPaperSize("91mm", "128mm")},
                {PdfPrintOptions.PdfPaperSize.EnvC4, new PechkinPaperSize("128mm", "162mm")},
                {PdfPrintOptions.PdfPaperSize.EnvC6, new PechkinPaperSize("229mm", "324mm")},
                {PdfPrintOptions.PdfPaperSize.EnvC65, new PechkinPaperSize("114mm", "229mm")},
                {PdfPrintOptions.PdfPaperSize.EnvC7, new PechkinPaperSize("81mm", "114mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope9, new PechkinPaperSize("88,9mm", "225,425mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope10, new PechkinPaperSize("104,775mm", "241,3mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope11, new PechkinPaperSize("114,3mm", "263,525mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope12, new PechkinPaperSize("120,65mm", "279,4mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope14, new PechkinPaperSize("127mm", "292,1mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope110, new PechkinPaperSize("146,05mm", "104,775mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope220, new PechkinPaperSize("500mm", "400mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope230, new PechkinPaperSize("279,4mm", "393,7mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope30, new PechkinPaperSize("86mm", "165mm")},
                {PdfPrintOptions.PdfPaperSize.Envelope40, new PechkinPaperSize("79,375mm", "155,575mm")},
                {PdfPrintOptions.PdfPaperSize.Executive, new PechkinPaperSize("184mm", "267mm")},
                {PdfPrintOptions.PdfPaperSize.Folio, new PechkinPaperSize("210mm", "330mm")},
                {PdfPrintOptions.PdfPaperSize.Halfletter, new PechkinPaperSize("140mm", "216mm")},
                {PdfPrintOptions.PdfPaperSize.Id1, new PechkinPaperSize("53mm", "85mm")},
                {PdfPrintOptions.PdfPaperSize.Id2, new PechkinPaperSize("74mm", "105mm")},
                {PdfPrintOptions.PdfPaperSize.Id3, new PechkinPaperSize("88mm", "125mm")},
                {PdfPrintOptions.PdfPaperSize.Large, new PechkinPaperSize("210mm", "330mm")},
                {PdfPrintOptions.PdfPaperSize.Ledger, new PechkinPaperSize("279mm", "432mm")},
                {PdfPrintOptions.PdfPaperSize.Legal, new PechkinPaperSize("216mm", "356mm")},
                {PdfPrintOptions.PdfPaperSize.Letter, new PechkinPaperSize("216mm", "279mm")},
                {PdfPrintOptions.PdfPaperSize.Letter13, new PechkinPaperSize("210mm", "330mm")},
                {PdfPrintOptions.PdfPaperSize.Letter14, new PechkinPaperSize("210mm", "356mm")},
                {PdfPrintOptions.PdfPaperSize.Monarch, new PechkinPaperSize("98,425mm", "190,5mm")},
                {PdfPrintOptions.PdfPaperSize.Ra0, new PechkinPaperSize("860mm", "1220mm")},
                {PdfPrintOptions.PdfPaperSize.Ra1, new PechkinPaperSize("610mm", "860mm")},
                {PdfPrintOptions.PdfPaperSize.Ra2, new PechkinPaperSize("430mm", "610mm")},
                {PdfPrintOptions.PdfPaperSize.Ra3, new PechkinPaperSize("305mm", "430mm")},
                {PdfPrintOptions.PdfPaperSize.Ra4, new PechkinPaperSize("215mm", "305mm")},
                {PdfPrintOptions.PdfPaperSize.Sra0, new PechkinPaperSize("900mm", "1280mm")},
                {PdfPrintOptions.PdfPaperSize.Sra1, new PechkinPaperSize("640mm", "900mm")},
                {PdfPrintOptions.PdfPaperSize.Sra2, new PechkinPaperSize("450mm", "640mm")},
                {PdfPrintOptions.PdfPaperSize.Sra3, new PechkinPaperSize("320mm", "450mm")},
                {PdfPrintOptions.PdfPaperSize.Sra4, new PechkinPaperSize("225mm", "320mm")},
            };

        #endregion

        /// <summary>
        /// Pairs a converter with the directory of the assembly that Installation.qrdddq returns;
        /// GetEnvironment fills both fields.
        /// </summary>
        internal class ConverterEnvironment
        {
            public string AssemblyDirectory;
            public lmbqle Converter;
        }

        internal partial class ConverterRegistry
        {

            /// <summary>
            /// A static reference to the singleton instance of this class.
            /// </summary>
            public static readonly ConverterRegistry Instance = new ConverterRegistry();

            /// <summary>
            /// Convert reads this list with SingleOrDefault, so it must hold zero or one converter.
            /// Nothing in this file adds to it or locks it.
            /// </summary>
            public readonly List<lmbqle> Converters = new List<lmbqle>();
            /// <summary>
            /// GetEnvironment appends one entry on every call, and FindAssembly searches the list
            /// by name.
            /// </summary>
            public readonly List<lmbqku> Assemblies = new List<lmbqku>();

            /// <summary>
            /// A static constructor runs once per AppDomain, so the unload handler is attached a
            /// single time, no matter how many instances are created.
            /// </summary>
            static ConverterRegistry()
            {
                AppDomain.CurrentDomain.DomainUnload += OnDomainUnload;
            }

            public ConverterRegistry()
            {
            }

            /// <summary>
            /// Cleans up when the application domain unloads.
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private static void OnDomainUnload(object sender, EventArgs e)
            {
                // Makes the same yhletb call as the finalizer, so both domain unload and
                // finalization of an instance can reach it.
                Instance.yhletb();
            }

            internal void CleanUpDirectory(string directory)
            {
                // Relative paths resolve against the process's current directory at the time of
                // the call, so tbtxar always receives an absolute path. GetFullPath throws on a
                // null or empty string.
                directory = Path.GetFullPath(directory);
                HtmlConversionEngine.tbtxar(directory);
            }

            ~ConverterRegistry()
            {
                // Runs on the finalizer thread, at a time the garbage collector chooses.
                yhletb();
            }

            public lmbqku FindAssembly(string name)
            {
                // Compares thxsow by ordinal rules and ignores case, so "Name" and "NAME" match.
                // It returns null when nothing matches, and the first entry when names repeat. It
                // always searches the singleton's list, even when called on another instance.
                lmbqku assemblyMatch = Instance.Assemblies.FirstOrDefault(assembly => string.Equals(assembly.thxsow, name, StringComparison.OrdinalIgnoreCase));

                return assemblyMatch;
            }
        }

        /// <summary>
        /// Each call creates a new lmbqku over the temp path and registers it, so repeated calls
        /// grow Assemblies. The new converter goes only into the returned environment, not into
        /// Converters, so Convert cannot see it from this method alone.
        /// </summary>
        private static ConverterEnvironment GetEnvironment()
        {
            lmbqku assembly = new lmbqku(QuaneNex.AssemblyUtil.TempPath);
            ConverterRegistry.Instance.Assemblies.Add(assembly);

            string assemblyDirectory = Path.GetDirectoryName(Installation.qrdddq().Location);

            return new ConverterEnvironment
            {
                Converter = new lmbqle(assembly),
                AssemblyDirectory = assemblyDirectory,
            };
        }

        /// <summary>
        ///     Converts a prepared document to PDF using the registered converter
        /// </summary>
        /// <param name="document">Document holding the global and per-object settings</param>
        /// <returns>byte[] containing output PDF document</returns>
        internal static byte[] Convert(HtmlToPdfDocument document)
        {
            try
            {
                // SingleOrDefault returns null for an empty list, which is reported below as a
                // failed initialization. It throws InvalidOperationException when there is more
                // than one converter, and the general catch wraps that.
                lmbqle converter = ConverterRegistry.Instance.Converters.SingleOrDefault();
                if (converter == null)
                    throw new IronPdfProductException("HtmlConverter failed to initialize.");

                return converter.Convert(document);
            }
            catch (IronPdfProductException)
            {
                // Product exceptions pass through unchanged, so the caller sees the initialization
                // message and not a wrapped one.
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure becomes a product exception, with the inner exception first
                // passed through lmbqkx.bvaoef.
                throw new IronPdfProductException("Failed to convert html to PDF using IronPdf", lmbqkx.bvaoef(ex));
            }
        }

        /// <summary>
        ///     Try to clean up temporary files
        ///     Should handle all exceptions itself
        /// </summary>
        internal static void CleanUpTempFiles()
        {
            // Any failure while listing or deleting is swallowed, so cleanup never stops the
            // caller.
            try
            {
                //clean temp path
                DeleteOldFiles(Path.GetTempPath(), "*ABCpdf*");

                // Cleans the directory given by Installation.dmsltw, using a second file-name
                // pattern.
                DeleteOldFiles(Installation.dmsltw, "*wkhtmltox_*");
            }
            catch (Exception)
            {
                //Don't worry
            }
        }

        /// <summary>
        ///     Deletes any file that matches dir + pattern
        /// </summary>
        /// <param name="directoryPath">Directory to delete any matching file</param>
        /// <param name="pattern">*AbcPdf*</param>
        private static void DeleteOldFiles(string directoryPath, string pattern)
        {
            try
            {

                // Interning returns one shared string object for equal paths, so calls on the same
                // directory in this process lock on the same object. RenderObjects locks on
                // interned working-directory strings too, so the two contend when the paths are
                // equal.
                string dir = string.Intern(directoryPath);

                lock (dir)
                {
                    // Searches only the top level of the directory. The Exists filter skips
                    // entries that are gone by the time the query is enumerated.
                    var files = from directory in Directory.GetFiles(directoryPath, pattern, SearchOption.TopDirectoryOnly)
                                where System.IO.File.Exists(directory)
                                select directory;

                    foreach (string file in files)
                    {

                        DateTime fileTime = File.GetLastAccessTime(file);
                        // A file counts as stale only when its last access was more than twenty
                        // minutes ago in local time; e.g. a file last accessed at 10:00 can be
                        // deleted after 10:20. The outer try wraps the whole loop, so one failed
                        // delete ends the pass.
                        bool allowDelete = fileTime.AddMinutes(20) < DateTime.Now;

                        if (allowDelete)
                        {
                            File.Delete(file);
                        }
                    }
                }
            }
            catch (Exception)
            {
                //Don't worry
            }
        }

        /// <summary>
        /// Edits the option's header and footer objects in place, but only when both the base URI
        /// and the options are present. Headers and footers that are not HtmlHeaderFooter are left
        /// untouched. The header and footer go through the same steps on their own, and a missing
        /// header does not stop the footer from being processed.
        /// </summary>
        private static void PrepareHeadersAndFooters(PdfPrintOptions printOptions, Uri baseUri, string encoding)
        {
            if (baseUri == null)
            {
                return;
            }
            else if (printOptions == null)
            {
                return;
            }
            else
            {
                if (printOptions.Header != null)
                {
                    if (printOptions.Header is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter header = (HtmlHeaderFooter)printOptions.Header;
                        // Copies the encoding onto the header. Exceptions from getting or setting
                        // the CSS URL are ignored, so the header can end up without it.
                        header.scakhn = encoding;

                        try
                        {
                            header.scakho = printOptions.CustomCssUrl;
                        }
                        catch
                        { }

                        if (string.IsNullOrWhiteSpace(header.BaseUrl))
                        {
                            header.BaseUrl = baseUri.AbsoluteUri;
                        }
                        else if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute) == false)
                        {
                            header.BaseUrl = new Uri(Path.GetFullPath(header.BaseUrl)).AbsoluteUri;
                        }

                        if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute) && header.BaseUrl.StartsWith("file:///") && header.BaseUrl.EndsWith("/") == false)
                        {
                            string localPath = new Uri(header.BaseUrl).LocalPath;
                            bool isdirectory = false;

                            try
                            {
                                isdirectory = Directory.Exists(localPath);
                            }
                            catch { }

                            if (isdirectory)
                            {
                                header.BaseUrl = header.BaseUrl + "/";
                            }
                        }
                    }
                }

                // The footer follows the same encoding, CSS, base-URL and trailing-slash steps as
                // the header above.
                if (printOptions.Footer == null)
                {
                    return;
                }
                else if (printOptions.Footer is HtmlHeaderFooter == false)
                {
                    return;
                }
                else
                {
                    HtmlHeaderFooter footer = (HtmlHeaderFooter)printOptions.Footer;
                    footer.scakhn = encoding;

                    try
                    {
                        footer.scakho = printOptions.CustomCssUrl;
                    }
                    catch
                    { }

                    if (string.IsNullOrWhiteSpace(footer.BaseUrl))
                    {
                        footer.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) == false)
                    {
                        footer.BaseUrl = new Uri(Path.GetFullPath(footer.BaseUrl)).AbsoluteUri;
                    }

                    if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) && footer.BaseUrl.StartsWith("file:///") && footer.BaseUrl.EndsWith("/") == false)
                    {
                        string localPath = new Uri(footer.BaseUrl).LocalPath;
                        bool isdirectory = false;

                        try
                        {
                            isdirectory = Directory.Exists(localPath);
                        }
                        catch { }

                        if (isdirectory)
                        {
                            footer.BaseUrl = footer.BaseUrl + "/";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The custom CSS URL is resolved before PrepareHeadersAndFooters runs, because that method
        /// copies CustomCssUrl into the header and footer, and CreateDocument uses it as the user
        /// style sheet.
        /// </summary>
        internal static byte[] RenderHtml(string html, PdfPrintOptions printOptions = null, HttpLoginCredentials loginCredentials = null, Uri baseUri = null, string encoding = "")
        {
            if (printOptions != null)
            {
                if (printOptions.CustomCssUrl != null)
                {
                    Uri css = null;
                    try
                    {
                        try
                        {
                            // An absolute URL is kept as given. Only a relative one falls through
                            // to the next step, where it is combined with baseUri and written back
                            // to the options in absolute form.
                            css = new Uri(printOptions.CustomCssUrl);
                        }
                        catch
                        {
                            css = new Uri(baseUri, printOptions.CustomCssUrl);
                            printOptions.CustomCssUrl = css.AbsoluteUri;
                        }
                    }
                    catch
                    {
                        // This also covers a relative CSS URL with a null baseUri, because the
                        // two-argument Uri constructor throws in that case. The original exception
                        // is not attached.
                        throw new Exception("Could not resolve the custom CSS url.");
                    }
                }
            }

            PrepareHeadersAndFooters(printOptions, baseUri, encoding);

            // The whole HTML string becomes one object, so the document has a single content
            // source.
            List<ObjectSettings> htmlData = new List<ObjectSettings>
            {
                new ObjectSettings
                {
                    HtmlContent = html
                }
            };

            byte[] converted = RenderObjects(htmlData, printOptions, loginCredentials);

            return converted;
        }

        /// <summary>
        /// The page URL also serves as the base URI for header and footer links, with an empty
        /// encoding. A null url throws at AbsoluteUri. Unlike RenderHtml, this path does not
        /// resolve the custom CSS URL.
        /// </summary>
        internal static byte[] RenderUrl(Uri url, PdfPrintOptions printOptions = null, HttpLoginCredentials loginCredentials = null)
        {
            List<ObjectSettings> htmlData = new List<ObjectSettings>
            {
                new ObjectSettings
                {
                    Page = url.AbsoluteUri,
                }
            };

            PrepareHeadersAndFooters(printOptions, url, "");

            byte[] converted = RenderObjects(htmlData, printOptions, loginCredentials);

            return converted;
        }

        internal static Uri DownloadToTempFile(Uri url)
        {
            // GetTempFileName creates an empty file, and DownloadFile then overwrites it. The
            // caller owns the returned file URI and must delete the file.
            string tempFileName = Path.GetTempFileName();
            using (WebClient fileDownloader = new WebClient())
            {
                fileDownloader.DownloadFile(url, tempFileName);
            }
            return new Uri(tempFileName);
        }

        /// <summary>
        ///     Renders the given objects to PDF, one conversion per working directory at a time
        /// </summary>
        /// <param name="htmlData">List of ObjectSettings, each representing a trunk of HTML code to convert</param>
        /// <param name="printOptions">Options given for conversion</param>
        /// <param name="loginCredentials">Credentials used when loading the content</param>
        /// <returns>byte[] containing output PDF document</returns>
        internal static byte[] RenderObjects(List<ObjectSettings> htmlData, PdfPrintOptions printOptions, HttpLoginCredentials loginCredentials)
        {
            // Runs the conversion in tbtxas while holding a lock on the interned working-directory
            // string, so renders that share a directory run one after another.
            byte[] converted;
            bool lockTaken = false;
            try
            {
                try
                {
                    // A null working directory throws a product exception. That passes through
                    // both catch blocks and never reaches the fallback below.
                    string workingDir = Installation.atvn();
                    if (workingDir == null)
                        throw new IronPdfProductException("Working directory not found.");

                    lock (string.Intern(workingDir))
                    {
                        // Set only once the lock is held. The outer catch uses it to tell a
                        // failure inside the conversion from a failure before it.
                        lockTaken = true;
                        converted = tbtxas(htmlData, printOptions, loginCredentials);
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
                catch (Exception ex)
                {
                    // Wraps any other exception while keeping the original as its inner exception.
                    // UnauthorizedAccessException and product exceptions are rethrown as they are.
                    throw new Exception("Failed to convert html to PDF using IronPdf" + ex.Message, ex);
                }
            }
            catch (IronPdfProductException)
            {
                throw;
            }
            catch
            {
                // A failure after the lock was taken is rethrown. A failure before it, e.g. atvn
                // throwing UnauthorizedAccessException, falls back to a single conversion without
                // the lock, and any error from that call reaches the caller directly.
                if (lockTaken)
                {
                    throw;
                }
                converted = tbtxas(htmlData, printOptions, loginCredentials);
            }
            return converted;
        }

        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions printOptions, HttpLoginCredentials loginCredentials, List<ObjectSettings> htmlData)
        {
            // Null options are replaced with defaults, so every printOptions read below is safe
            // from null.
            if (printOptions == null)
            {
                printOptions = new PdfPrintOptions();
            }

            // The viewport is written as "WIDTHxHEIGHT". PageOffset is one less than the first
            // page number, e.g. a first page of 1 gives 0. A Custom paper size is built from
            // ecxxls and ecxxlt with "mm" added. All margins are in millimetres.
            HtmlToPdfDocument document = new HtmlToPdfDocument()
            {
                GlobalSettings =
                {
                    ViewportSize = printOptions.ViewPortWidth.ToString() + "x" + printOptions.ViewPortHeight.ToString(),
                    ColorMode = printOptions.GrayScale ? ColorMode.Grayscale : ColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = printOptions.DPI,
                    ImageQuality = printOptions.JpegQuality,
                    Orientation = printOptions.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Portrait ? Orientation.Portrait : Orientation.Landscape,
                    PageOffset = printOptions.FirstPageNumber - 1,
                    Outline = false,
                    UseCompression = true,
                    ImageDPI = printOptions.DPI,
                    DocumentTitle = printOptions.Title,
                    PaperSize = printOptions.PaperSize != PdfPrintOptions.PdfPaperSize.Custom ? PaperSizes[printOptions.PaperSize] : new PechkinPaperSize(printOptions.ecxxls.ToString() + "mm", printOptions.ecxxlt.ToString() + "mm"),
                    Margins =
                    {
                        Top = printOptions.MarginTop,
                        Bottom = printOptions.MarginBottom,
                        Left = printOptions.MarginLeft,
                        Right = printOptions.MarginRight,
                        Unit = Unit.Millimeters
                    },
                }
            };

            // The list is added first, and each object is then configured in place. Every object
            // gets the same settings, and header or footer heights can raise the shared global
            // margins.
            document.Objects.AddRange(htmlData);

            for (int i = 0; i < document.Objects.Count; i++)
            {
                document.Objects[i].PagesCount = true;
                document.Objects[i].UseExternalLinks = true;
                document.Objects[i].ProduceForms = printOptions.CreatePdfFormsFromHtml;

                document.Objects[i].UseLocalLinks = true;
                try
                {
                    // If InputEncoding is null or has no web name, the exception is swallowed and
                    // the object keeps its default encoding.
                    document.Objects[i].WebSettings.DefaultEncoding = printOptions.InputEncoding.WebName;
                }
                catch
                {
                }
                document.Objects[i].WebSettings.LoadImages = true;

                document.Objects[i].WebSettings.PrintMediaType = printOptions.CssMediaType == PdfCssMediaType.Print;

                document.Objects[i].WebSettings.enablePlugins = false;

                document.Objects[i].WebSettings.EnableIntelligentShrinking = printOptions.FitToPaperWidth;

                document.Objects[i].LoadSettings.BlockLocalFileAccess = false;
                // Zoom is a percentage, so 100 gives a factor of 1.0 and 150 gives 1.5.
                document.Objects[i].LoadSettings.ZoomFactor = printOptions.Zoom / 100.0D;

                bool hasRenderDelay = printOptions.RenderDelay > 0;

                document.Objects[i].WebSettings.EnableJavascript = printOptions.EnableJavaScript;

                document.Objects[i].WebSettings.Background = printOptions.PrintHtmlBackgrounds;

                // This is the CSS URL that RenderHtml may already have made absolute.
                document.Objects[i].WebSettings.UserStyleSheet = printOptions.CustomCssUrl;

                document.Objects[i].LoadSettings.StopSlowScript = false;
                // Load errors are ignored, so a broken image or script does not stop the page from
                // rendering.
                document.Objects[i].LoadSettings.LoadErrorHandling = ContentErrorHandling.Ignore;

                // The JavaScript delay is set only when positive. Zero or a negative value leaves
                // the object's default delay.
                if (hasRenderDelay)
                {
                    document.Objects[i].LoadSettings.JSDelay = printOptions.RenderDelay;
                }

                // An HTML footer is supplied as the URL returned by olvytt(""), while a simple
                // footer sets its text fields through lmbqlg.bwbgbp.
                if (printOptions.Footer != null)
                {
                    if (printOptions.Footer is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter footer = (HtmlHeaderFooter)printOptions.Footer;
                        document.Objects[i].FooterSettings.Spacing = footer.Spacing;
                        document.Objects[i].FooterSettings.Line = footer.DrawDividerLine;
                        document.Objects[i].FooterSettings.HtmUrl = footer.olvytt("");
                    }
                    else
                    {
                        if (printOptions.Footer != null)
                        {
                            SimpleHeaderFooter footer = printOptions.Footer;
                            document.Objects[i].FooterSettings.Spacing = footer.Spacing;
                            document.Objects[i].FooterSettings.FontName = footer.FontFamily;
                            document.Objects[i].FooterSettings.Right = lmbqlg.bwbgbp(footer.RightText);
                            document.Objects[i].FooterSettings.Line = footer.DrawDividerLine;
                            document.Objects[i].FooterSettings.FontSize = footer.FontSize;
                            document.Objects[i].FooterSettings.Center = lmbqlg.bwbgbp(footer.CenterText);
                            document.Objects[i].FooterSettings.Left = lmbqlg.bwbgbp(footer.LeftText);
                        }
                    }

                    // The bottom margin is only ever raised to make room for the footer. For
                    // example, a 10 mm margin with a footer height of 25 becomes 25, while a 30 mm
                    // margin stays 30.
                    int footerHeight = printOptions.Footer.ucoaqk();
                    if (document.GlobalSettings.Margins.Bottom < footerHeight)
                    {
                        document.GlobalSettings.Margins.Bottom = footerHeight;
                    }
                }

                if (printOptions.Header != null)
                {
                    if (printOptions.Header is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter header = (HtmlHeaderFooter)printOptions.Header;
                        document.Objects[i].HeaderSettings.Spacing = header.Spacing;
                        document.Objects[i].HeaderSettings.Line = header.DrawDividerLine;
                        document.Objects[i].HeaderSettings.HtmUrl = header.olvytt("");
                    }
                    else
                    {
                        if (printOptions.Header != null)
                        {
                            SimpleHeaderFooter header = printOptions.Header;
                            document.Objects[i].HeaderSettings.Spacing = header.Spacing;
                            document.Objects[i].HeaderSettings.FontName = header.FontFamily;
                            document.Objects[i].HeaderSettings.Left = lmbqlg.bwbgbp(header.LeftText);
                            document.Objects[i].HeaderSettings.Line = header.DrawDividerLine;
                            document.Objects[i].HeaderSettings.Right = lmbqlg.bwbgbp(header.RightText);
                            document.Objects[i].HeaderSettings.FontSize = header.FontSize;
                            document.Objects[i].HeaderSettings.Center = lmbqlg.bwbgbp(header.CenterText);
                        }
                    }

                    // The top margin is raised in the same way to fit the header, and is never
                    // lowered.
                    int headerHeight = printOptions.Header.ucoaqk();
                    if (document.GlobalSettings.Margins.Top < headerHeight)
                    {
                        document.GlobalSettings.Margins.Top = headerHeight;
                    }
                }

                // Cookies and custom headers are copied by key, so a key that already exists is
                // overwritten by the credential's value.
                if (loginCredentials != null)
                {
                    if (loginCredentials.CustomCookies != null)
                    {
                        foreach (var cookie in loginCredentials.CustomCookies)
                        {
                            document.Objects[i].LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }

                    if (loginCredentials.CustomHttpHeaders != null)
                    {
                        foreach (var customHttpHeader in loginCredentials.CustomHttpHeaders)
                        {
                            document.Objects[i].LoadSettings.CustomHeaders[customHttpHeader.Key] = customHttpHeader.Value;
                        }
                    }

                    if (loginCredentials.NetworkUsername != null)
                    {
                        document.Objects[i].LoadSettings.Username = loginCredentials.NetworkUsername;
                    }

                    if (loginCredentials.NetworkPassword != null)
                    {
                        document.Objects[i].LoadSettings.Password = loginCredentials.NetworkPassword;
                    }

                    // The shared cookie jar is attached when cookies are enabled, a login form URL
                    // is set, or at least one custom cookie exists.
                    if (loginCredentials.EnableCookies || loginCredentials.LoginFormUrl != null || (loginCredentials.CustomCookies != null && loginCredentials.CustomCookies.Count > 0))
                    {
                        document.GlobalSettings.CookieJar = loginCredentials.wcxlii;
                    }

                    // A proxy is set only when the value has text beyond whitespace.
                    if (string.IsNullOrWhiteSpace(loginCredentials.Proxy) == false)
                    {
                        document.Objects[i].LoadSettings.Proxy = loginCredentials.Proxy;
                    }
                }
            }

            return document;
        }
    }
}
