using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.IO;
using IronPdf.Exceptions;
using IronPdf.ThreadSaftyManager;

namespace IronPdf.Extensions
{
    internal partial class ThreadSafeObjectsWrapper
    {
        internal static object AccessLock = new object();
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> PaperSizeMapping =
            new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>
        {
                    {PdfPrintOptions.PdfPaperSize.A0Paper, new PkPaperSize("841mm", "1189mm")},
                    {PdfPrintOptions.PdfPaperSize.A1Paper, new PkPaperSize("841mm", "594mm")},
                    {PdfPrintOptions.PdfPaperSize.A2Paper, new PkPaperSize("594mm", "420mm")},
                    {PdfPrintOptions.PdfPaperSize.A3Paper, new PkPaperSize("420mm", "297mm")},
                    {PdfPrintOptions.PdfPaperSize.A4Paper, new PkPaperSize("297mm", "210mm")},
                    {PdfPrintOptions.PdfPaperSize.A5Paper, new PkPaperSize("210mm", "148mm")},
                    {PdfPrintOptions.PdfPaperSize.A6Paper, new PkPaperSize("148mm", "105mm")},
                    {PdfPrintOptions.PdfPaperSize.A7Paper, new PkPaperSize("105mm", "74mm")},
                    {PdfPrintOptions.PdfPaperSize.A8Paper, new PkPaperSize("74mm", "52mm")},
                    {PdfPrintOptions.PdfPaperSize.A9Paper, new PkPaperSize("52mm", "37mm")},
                    {PdfPrintOptions.PdfPaperSize.Letter, new PkPaperSize("11in", "8.5in")},
                    {PdfPrintOptions.PdfPaperSize.Legal, new PkPaperSize("14in", "8.5in")},
                    {PdfPrintOptions.PdfPaperSize.Tabloid, new PkPaperSize("17in", "11in")},
                    {PdfPrintOptions.PdfPaperSize.Ledger, new PkPaperSize("11in", "17in")},
                    {PdfPrintOptions.PdfPaperSize.Executive, new PkPaperSize("7.25in", "10.5in")},
                    {PdfPrintOptions.PdfPaperSize.FanFoldGerman, new PkPaperSize("12in", "8.5in")},
                    {PdfPrintOptions.PdfPaperSize.FanfoldGermanLegal, new PkPaperSize("13in", "8.5in")},
                    {PdfPrintOptions.PdfPaperSize.LetterRotated, new PkPaperSize("8.5in", "11in")},
                    {PdfPrintOptions.PdfPaperSize.A3LargePoster, new PkPaperSize("297mm", "420mm")},
                    {PdfPrintOptions.PdfPaperSize.A3Rotated, new PkPaperSize("297mm", "420mm")},
                    {PdfPrintOptions.PdfPaperSize.A4Transverse, new PkPaperSize("210mm", "297mm")},
                    {PdfPrintOptions.PdfPaperSize.AnsiCCsheet, new PkPaperSize("22in", "17in")},
                    {PdfPrintOptions.PdfPaperSize.AnsiD, new PkPaperSize("34in", "22in")},
                    {PdfPrintOptions.PdfPaperSize.AnsiESheet, new PkPaperSize("44in", "34in")},
                    {PdfPrintOptions.PdfPaperSize.B4Envelope, new PkPaperSize("13in", "8.5in")},
                    {PdfPrintOptions.PdfPaperSize.C3Envelope, new PkPaperSize("28.9in", "12.8in")},
                    {PdfPrintOptions.PdfPaperSize.C50Envelope, new PkPaperSize("10.125in", "6.5in")},
                    {PdfPrintOptions.PdfPaperSize.DLEnvelope, new PkPaperSize("8.66in", "4.33in")},
                    {PdfPrintOptions.PdfPaperSize.FanFoldUSstandard, new PkPaperSize("14.875in", "11in")},
                    {PdfPrintOptions.PdfPaperSize.FrenchStandardPaper, new PkPaperSize("520mm", "330mm")},
                    {PdfPrintOptions.PdfPaperSize.InviteEnvelope, new PkPaperSize("8.661in", "8.661in")},
                    {PdfPrintOptions.PdfPaperSize.ISOB0, new PkPaperSize("1000mm", "1414mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOB1, new PkPaperSize("707mm", "1000mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOB2, new PkPaperSize("500mm", "707mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOB3, new PkPaperSize("500mm", "353mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOB4, new PkPaperSize("281mm", "198mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOB5Envelope, new PkPaperSize("240mm", "176mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOB6, new PkPaperSize("149mm", "99mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOC3Envelope, new PkPaperSize("324mm", "458mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOC3XEnvelope, new PkPaperSize("317mm", "458mm")},
                    {PdfPrintOptions.PdfPaperSize.ISODLEnvelope, new PkPaperSize("220mm", "110mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOE65PaperSheet, new PkPaperSize("864mm", "1220mm")},
                    {PdfPrintOptions.PdfPaperSize.ISOE5Envelope, new PkPaperSize("220mm", "155mm")},
                    {PdfPrintOptions.PdfPaperSize.ItalyEnvelope, new PkPaperSize("110mm", "230mm")},
                    {PdfPrintOptions.PdfPaperSize.Japanese3XDEnvelope, new PkPaperSize("120mm", "235mm")},
                    {PdfPrintOptions.PdfPaperSize.JapaneseHagak, new PkPaperSize("200mm", "148mm")},
                    {PdfPrintOptions.PdfPaperSize.JapaneseKaku, new PkPaperSize("120mm", "205mm")},
                    {PdfPrintOptions.PdfPaperSize.JapaneseKakuXeight, new PkPaperSize("120mm", "205mm")},
                    {PdfPrintOptions.PdfPaperSize.JapaneseLong0, new PkPaperSize("110mm", "235mm")},
                    {PdfPrintOptions.PdfPaperSize.JapaneseLong2Envelope, new PkPaperSize("119mm", "432mm")},
                    {PdfPrintOptions.PdfPaperSize.JapaneseLong3Envelope, new PkPaperSize("120mm", "235mm")},
                    {PdfPrintOptions.PdfPaperSize.JapaneseLong4, new PkPaperSize("90mm", "205mm")},
                    {PdfPrintOptions.PdfPaperSize.JapaneseLong4Envelope, new PkPaperSize("90mm", "205mm")},
                    {PdfPrintOptions.PdfPaperSize.JISB0, new PkPaperSize("1030mm", "1456mm")},
                    {PdfPrintOptions.PdfPaperSize.JISB1, new PkPaperSize("728mm", "1030mm")},
                    {PdfPrintOptions.PdfPaperSize.JISB2, new PkPaperSize("515mm", "728mm")},
                    {PdfPrintOptions.PdfPaperSize.JISB3, new PkPaperSize("364mm", "515mm")},
                    {PdfPrintOptions.PdfPaperSize.JISB4, new PkPaperSize("257mm", "364mm")},
                    {PdfPrintOptions.PdfPaperSize.JISB5, new PkPaperSize("182mm", "257mm")},
                    {PdfPrintOptions.PdfPaperSize.JISB6, new PkPaperSize("128mm", "182mm")},
                    {PdfPrintOptions.PdfPaperSize.MonarchEnvelope, new PkPaperSize("7.25in", "3.875in")},
                    {PdfPrintOptions.PdfPaperSize.NineInchWindow, new PkPaperSize("9in", "12in")},
                    {PdfPrintOptions.PdfPaperSize.NineXTInchGlossyPaper, new PkPaperSize("270mm", "350mm")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmAnsiASheet, new PkPaperSize("11in", "8.5in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmAnsiBSheet, new PkPaperSize("17in", "11in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmAnsiCSheet, new PkPaperSize("22in", "17in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmAnsiDSheet, new PkPaperSize("34in", "22in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmAnsiESheet, new PkPaperSize("44in", "34in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmArchitectureASheet, new PkPaperSize("9in", "12in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmArchitectureBSheet, new PkPaperSize("12in", "18in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmArchitectureCSheet, new PkPaperSize("18in", "24in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmArchitectureDSheet, new PkPaperSize("24in", "36in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmArchitectureESheet, new PkPaperSize("36in", "48in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmLetterRotateSheet, new PkPaperSize("8.5in", "14in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmLetterSheet, new PkPaperSize("11in", "8.5in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmStatementSheet, new PkPaperSize("8.5in", "5.5in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmTabloidExtraSheet, new PkPaperSize("18in", "12in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmTabloidSheet, new PkPaperSize("17in", "11in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmXTTabloidSheet, new PkPaperSize("18in", "11in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmXTInchSheet, new PkPaperSize("9.5in", "12in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmXTInchSheetSupply, new PkPaperSize("9.5in", "15in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmXTInchSheetTransverse, new PkPaperSize("11in", "12.5in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmXTShSmallCrtSheetTransverse, new PkPaperSize("10in", "13in")},
                    {
                        PdfPrintOptions.PdfPaperSize.NorthAmXTInchSmallCrtSheetTransverse,
                        new PkPaperSize("11.5in", "14in")
                    },
                    {PdfPrintOptions.PdfPaperSize.NorthAmXTInchSupply, new PkPaperSize("10in", "15in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmXTInchTransverse, new PkPaperSize("11in", "15.5in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmSmallCrtSheet, new PkPaperSize("10in", "13in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmSmallCrtSulpySheet, new PkPaperSize("11.5in", "15in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmSmallCrtSulpyTransverse, new PkPaperSize("11.5in", "16in")},
                    {PdfPrintOptions.PdfPaperSize.NorthAmXWideFormat, new PkPaperSize("30in", "42in")},
                    {PdfPrintOptions.PdfPaperSize.Number10Envelope, new PkPaperSize("9.5in", "4.125in")},
                    {PdfPrintOptions.PdfPaperSize.Number11Envelope, new PkPaperSize("10.375in", "4.5in")},
                    {PdfPrintOptions.PdfPaperSize.Number12Envelope, new PkPaperSize("11in", "4.75in")},
                    {PdfPrintOptions.PdfPaperSize.Number14Envelope, new PkPaperSize("11.5in", "5in")},
                    {PdfPrintOptions.PdfPaperSize.Number9Envelope, new PkPaperSize("8.875in", "3.875in")},
                    {PdfPrintOptions.PdfPaperSize.PersonalEnvelope, new PkPaperSize("6.5in", "3.625in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroBusinessEnvelope, new PkPaperSize("10in", "7.5in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroCoverPage, new PkPaperSize("12in", "15in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroExtraPage, new PkPaperSize("3in", "36in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroLargeCardPage, new PkPaperSize("6in", "60in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroLargePage, new PkPaperSize("16in", "79in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroLetterFoldPage, new PkPaperSize("12in", "8.5in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroPoetryPage, new PkPaperSize("12in", "16in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroStatementPage, new PkPaperSize("8.5in", "5in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroTabloidPage, new PkPaperSize("16in", "11in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroTrebanPage, new PkPaperSize("6in", "15.75in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroWalletPage, new PkPaperSize("4in", "10in")},
                    {PdfPrintOptions.PdfPaperSize.QuatroXTofcPage, new PkPaperSize("17in", "6.5in")}
        };

        #region Nested type: ConverterInstance

        internal class ConverterInstance
        {
            public string Path;
            public IConverter Converter;
        }

        #endregion

        /// <summary>
        ///     Get and validate that an instance of the PDF Tool-Set is deployed at location, working and ready
        ///     to be safetly shared across multiple threads
        /// </summary>
        private static ConverterInstance CreateConverterInstance(string deploymentRoot)
        {
            PdfToolset toolset;
            ThreadSafeConverter brilalioConverter;

            ToolsetRegistry.Instance.Toolsets.Clear();
            ToolsetRegistry.Instance.Converters.Clear();

            //create the pool and tools
            toolset = new PdfToolset(new EvsaTia(deploymentRoot));
            brilalioConverter = new ThreadSafeConverter(toolset);

            //register for clean-up...
            ToolsetRegistry.Instance.Toolsets.Add(toolset);
            ToolsetRegistry.Instance.Converters.Add(brilalioConverter);
            return new ConverterInstance {Converter = brilalioConverter, Path = toolset.Deployment.Path};
        }

        /// <summary>
        ///     Use the registered converter to convert the given document to PDF
        ///     Thread safe interface to the PDF conversion tools
        /// </summary>
        /// <param name="document">Pages and content that belong in the output PDF Document</param>
        /// <returns>A byte[] of a PDF document</returns>
        internal static byte[] Convert(HtmlToPdfDocument document)
        {
            try
            {
                var conv = ToolsetRegistry.Instance.Converters.SingleOrDefault();
                if (conv == null)
                    throw new IronPdfProductException("Failary=ed to create internal converter");

                return conv.Convert(document);
            }
            catch (IronPdfProductException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new IronPdfProductException("Failed to instanciate thread safe converter", newwyp.ylwmbu(ex));
            }
        }


        /// <summary>
        ///     Cleans up work directory, removing any temporary resources used, leaving this library as a good shared neighbor
        ///     in the filesystem
        /// </summary>
        internal static void CleanUpWorkDirectories()
        {
            try
            {
                CleanUpDirectory(System.IO.Path.GetTempPath(), "ObviLia*");
                CleanUpDirectory(Installation.gqrpmw, "*.pdf");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///     Thread-Safe Clean-up of files that should be removed
        /// </summary>
        /// <param name="directory">The working directory</param>
        /// <param name="searchPattern">Wildcard pattern for searching for files</param>
        private static void CleanUpDirectory(string directory, string searchPattern)
        {
            try
            {
                lock (string.Intern(directory))
                {
                    var fileList = Directory.GetFiles(directory, searchPattern);
                    //Max life for a file cache should be 25 minutes.
                    //this must me greater than the time taken for rendering 
                    foreach (var fileName in fileList
                        .Where(x => x.EndsWith(".pdf") || x.EndsWith(".html")))
                    {
                        if (File.GetLastAccessTime(fileName).AddMinutes(25) < DateTime.Now)
                            File.Delete(fileName);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///     Associates the options from the API with relevant DinkToPdf Header and Footer API properties
        ///     based on the underlying type
        /// </summary>
        /// <param name="options">The PrintOptions provided by the API</param>
        /// <param name="baseUri">The relative root of paths, which would be the website the output PDF will be from</param>
        /// <param name="htmlFileName">The value handed to HTML headers and footers</param>
        private static void WireUpHeadersAndFooters(PdfPrintOptions options, Uri baseUri, string htmlFileName)
        {
            if (baseUri == null)
                return;

            if (options == null)
                return;

            if (options.Header != null)
                if (options.Header is HtmlHeaderFooter)
                {
                    var hh = (HtmlHeaderFooter) (object) options.Header;
                    //Wire up the Hhtml File
                    hh.cuhwfq = htmlFileName;

                    try
                    {
                        hh.cuhwfr = options.CustomCssUrl;
                    }
                    catch
                    {
                    }

                    //If the user has not set a base URL of their own, then set it
                    //To accommodate relative CSS and JavaScript paths 
                    if (string.IsNullOrWhiteSpace(hh.BaseUrl))
                        hh.BaseUrl = baseUri.AbsoluteUri;
                    else
                        //Wire up any relative file paths containted in the header.
                    if (!Uri.IsWellFormedUriString(hh.BaseUrl, UriKind.Absolute))
                        hh.BaseUrl = new Uri(System.IO.Path.GetFullPath(hh.BaseUrl)).AbsoluteUri;

                    //Virtual Path Header creation
                    if (Uri.IsWellFormedUriString(hh.BaseUrl, UriKind.Absolute))
                        if (hh.BaseUrl.StartsWith("file://"))
                            if (!hh.BaseUrl.EndsWith("/"))
                                if (Directory.Exists(new Uri(hh.BaseUrl).LocalPath))
                                    hh.BaseUrl = hh.BaseUrl + "/";
                }

            if (options.Footer != null)
                if (options.Footer is HtmlHeaderFooter)
                {
                    var hf = (HtmlHeaderFooter) (object) options.Footer;

                    //Wire up the Hhtml File
                    hf.cuhwfq = htmlFileName;
                    try
                    {
                        hf.cuhwfr = options.CustomCssUrl;
                    }
                    catch
                    {
                    }

                    //If the user has not set a base URL of their own, then set it
                    //To accommodate relative CSS and JavaScript paths
                    if (string.IsNullOrWhiteSpace(hf.BaseUrl))
                        hf.BaseUrl = baseUri.AbsoluteUri;
                    else
                        //Wire up any relative file paths containted in the footer.
                    if (!Uri.IsWellFormedUriString(hf.BaseUrl, UriKind.Absolute))
                        hf.BaseUrl = new Uri(System.IO.Path.GetFullPath(hf.BaseUrl)).AbsoluteUri;

                    //Virtual Path Footer Creation
                    if (Uri.IsWellFormedUriString(hf.BaseUrl, UriKind.Absolute))
                        if (hf.BaseUrl.StartsWith("file://"))
                            if (!hf.BaseUrl.EndsWith("/"))
                                if (Directory.Exists(new Uri(hf.BaseUrl).LocalPath))
                                    hf.BaseUrl = hf.BaseUrl + "/";
                }
        }

        /// <summary>
        ///     Use the registered converter to convert the given HTML string to PDF
        /// </summary>
        /// <param name="html">A string of HTML</param>
        /// <param name="options">A collection of PDF print settings to influence the behavior and formatting of output Pdf document</param>
        /// <param name="credentials">A collection of HTTP cedentials that may be used to render username/password protected websites </param>
        /// <param name="baseUri">The web page URL where this HTML came from, for debuggign and CSS and content link prefixing</param>
        /// <param name="htmlFileName">The value handed to HTML headers and footers</param>
        /// <returns>A byte[] of a PDF document</returns>
        internal static byte[] RenderHtml(string html, PdfPrintOptions options = null,
            HttpLoginCredentials credentials = null, Uri baseUri = null, string htmlFileName = "")
        {
            var objectSettings = new List<ObjectSettings>();
            objectSettings.Add(new ObjectSettings
            {
                HtmlText = html
            });

            if (options != null && options.CustomCssUrl != null)
            {
                //resolve a virtual path to a real URL for CSS 
                Uri cssAbsoluteUri = null;
                try
                {
                    try
                    {
                        cssAbsoluteUri = new Uri(options.CustomCssUrl);
                    }
                    catch
                    {
                        cssAbsoluteUri = new Uri(baseUri, options.CustomCssUrl);
                        options.CustomCssUrl = cssAbsoluteUri.AbsoluteUri;
                    }
                }
                catch
                {
                    throw new Exception("Unable to access CSS at this URL");
                }
            }

            WireUpHeadersAndFooters(options, baseUri, htmlFileName);

            return Render(objectSettings, options, credentials);
        }

        /// <summary>
        ///     Use the registered converter to convert the given URL to PDF
        /// </summary>
        /// <param name="url">A URL to a remote or local web page (file)</param>
        /// <param name="options">A collection of PDF print settings to influence the behavior and formatting of output Pdf document</param>
        /// <param name="credentials">A collection of HTTP cedentials that may be used to render username/password protected websites </param>
        /// <returns>A byte[] of a PDF document</returns>
        internal static byte[] RenderUrl(Uri url, PdfPrintOptions options = null,
            HttpLoginCredentials credentials = null)
        {
            var objectSettings = new List<ObjectSettings>();
            objectSettings.Add(new ObjectSettings
            {
                PageUrl = url.AbsoluteUri
            });
            WireUpHeadersAndFooters(options, url, "");

            return Render(objectSettings, options, credentials);
        }

        /// <summary>
        ///     Downloads file from URI specified as the source
        /// </summary>
        /// <param name="source">The web based URI</param>
        /// <returns>Local file URI which is the result of the download</returns>
        internal static Uri DownloadToTempFile(Uri source)
        {
            var tmp = System.IO.Path.GetTempFileName();
            using (var client = new WebClient())
            {
                client.DownloadFile(source, tmp);
            }

            return new Uri(tmp);
        }

        internal static byte[] Render(List<ObjectSettings> objectSettings, PdfPrintOptions options,
            HttpLoginCredentials credentials)
        {
            bool lockTaken = false;
            try
            {
                //one Central lock
                try
                {
                    var installationPath = Installation.xaz();
                    if (installationPath == null)
                        throw new IronPdfProductException("Unable to locate the rendering installation");

                    lock (string.Intern(installationPath))
                    {
                        lockTaken = true;
                        return tmtvmg(objectSettings, options, credentials);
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
                    throw new Exception("Unknown exception during lock: " + ex.Message, ex);
                }
            }
            catch (IronPdfProductException)
            {
                throw;
            }
            catch
            {
                if (lockTaken)
                {
                    throw;
                }
                //run the render without a lock
                return tmtvmg(objectSettings, options, credentials);
            }
        }

        /// <summary>
        ///     Constructs an Api agnostic HtmlToPdf Document for a login form
        ///     from the HttpLoginCredentials
        /// </summary>
        /// <param name="credentials">The Login credentials provided by the user</param>
        /// <returns>A fully constructed Html to Pdf document complete with the login form post variables</returns>
        private static HtmlToPdfDocument CreateLoginDocument(HttpLoginCredentials credentials)
        {
            var htmlToPdfDoc = new HtmlToPdfDocument();

            var newItem = new ObjectSettings();

            newItem.PageUrl = credentials.LoginFormUrl.AbsoluteUri;

            //Wire up authentication
            if (credentials.LoginFormPostVariables != null)
                foreach (var item in credentials.LoginFormPostVariables)
                    newItem.LoadSettings.PostItems.Add(new PostItem { IsFile = false, Name = item.Key, Value = item.Value });

            htmlToPdfDoc.Objects.Add(newItem);

            return htmlToPdfDoc;
        }


        /// <summary>
        ///     Constructs an Api agnostic HtmlToPdf Document
        ///     from various configuration option formats including PdfPrintOptions and
        ///     HttpLoginCredentials with a complex legacy format agnostic Html to Pdf constructor
        /// </summary>
        /// <param name="options">The PrintOptions provided by the user</param>
        /// <param name="credentials">The Login credentials provided by the user</param>
        /// <param name="inputObjects">The ObjectSetting that the convert API employes under its generic and complex constructor </param>
        /// <returns>A fully constructed Html to Pdf document complete with settings and cookies and parameters</returns>
        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions options, HttpLoginCredentials credentials,
            List<ObjectSettings> inputObjects)
        {
            if (options == null) options = new PdfPrintOptions();

            var htmlToPdfDoc = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = $"{options.ViewPortWidth}x{options.ViewPortHeight}",
                    ColorMode = options.GrayScale
                        ? ChromeRenderingGlobalSettings.DocumentColorMode.Grayscale
                        : ChromeRenderingGlobalSettings.DocumentColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = options.DPI,
                    ImageQuality = options.JpegQuality,
                    Orientation = options.PaperOrientation == PaperOrientation.Landscape
                        ? ChromeRenderingGlobalSettings.PaperOrientation.Landscape
                        : ChromeRenderingGlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = ChromeRenderingGlobalSettings.DocumentOutputFormat.Pdf,
                    PageOffset = options.FirstPageNumber - 1, //base 0 not 1 
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = options.DPI,
                    DocumentTitle = options.Title,
                    PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                        ? new PkPaperSize(options.lumjur + "in", options.lumjus + "in")
                        : PaperSizeMapping[options.PaperSize],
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

            htmlToPdfDoc.Objects.AddRange(inputObjects);

            foreach (var item in htmlToPdfDoc.Objects)
            {
                item.CountPages = true;
                item.ProduceExternalLinks = true;
                item.ProduceForms = options.CreatePdfFormsFromHtml;
                item.ProduceLocalLinks = true;
                try
                {
                    item.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                }

                item.WebSettings.LoadImages = true;
                item.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Skip;
                item.WebSettings.PrintMediaType =
                    options.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                item.LoadSettings.BlockLocalFileAccess = false;
                item.WebSettings.UserStyleSheet = options.CustomCssUrl;
                //Convert zoom from the zoom level (18 default [%]) to DinkToPdf zoom factor (1.0 [%] default if zoomfactor is NULL)
                item.LoadSettings.ZoomFactor = options.Zoom / 18; 
                item.LoadSettings.StopSlowScript = true;
                item.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                item.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                item.WebSettings.EnablePlugins = false;
                item.WebSettings.EnableJavascript = options.EnableJavaScript; //enable javascript
                item.LoadSettings.RenderDelay = options.RenderDelay;
                if (options.Footer != null)
                {
                    if (options.Footer is HtmlHeaderFooter)
                    {
                        // Set the spacing between the main body and the footer in millimeters
                        var hf = (HtmlHeaderFooter) (object) options.Footer;
                        item.FooterSettings.ContentSpacing = hf.Spacing;
                        item.FooterSettings.UseLineSeparator = hf.DrawDividerLine; //Enable the line separating the footer
                        //with some html if we are dealing with footers
                        item.FooterSettings.HtmlUrl = hf.uaplct("");
                    }
                    else if (options.Footer != null)
                    {
                        // Set the spacing between the main body and the footer in millimeters
                        var sf = options.Footer;
                        item.FooterSettings.ContentSpacing = sf.Spacing;
                        item.FooterSettings.FontName = sf.FontFamily;
                        item.FooterSettings.FontSize = sf.FontSize;
                        item.FooterSettings.LeftText = newwyx.kgesqo(sf.LeftText);
                        item.FooterSettings.CenterText = newwyx.kgesqo(sf.CenterText);
                        item.FooterSettings.RightText = newwyx.kgesqo(sf.RightText);
                        item.FooterSettings.UseLineSeparator = sf.DrawDividerLine; //Enable the line separating the footer
                    }

                    var hfHeight = options.Footer.uaplct();

                    if (htmlToPdfDoc.GlobalSettings.Margins.Bottom < hfHeight)
                        htmlToPdfDoc.GlobalSettings.Margins.Bottom = hfHeight;
                }

                if (options.Header != null)
                {
                    if (options.Header is HtmlHeaderFooter)
                    {
                        // Set the spacing between the main body and the header in millimeters
                        var hh = (HtmlHeaderFooter) (object) options.Header;
                        item.HeaderSettings.ContentSpacing = hh.Spacing;
                        item.HeaderSettings.UseLineSeparator = hh.DrawDividerLine; //Enable the line separating the header
                        //With some html if we are dealing with headers                        
                        item.HeaderSettings.HtmlUrl = hh.uaplct("");
                    }
                    else if (options.Header != null)
                    {
                        // Set the spacing between the main body and the header in millimeters
                        var sh = options.Header;
                        item.HeaderSettings.ContentSpacing = sh.Spacing;
                        item.HeaderSettings.FontName = sh.FontFamily;
                        item.HeaderSettings.FontSize = sh.FontSize;
                        item.HeaderSettings.LeftText = newwyx.kgesqo(sh.LeftText);
                        item.HeaderSettings.CenterText = newwyx.kgesqo(sh.CenterText);
                        item.HeaderSettings.RightText = newwyx.kgesqo(sh.RightText);
                        item.HeaderSettings.UseLineSeparator = sh.DrawDividerLine; //Enable the line separating the header  
                    }

                    var hfHeight = options.Header.uaplct();
                    if (htmlToPdfDoc.GlobalSettings.Margins.Top < hfHeight)
                        htmlToPdfDoc.GlobalSettings.Margins.Top = hfHeight;
                }

                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                        foreach (var cookie in credentials.CustomCookies)
                            item.LoadSettings.Cookies[cookie.Key] = cookie.Value;

                    if (credentials.CustomHttpHeaders != null)
                        foreach (var customHeader in credentials.CustomHttpHeaders)
                            item.LoadSettings.CustomHeaders[customHeader.Key] = customHeader.Value;

                    if (credentials.CustomPostVariables != null)
                        foreach (var variables in credentials.CustomPostVariables)
                            item.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = false,
                                Name = variables.Key,
                                Value = variables.Value
                            });


                    if (credentials.NetworkUsername != null) item.LoadSettings.Username = credentials.NetworkUsername;
                    if (credentials.NetworkPassword != null) item.LoadSettings.Password = credentials.NetworkPassword;

                    //Enable saving cookies to allow persistend cookies between requests
                    if (credentials.EnableCookies || credentials.LoginFormUrl != null ||
                        (credentials.CustomCookies != null && credentials.CustomCookies.Count > 0))
                        htmlToPdfDoc.GlobalSettings.CookieJar = credentials.oxhril;

                    //Enable proxy
                    if (!string.IsNullOrWhiteSpace(credentials.Proxy))
                        item.LoadSettings.Proxy = credentials.Proxy;
                }
            }

            return htmlToPdfDoc;
        }

        #region Nested type: ToolsetRegistry

        internal class ToolsetRegistry
        {
            public static readonly ToolsetRegistry Instance = new ToolsetRegistry();

            static ToolsetRegistry()
            {
                // Hook into domain unload to clean up before CLR host terminates
                AppDomain.CurrentDomain.DomainUnload += new EventHandler(OnDomainUnload);
            }

            private static void OnDomainUnload(object sender, EventArgs e)
            {
                Instance.Release();
            }

            /// <summary>
            ///     Release all resources used by this class, removing any temporary OR locked files
            ///     that may have been generated
            /// </summary>
            private void Release()
            {
                IToolset[] toolsets;
                int i;

                GC.SuppressFinalize(this);
                toolsets = new IToolset[0];
                try
                {
                    toolsets = Toolsets == null ? null : Toolsets.ToArray();
                    Toolsets?.Clear();
                    Converters?.Clear();
                }
                finally
                {
                    //Dispose of any unmanaged resources held open by the toolset instances
                    if (toolsets != null)
                        if (toolsets.Any())
                            for (i = 0; i < toolsets.Length; i++)
                                try
                                {
                                    toolsets[i].Unload(true);
                                }
                                catch (Exception)
                                {
                                }
                }
            }

            internal void Deploy(string deploymentRoot)
            {
                deploymentRoot = System.IO.Path.GetFullPath(deploymentRoot);
                CreateConverterInstance(deploymentRoot);
            }

            /// <summary>
            ///     Destructor
            /// </summary>
            ~ToolsetRegistry()
            {
                Release();
            }

            /// <summary>
            ///     Finds the registered toolset deployed at the given root
            /// </summary>
            public IToolset FindToolset(string deploymentRoot)
            {
                return Instance.Toolsets.FirstOrDefault(deployment => string.Equals(deployment.Deployment.DeploymentRoot,
                    deploymentRoot, StringComparison.Ordinal));
            }

            /// <summary>
            ///     Path of the single registered deployment
            /// </summary>
            public string GetDeploymentPath()
            {
                return Instance.Toolsets.Single().Deployment.Path;
            }

            #region Fields

            public readonly List<IConverter> Converters = new List<IConverter>();
            public readonly List<IToolset> Toolsets = new List<IToolset>();

            #endregion Fields
        }

        #endregion
    }
}
