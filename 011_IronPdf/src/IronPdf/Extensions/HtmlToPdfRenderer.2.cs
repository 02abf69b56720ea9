using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Net;

using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    internal partial class HtmlToPdfRenderer
    {
        internal static object SyncRoot = new object();

        /// <summary>
        /// Deletes stale temporary rendering files.
        /// </summary>
        internal static void CleanUpTemporaryFiles()
        {
            try
            {
                DeleteStaleFiles(Path.GetTempPath(), StringTable.Get("", 62472));
                DeleteStaleFiles(Installation.DeploymentDirectory, StringTable.Get("", 60246));
            }
            catch (Exception ex) { }
        }

        private static void DeleteStaleFiles(string storedDataLocation, string searchPattern)
        {
            try
            {
                var path = string.Intern(storedDataLocation) ?? storedDataLocation;
                lock (path)
                {
                    string[] files = Directory.GetFiles(storedDataLocation, searchPattern, SearchOption.TopDirectoryOnly).Where(file => file.EndsWith(StringTable.Get("", 59984)) || file.EndsWith(StringTable.Get("", 61577))).ToArray();
                    foreach (var file in files)
                    {
                        if (File.GetLastAccessTime(file).AddMinutes(25) < DateTime.Now)
                        {
                            File.Delete(file);
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

        private readonly static Dictionary<PdfPrintOptions.PdfPaperSize, IronPdf.ThreadSaftyManager.PkPaperSize> PaperSizes =
        new Dictionary<PdfPrintOptions.PdfPaperSize, IronPdf.ThreadSaftyManager.PkPaperSize>
{
{ PdfPrintOptions.PdfPaperSize.A0,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63630), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.A1,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63630), StringTable.Get("", 59317))},
{ PdfPrintOptions.PdfPaperSize.A10,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59104), StringTable.Get("", 63240))},
{ PdfPrintOptions.PdfPaperSize.A2,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62397), StringTable.Get("", 59314))},
{ PdfPrintOptions.PdfPaperSize.A3,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59314), StringTable.Get("", 61071))},
{ PdfPrintOptions.PdfPaperSize.A4,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61071), StringTable.Get("", 58564))},
{ PdfPrintOptions.PdfPaperSize.A5,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63630), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.A6,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63702), StringTable.Get("", 62397))},
{ PdfPrintOptions.PdfPaperSize.A7,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62397), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.A8,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59423), StringTable.Get("", 63630))},
{ PdfPrintOptions.PdfPaperSize.A9,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61070), StringTable.Get("", 63549))},
{ PdfPrintOptions.PdfPaperSize.AnsiA,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63240), StringTable.Get("", 60091))},
{ PdfPrintOptions.PdfPaperSize.AnsiB,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61426), StringTable.Get("", 63240))},
{ PdfPrintOptions.PdfPaperSize.AnsiC,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61539), StringTable.Get("", 61426))},
{ PdfPrintOptions.PdfPaperSize.AnsiD,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61943), StringTable.Get("", 59719))},
{ PdfPrintOptions.PdfPaperSize.AnsiE,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60430), StringTable.Get("", 61943))},
{ PdfPrintOptions.PdfPaperSize.Arch0,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63630), StringTable.Get("", 57503))},
{ PdfPrintOptions.PdfPaperSize.Arch1,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60446), StringTable.Get("", 59290))},
{ PdfPrintOptions.PdfPaperSize.Arch2,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58528), StringTable.Get("", 59317))},
{ PdfPrintOptions.PdfPaperSize.Arch3,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63702), StringTable.Get("", 62397))},
{ PdfPrintOptions.PdfPaperSize.Arch4,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63630), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.Arch5,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62801), StringTable.Get("", 61168))},
{ PdfPrintOptions.PdfPaperSize.Arch6,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62169), StringTable.Get("", 61225))},
{ PdfPrintOptions.PdfPaperSize.Arch7,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62008), StringTable.Get("", 62597))},
{ PdfPrintOptions.PdfPaperSize.Arch8,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60014), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.Arch9,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62057), StringTable.Get("", 59675))},
{ PdfPrintOptions.PdfPaperSize.Arch10,             new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62354), StringTable.Get("", 59914))},
{ PdfPrintOptions.PdfPaperSize.B0,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61369), StringTable.Get("", 62191))},
{ PdfPrintOptions.PdfPaperSize.B1,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61867), StringTable.Get("", 58381))},
{ PdfPrintOptions.PdfPaperSize.B2,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62191), StringTable.Get("", 61867))},
{ PdfPrintOptions.PdfPaperSize.B3,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58745), StringTable.Get("", 61369))},
{ PdfPrintOptions.PdfPaperSize.B4,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58745), StringTable.Get("", 62191))},
{ PdfPrintOptions.PdfPaperSize.B5,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61943), StringTable.Get("", 59719))},
{ PdfPrintOptions.PdfPaperSize.B10,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60430), StringTable.Get("", 61943))},
{ PdfPrintOptions.PdfPaperSize.B6,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60430), StringTable.Get("", 59160))},
{ PdfPrintOptions.PdfPaperSize.B7,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62354), StringTable.Get("", 60178))},
{ PdfPrintOptions.PdfPaperSize.B8,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62801), StringTable.Get("", 58796))},
{ PdfPrintOptions.PdfPaperSize.B9,                 new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60979), StringTable.Get("", 59054))},
{ PdfPrintOptions.PdfPaperSize.C5E,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60078), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.Comm10E,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63630), StringTable.Get("", 59766))},
{ PdfPrintOptions.PdfPaperSize.DLE,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63630), StringTable.Get("", 57503))},
{ PdfPrintOptions.PdfPaperSize.Executive,          new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61943), StringTable.Get("", 59719))},
{ PdfPrintOptions.PdfPaperSize.Folio,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59752), StringTable.Get("", 61539))},
{ PdfPrintOptions.PdfPaperSize.Ledger,             new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63255), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.Legal,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58528), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.Letter,             new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59089), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.Tabloid,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59914), StringTable.Get("", 59914))},
{ PdfPrintOptions.PdfPaperSize.Tab,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60773), StringTable.Get("", 59766))},
{ PdfPrintOptions.PdfPaperSize.Letter0,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60773), StringTable.Get("", 59089))},
{ PdfPrintOptions.PdfPaperSize.Letter1,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62026), StringTable.Get("", 61769))},
{ PdfPrintOptions.PdfPaperSize.Letter2,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62615), StringTable.Get("", 57488))},
{ PdfPrintOptions.PdfPaperSize.Letter2r,           new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59200), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.Letter3,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61426), StringTable.Get("", 63240))},
{ PdfPrintOptions.PdfPaperSize.Letter4,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60773), StringTable.Get("", 59766))},
{ PdfPrintOptions.PdfPaperSize.Letter5,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59962), StringTable.Get("", 59976))},
{ PdfPrintOptions.PdfPaperSize.Letter6,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58780), StringTable.Get("", 63277))},
{ PdfPrintOptions.PdfPaperSize.Idlet,              new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63630), StringTable.Get("", 59051))},
{ PdfPrintOptions.PdfPaperSize.LegalExtra,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61426), StringTable.Get("", 60239))},
{ PdfPrintOptions.PdfPaperSize.TabloidExtra,       new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61539), StringTable.Get("", 61426))},
{ PdfPrintOptions.PdfPaperSize.Note,               new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58624), StringTable.Get("", 59407))},
{ PdfPrintOptions.PdfPaperSize.Quarto,             new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 57488), StringTable.Get("", 59081))},
{ PdfPrintOptions.PdfPaperSize.Statement,          new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61297), StringTable.Get("", 59183))},
{ PdfPrintOptions.PdfPaperSize.SuperA,             new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58832), StringTable.Get("", 58684))},
{ PdfPrintOptions.PdfPaperSize.SuperB,             new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60091), StringTable.Get("", 61826))},
{ PdfPrintOptions.PdfPaperSize.Postcard,           new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63240), StringTable.Get("", 60091))},
{ PdfPrintOptions.PdfPaperSize.DoublePostcard,     new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 57488), StringTable.Get("", 59081))},
{ PdfPrintOptions.PdfPaperSize.A3Extra,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60563), StringTable.Get("", 61539))},
{ PdfPrintOptions.PdfPaperSize.A5Extra,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61943), StringTable.Get("", 61539))},
{ PdfPrintOptions.PdfPaperSize.A10Extra,           new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63702), StringTable.Get("", 63630))},
{ PdfPrintOptions.PdfPaperSize.A2Extra,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60091), StringTable.Get("", 63240))},
{ PdfPrintOptions.PdfPaperSize.Letter2h,           new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63240), StringTable.Get("", 59104))},
{ PdfPrintOptions.PdfPaperSize.Letter4r,           new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61426), StringTable.Get("", 61539))},
{ PdfPrintOptions.PdfPaperSize.KaiHou3,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59791), StringTable.Get("", 59407))},
{ PdfPrintOptions.PdfPaperSize.KaiHou4,            new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59407), StringTable.Get("", 58624))},
{ PdfPrintOptions.PdfPaperSize.Big16k,             new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61539), StringTable.Get("", 59752))},
{ PdfPrintOptions.PdfPaperSize.Big32k,             new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61539), StringTable.Get("", 60563))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai0,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61539), StringTable.Get("", 61943))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai2,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61297), StringTable.Get("", 58624))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai3,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58624), StringTable.Get("", 61297))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai4,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59766), StringTable.Get("", 63702))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai5,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60249), StringTable.Get("", 60446))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai6,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60095), StringTable.Get("", 63160))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai7,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60095), StringTable.Get("", 63160))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai8,         new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60333), StringTable.Get("", 58211))},
{ PdfPrintOptions.PdfPaperSize.EngineeringC,       new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60333), StringTable.Get("", 60430))},
{ PdfPrintOptions.PdfPaperSize.EngineeringD,       new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59160), StringTable.Get("", 60430))},
{ PdfPrintOptions.PdfPaperSize.EngineeringE,       new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62354), StringTable.Get("", 63602))},
{ PdfPrintOptions.PdfPaperSize.EngineeringE0,      new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62354), StringTable.Get("", 59914))},
{ PdfPrintOptions.PdfPaperSize.EngineeringE1,      new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60698), StringTable.Get("", 60178))},
{ PdfPrintOptions.PdfPaperSize.EngineeringE2,      new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58212), StringTable.Get("", 60178))},
{ PdfPrintOptions.PdfPaperSize.EngineeringE3,      new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60698), StringTable.Get("", 59112))},
{ PdfPrintOptions.PdfPaperSize.RA0,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 62191), StringTable.Get("", 61867))},
{ PdfPrintOptions.PdfPaperSize.RA1,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61867), StringTable.Get("", 58381))},
{ PdfPrintOptions.PdfPaperSize.RA2,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60249), StringTable.Get("", 60446))},
{ PdfPrintOptions.PdfPaperSize.RA3,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60095), StringTable.Get("", 63160))},
{ PdfPrintOptions.PdfPaperSize.RA4,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60095), StringTable.Get("", 63160))},
{ PdfPrintOptions.PdfPaperSize.SRA0,               new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58211), StringTable.Get("", 60333))},
{ PdfPrintOptions.PdfPaperSize.SRA1,               new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60430), StringTable.Get("", 60333))},
{ PdfPrintOptions.PdfPaperSize.SRA2,               new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60430), StringTable.Get("", 59160))},
{ PdfPrintOptions.PdfPaperSize.SRA3,               new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 63602), StringTable.Get("", 62354))},
{ PdfPrintOptions.PdfPaperSize.SRA4,               new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59914), StringTable.Get("", 62354))},
{ PdfPrintOptions.PdfPaperSize.Executive64,        new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60178), StringTable.Get("", 60698))},
{ PdfPrintOptions.PdfPaperSize.A3X,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 60178), StringTable.Get("", 58212))},
{ PdfPrintOptions.PdfPaperSize.A4X,                new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 59112), StringTable.Get("", 60698))},
{ PdfPrintOptions.PdfPaperSize.PenYouKai16K,       new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 61867), StringTable.Get("", 62191))},
{ PdfPrintOptions.PdfPaperSize.PenYouKaiA4X,       new IronPdf.ThreadSaftyManager.PkPaperSize(StringTable.Get("", 58381), StringTable.Get("", 61867))}
};
        /// <summary>
        /// This method converts an HTML string to a PDF and returns a byte array for you to
        /// manipulate or save. No intermediary files are used.
        /// </summary>
        /// <param name="html">The extended html code of the page or a complete html and body element pair.</param>
        /// <param name="pkArgs">OPTIONAL generation arguments like paper size, desired render time, etc.</param>
        /// <param name="credentials">OPTIONAL http Login credentials</param>
        /// <param name="baseUrl">OPTIONAL base url for relative assets, headers and footers.</param>
        /// <param name="jestMode">OPTIONAL mode passed on to html headers and footers.</param>
        /// <returns>byte[]</returns>
        internal static byte[] RenderHtml(string html, PdfPrintOptions pkArgs = null, HttpLoginCredentials credentials = null, Uri baseUrl = null, string jestMode = "")
        {
            List<IronPdf.ThreadSaftyManager.ObjectSettings> elementsToConvert = new List<IronPdf.ThreadSaftyManager.ObjectSettings>
                {
                    new IronPdf.ThreadSaftyManager.ObjectSettings { HtmlText = html}
                };

            if (pkArgs?.CustomCssUrl != null)
            {
                Uri customCssUri;
                try
                {
                    try
                    {
                        customCssUri = new Uri(pkArgs.CustomCssUrl); // Try to create a uri from the whole path
                    }
                    catch
                    {
                        customCssUri = new Uri(baseUrl, pkArgs.CustomCssUrl); // Try to create uri from relative path
                        pkArgs.CustomCssUrl = customCssUri.AbsoluteUri;
                    }

                }
                catch
                {
                    throw new Exception(StringTable.Get("", 57884));
                }
            }

            ApplyBaseUrl(pkArgs, baseUrl, jestMode); // Add base url to headers and footers

            return RenderLocked(elementsToConvert, pkArgs, credentials);
        }

        /// <summary>
        /// This method converts a URL to a PDF and returns byte[] of PDF Data.
        /// </summary>
        /// <param name="url">The URL of the page to convert. May be an HTML file.</param>
        /// <param name="pkArgs">OPTIONAL generation arguments like paper size, desired render time, etc.</param>
        /// <param name="credentials">OPTIONAL http Login credentials</param>
        /// <returns>byte[]</returns>
        internal static byte[] RenderUrl(Uri url, PdfPrintOptions pkArgs = null, HttpLoginCredentials credentials = null)
        {
            var objectList = new List<IronPdf.ThreadSaftyManager.ObjectSettings> { new IronPdf.ThreadSaftyManager.ObjectSettings { PageUrl = url.AbsoluteUri } };
            ApplyBaseUrl(pkArgs, url, string.Empty); // Add base url to headers and footers
            return RenderLocked(objectList, pkArgs, credentials);
        }

        private static void ApplyBaseUrl(PdfPrintOptions pkcu, Uri baseUrl, string jestMode)
        {
            if (baseUrl == null)
            {
                return;
            }

            if (pkcu?.Header != null && pkcu.Header is HtmlHeaderFooter substituteControlPanel)
            {
                substituteControlPanel.JestMode = jestMode;
                try
                {
                    substituteControlPanel.UserStyleSheet = pkcu.CustomCssUrl;
                }
                catch { }

                if (!string.IsNullOrWhiteSpace(substituteControlPanel.BaseUrl))
                {
                    if (!Uri.IsWellFormedUriString(substituteControlPanel.BaseUrl, UriKind.Absolute))
                    {
                        substituteControlPanel.BaseUrl = new Uri(Path.GetFullPath(substituteControlPanel.BaseUrl)).AbsoluteUri; // If it is a local relative path then convert it to a absolute url
                    }
                }
                else
                {
                    substituteControlPanel.BaseUrl = baseUrl.AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(substituteControlPanel.BaseUrl, UriKind.Absolute)
                    && substituteControlPanel.BaseUrl.StartsWith(StringTable.Get("", 57954))
                    && !substituteControlPanel.BaseUrl.EndsWith(StringTable.Get("", 62160))
                    && Directory.Exists(new Uri(substituteControlPanel.BaseUrl).LocalPath))
                {
                    substituteControlPanel.BaseUrl = substituteControlPanel.BaseUrl + StringTable.Get("", 62160);
                }
            }

            if (pkcu?.Footer != null && pkcu.Footer is HtmlHeaderFooter substituteControlPanel2)
            {
                substituteControlPanel2.JestMode = jestMode;
                try
                {
                    substituteControlPanel2.UserStyleSheet = pkcu.CustomCssUrl;
                }
                catch { }

                if (!string.IsNullOrWhiteSpace(substituteControlPanel2.BaseUrl))
                {
                    if (!Uri.IsWellFormedUriString(substituteControlPanel2.BaseUrl, UriKind.Absolute))
                    {
                        substituteControlPanel2.BaseUrl = new Uri(Path.GetFullPath(substituteControlPanel2.BaseUrl))
                            .AbsoluteUri; // If it is a local relative path then convert it to an absolute url
                    }
                }
                else
                {
                    substituteControlPanel2.BaseUrl = baseUrl.AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(substituteControlPanel2.BaseUrl, UriKind.Absolute)
                    && substituteControlPanel2.BaseUrl.StartsWith(StringTable.Get("", 57954))
                    && !substituteControlPanel2.BaseUrl.EndsWith(StringTable.Get("", 62160))
                    && Directory.Exists(new Uri(substituteControlPanel2.BaseUrl).LocalPath))
                {
                    substituteControlPanel2.BaseUrl = substituteControlPanel2.BaseUrl + StringTable.Get("", 62160);
                }
            }
        }

        internal static byte[] RenderLocked(List<IronPdf.ThreadSaftyManager.ObjectSettings> objectList, PdfPrintOptions pkArgs, HttpLoginCredentials credentials)
        {
            try
            {
                try
                {
                    var path = Installation.GetDeploymentPath();
                    if (path == null)
                    {
                        throw new IronPdfProductException(StringTable.Get("", 62206));
                    }
                    var o = string.Intern(path) ?? path;
                    lock (o)
                    {
                        return RenderDocument(objectList, pkArgs, credentials);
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
                    throw new Exception(StringTable.Get("", 63348) + ex.Message, ex);
                }
            }
            catch (IronPdfProductException)
            {
                throw;
            }
            catch
            {
                return RenderDocument(objectList, pkArgs, credentials);
            }
        }

        private static IronPdf.ThreadSaftyManager.HtmlToPdfDocument BuildDocument(PdfPrintOptions pkcu, HttpLoginCredentials aiwowwl,
        List<IronPdf.ThreadSaftyManager.ObjectSettings> elementsToConvert)
        {
            if (pkcu == null)
            {
                pkcu = new PdfPrintOptions();
            }

            var documentMb = new IronPdf.ThreadSaftyManager.HtmlToPdfDocument
            {
                GlobalSettings =
                                {
                                    ViewportSize          = string.Format(StringTable.Get("", 59922), pkcu.ViewPortWidth, pkcu.ViewPortHeight),
                                    ColorMode             = pkcu.GrayScale? IronPdf.ThreadSaftyManager.ChromeRenderingGlobalSettings.DocumentColorMode.Grayscale:IronPdf.ThreadSaftyManager.ChromeRenderingGlobalSettings.DocumentColorMode.Color,
                                    Copies                = 1,
                                    Collate               = false,
                                    DPI = pkcu.DPI,
                                    ImageQuality          = pkcu.JpegQuality,
                                    Orientation           = pkcu.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape ? IronPdf.ThreadSaftyManager.ChromeRenderingGlobalSettings.PaperOrientation.Landscape : IronPdf.ThreadSaftyManager.ChromeRenderingGlobalSettings.PaperOrientation.Portrait,
                                    OutputFormat          = IronPdf.ThreadSaftyManager.ChromeRenderingGlobalSettings.DocumentOutputFormat.Pdf,
                                    PageOffset            = pkcu.FirstPageNumber - 1,
                                    ProduceOutline        = false,
                                    UseCompression        = true,
                                    ImageDPI              = pkcu.DPI,
                                    DocumentTitle         = pkcu.Title,
                                    PaperSize = pkcu.PaperSize == PdfPrintOptions.PdfPaperSize.Custom ? new IronPdf.ThreadSaftyManager.PkPaperSize(string.Format(StringTable.Get("", 58650), pkcu.CustomPaperWidth), string.Format(StringTable.Get("", 58650), pkcu.CustomPaperHeight)) : PaperSizes[pkcu.PaperSize],
                                    Margins               = { Top = pkcu.MarginTop, Bottom = pkcu.MarginBottom, Left = pkcu.MarginLeft, Right = pkcu.MarginRight, Unit = IronPdf.ThreadSaftyManager.Unit.Millimeters }
                }
            };

            #region Document Settings
            documentMb.Objects.AddRange(elementsToConvert);
            #endregion

            foreach (var objectPb in documentMb.Objects)
            {
                #region Object Settings

                objectPb.CountPages            = true;
                objectPb.ProduceExternalLinks  = true;
                objectPb.ProduceForms          = pkcu.CreatePdfFormsFromHtml;
                objectPb.ProduceLocalLinks     = true;

                try
                {
                    objectPb.WebSettings.DefaultEncoding = pkcu.InputEncoding.WebName;
                }
                catch
                {
                }

                objectPb.WebSettings.LoadImages = true;

                objectPb.WebSettings.EnableIntelligentShrinking = pkcu.FitToPaperWidth;
                objectPb.WebSettings.PrintBackground            = pkcu.PrintHtmlBackgrounds;
                objectPb.WebSettings.EnablePlugins              = false;
                objectPb.WebSettings.PrintMediaType             = pkcu.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                objectPb.LoadSettings.StopSlowScript            = true;
                objectPb.LoadSettings.ErrorHandling             = IronPdf.ThreadSaftyManager.LoadSettings.ContentErrorHandling.SkipFile;
                objectPb.LoadSettings.BlockLocalFileAccess      = false;
                objectPb.WebSettings.EnableJavascript           = pkcu.EnableJavaScript;
                objectPb.WebSettings.UserStyleSheet             = pkcu.CustomCssUrl;
                objectPb.LoadSettings.ZoomFactor                = pkcu.Zoom / 100.0;

                if (pkcu.RenderDelay > 0)
                {
                    objectPb.LoadSettings.RenderDelay = pkcu.RenderDelay;
                }
                #endregion
                #region Margin Contingencies 
                objectPb.LoadSettings.RenderDelay    = pkcu.RenderDelay;

                if (pkcu.Footer != null)
                {
                    HtmlHeaderFooter htmlHeaderFooterNb;

                    if (pkcu.Footer is HtmlHeaderFooter)
                    {
                        htmlHeaderFooterNb                      = (HtmlHeaderFooter)pkcu.Footer;
                        objectPb.FooterSettings.ContentSpacing  = htmlHeaderFooterNb.Spacing;
                        objectPb.FooterSettings.UseLineSeparator = htmlHeaderFooterNb.DrawDividerLine;
                        objectPb.FooterSettings.HtmlUrl         = htmlHeaderFooterNb.GetHtmlUrl("");
                    }
                    else if (pkcu.Footer != null)
                    {
                        var simpleHeaderFooterNHFc = pkcu.Footer;
                        objectPb.FooterSettings.CenterText       = HeaderFooterText.Escape(simpleHeaderFooterNHFc.CenterText);
                        objectPb.FooterSettings.RightText        = HeaderFooterText.Escape(simpleHeaderFooterNHFc.RightText);
                        objectPb.FooterSettings.LeftText         = HeaderFooterText.Escape(simpleHeaderFooterNHFc.LeftText);
                        objectPb.FooterSettings.ContentSpacing   = simpleHeaderFooterNHFc.Spacing;
                        objectPb.FooterSettings.UseLineSeparator = simpleHeaderFooterNHFc.DrawDividerLine;
                        objectPb.FooterSettings.FontName         = simpleHeaderFooterNHFc.FontFamily;
                        objectPb.FooterSettings.FontSize         = simpleHeaderFooterNHFc.FontSize;
                    }

                    var i = pkcu.Footer.GetMarginHeight();
                    if (documentMb.GlobalSettings.Margins.Bottom < i)
                    {
                        documentMb.GlobalSettings.Margins.Bottom = i;
                    }
                }

                if (pkcu.Header != null)
                {
                    HtmlHeaderFooter htmlHeaderFooterOb;

                    if (pkcu.Header is HtmlHeaderFooter)
                    {
                        htmlHeaderFooterOb                      = (HtmlHeaderFooter)pkcu.Header;
                        objectPb.HeaderSettings.ContentSpacing  = htmlHeaderFooterOb.Spacing;
                        objectPb.HeaderSettings.UseLineSeparator = htmlHeaderFooterOb.DrawDividerLine;
                        objectPb.HeaderSettings.HtmlUrl         = htmlHeaderFooterOb.GetHtmlUrl("");
                    }
                    else if (pkcu.Header != null)
                    {
                        var simpleHeaderFooterNHFc = pkcu.Header;
                        objectPb.HeaderSettings.UseLineSeparator = simpleHeaderFooterNHFc.DrawDividerLine;
                        objectPb.HeaderSettings.LeftText         = HeaderFooterText.Escape(simpleHeaderFooterNHFc.LeftText);
                        objectPb.HeaderSettings.RightText        = HeaderFooterText.Escape(simpleHeaderFooterNHFc.RightText);
                        objectPb.HeaderSettings.CenterText       = HeaderFooterText.Escape(simpleHeaderFooterNHFc.CenterText);
                        objectPb.HeaderSettings.ContentSpacing   = simpleHeaderFooterNHFc.Spacing;
                        objectPb.HeaderSettings.FontName         = simpleHeaderFooterNHFc.FontFamily;
                        objectPb.HeaderSettings.FontSize         = simpleHeaderFooterNHFc.FontSize;
                    }
                    var i = pkcu.Header.GetMarginHeight();
                    if (documentMb.GlobalSettings.Margins.Top < i)
                    {
                        documentMb.GlobalSettings.Margins.Top = i;
                    }


                }

                if (aiwowwl != null)
                {
                    if (aiwowwl.CustomCookies != null)
                    {
                        foreach (var kvp in aiwowwl.CustomCookies)
                        {
                            objectPb.LoadSettings.Cookies[kvp.Key] = kvp.Value;
                        }
                    }

                    if (aiwowwl.CustomHttpHeaders != null)
                    {
                        foreach (var kvp in aiwowwl.CustomHttpHeaders)
                        {
                            objectPb.LoadSettings.CustomHeaders[kvp.Key] = kvp.Value;
                        }
                    }

                    if (aiwowwl.CustomPostVariables != null)
                    {
                        foreach (var kvp in aiwowwl.CustomPostVariables)
                        {
                            objectPb.LoadSettings.PostItems.Add(new IronPdf.ThreadSaftyManager.PostItem { IsFile = false, Name = kvp.Key, Value = kvp.Value });
                        }
                    }

                    if (aiwowwl.NetworkUsername != null)
                    {
                        objectPb.LoadSettings.Username = aiwowwl.NetworkUsername;
                    }

                    if (aiwowwl.NetworkPassword != null)
                    {
                        objectPb.LoadSettings.Password = aiwowwl.NetworkPassword;
                    }

                    if (aiwowwl.EnableCookies || aiwowwl.LoginFormUrl != null || (aiwowwl.CustomCookies != null && aiwowwl.CustomCookies.Count > 0))
                    {
                        documentMb.GlobalSettings.CookieJar = aiwowwl.CookieJarPath;
                    }

                    if (!string.IsNullOrWhiteSpace(aiwowwl.Proxy))
                    {
                        objectPb.LoadSettings.Proxy = aiwowwl.Proxy;
                    }
                }
            }
            #endregion

            return documentMb;
        }

        private static IronPdf.ThreadSaftyManager.HtmlToPdfDocument BuildLoginDocument(HttpLoginCredentials credentials)
        {
            var converter = new IronPdf.ThreadSaftyManager.HtmlToPdfDocument();

            var objectSettings = new IronPdf.ThreadSaftyManager.ObjectSettings();
            objectSettings.PageUrl = credentials.LoginFormUrl.AbsoluteUri;

            if (credentials.LoginFormPostVariables != null)
            {
                foreach (var customHeader in credentials.LoginFormPostVariables)
                {
                    objectSettings.LoadSettings.PostItems.Add(new IronPdf.ThreadSaftyManager.PostItem { IsFile = false, Name = customHeader.Key, Value = customHeader.Value });
                }
            }
            converter.Objects.Add(objectSettings);

            return converter;
        }

        private static ConverterInfo CreateConverter(string deploymentPath)
        {
            IronPdf.ThreadSaftyManager.PdfToolset toolset;
            IronPdf.ThreadSaftyManager.ThreadSafeConverter threadSafeConverter;

            ConverterRegistry.Instance.Toolsets.Clear();
            ConverterRegistry.Instance.Converters.Clear();

            toolset = new IronPdf.ThreadSaftyManager.PdfToolset(new IronPdf.ThreadSaftyManager.EvsaTia(deploymentPath));
            threadSafeConverter = new IronPdf.ThreadSaftyManager.ThreadSafeConverter(toolset);

            ConverterRegistry.Instance.Toolsets.Add(toolset);
            ConverterRegistry.Instance.Converters.Add(threadSafeConverter);

            return new ConverterInfo { Converter = threadSafeConverter, DeploymentPath = toolset.Deployment.Path
            };
        }

        internal class ConverterInfo
        {
            public IronPdf.ThreadSaftyManager.IConverter Converter;

            public string DeploymentPath;
        }

        internal static byte[] ConvertDocument(IronPdf.ThreadSaftyManager.HtmlToPdfDocument converterMb)
        {
            try
            {
                var converter = ConverterRegistry.Instance.Converters.SingleOrDefault();
                if (converter == null)
                {
                    throw new IronPdfProductException(StringTable.Get("", 60002));
                }

                return converter.Convert(converterMb);
            }
            catch (IronPdfProductException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new IronPdfProductException(StringTable.Get("", 59279), ExceptionHelper.GetDetails(ex));
            }
        }

        internal class ConverterRegistry
        {
            public static readonly ConverterRegistry Instance;

            public readonly List<IronPdf.ThreadSaftyManager.IConverter> Converters =
            new List<IronPdf.ThreadSaftyManager.IConverter>();

            public readonly List<IronPdf.ThreadSaftyManager.IToolset> Toolsets = new List<IronPdf.ThreadSaftyManager.IToolset>();

            static ConverterRegistry()
            {
                Instance = new ConverterRegistry();
                AppDomain.CurrentDomain.DomainUnload += OnDomainUnload;
            }

            ~ConverterRegistry()
            {
                Unload();
            }

            private static void OnDomainUnload(object sender, EventArgs e)
            {
                Instance.Unload();
            }

            private void Unload()
            {
                IronPdf.ThreadSaftyManager.IToolset[] toolsets = new IronPdf.ThreadSaftyManager.IToolset[0];

                GC.SuppressFinalize(this);

                try
                {
                    toolsets = Toolsets?.ToArray();

                    Toolsets?.Clear();
                    Converters?.Clear();
                }
                finally
                {
                    if (toolsets != null && toolsets.Any())
                    {
                        for (var i = 0; i < toolsets.Length; i++)
                        {
                            var toolse = toolsets[i];

                            try
                            {
                                toolse.Unload(true);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }

            internal void Initialize(string deploymentPath)
            {
                deploymentPath = Path.GetFullPath(deploymentPath);
                CreateConverter(deploymentPath);
            }

            public string GetDeploymentPath()
            {
                // Pull the deployment root from the single item in the list
                return Instance.Toolsets.Single().Deployment.Path;
            }

            public IronPdf.ThreadSaftyManager.IToolset FindToolset(string deploymentRoot)
            {
                return Instance.Toolsets.FirstOrDefault(io => string.Equals(io.Deployment.DeploymentRoot, deploymentRoot, StringComparison.OrdinalIgnoreCase));
            }
        }

        internal static Uri DownloadToTempFile(Uri uri)
        {
            var homepage = Path.GetTempFileName();
            using (var wc = new WebClient())
                wc.DownloadFile(uri, homepage);
            return new Uri(homepage);
        }
    }
}
