/*
 * Turns a PdfPrintOptions and optional HttpLoginCredentials into a document of global and
 * per-object settings for an HTML-to-PDF converter, and clears out stale temporary files.
 * RenderHtmlAsPdf wraps the HTML in one ObjectSettings and resolves a relative custom CSS URL
 * against baseUri. It then rewrites header and footer base URLs through FixHeaderFooterBaseUrls,
 * creates a converter, hands everything to mrwatf and disposes the converter afterwards.
 * CreateDocument copies the options onto the settings objects and looks up named paper sizes in
 * the static paperSizes table. The options object is shared state: RenderHtmlAsPdf and
 * FixHeaderFooterBaseUrls write back into it and into its header and footer objects, so the caller
 * sees those changes.
 */
using IronPdf.Engines.WebKit.Documents;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Settings;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static methods for PDF manipulation
    /// </summary>
    internal partial class WebKitHtmlRenderer
    {
        /// <summary>
        /// looks for all the temporary files and their last access time, clears them if they are not used for a long period of time.
        /// </summary>
        private static void CleanupTemporaryFiles()
        {
            // Every exception is swallowed so cleanup can never break a render. DeleteStaleFiles
            // already catches its own errors, so this outer catch covers failures while the
            // arguments are being computed.
            try
            {
                // Two passes, each with its own search pattern: first the system temp folder, then
                // the folder held in Installation.gplold.
                DeleteStaleFiles(Path.GetTempPath(), jydelf.pobmof(14892));
                DeleteStaleFiles(Installation.gplold, jydelf.pobmof(14883));
            }
            catch (Exception)
            {

                //not important keep silent
            }

        }
        /// <summary>
        /// Deletes top-level files in folder that match searchPattern and were last accessed more
        /// than 25 minutes ago. Any exception leaves the loop through the outer catch, so one file
        /// that cannot be deleted ends the pass for all files after it.
        /// </summary>
        private static void DeleteStaleFiles(string folder, string searchPattern)
        {
            try
            {
                // Locking on the interned folder string gives every call in this process that
                // passes an equal folder string the same monitor. Two cleanups of the same folder
                // therefore never run at the same time.
                lock (string.Intern(folder))
                {
                    // Where is lazy, so the listing is filtered inside the lock as the loop runs.
                    // Any listed path exactly equal to Installation.gplold is skipped and never
                    // deleted.
                    IEnumerable<string> foundFiles = Directory.GetFiles(folder, searchPattern, SearchOption.TopDirectoryOnly).Where(path => path != Installation.gplold);
                    foreach (var path in foundFiles)
                    {
                        // GetLastAccessTime returns local time, which matches the local
                        // DateTime.Now used below.
                        var accessTime = File.GetLastAccessTime(path);
                        bool del = false;
                        // Strict comparison with a 25-minute window: a file last accessed at 10:00
                        // is kept at 10:25 and deleted at 10:26, since 10:25 < 10:26.
                        if (accessTime.AddMinutes(25) < System.DateTime.Now)
                        {
                            del = true;
                        }

                        if (del)
                            File.Delete(path);

                    }
                }
            }
            catch (Exception)
            {

                //not important keep silent
            }

        }
        /// <summary>
        /// Maps each named PdfPaperSize to a PkPaperSize built from two strings returned by
        /// jydelf.pobmof. CreateDocument indexes this table directly for every size except Custom,
        /// so a size with no entry throws KeyNotFoundException. Some entries pass identical
        /// argument pairs, Default and Letter for example, and so give the same paper.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> paperSizes = new Dictionary
            <
                PdfPrintOptions.PdfPaperSize,
                PkPaperSize>
        {
            {
                PdfPrintOptions.PdfPaperSize.Default,
                new PkPaperSize(jydelf.pobmof(9381), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.A4,
                new PkPaperSize(jydelf.pobmof(9381), jydelf.pobmof(9402))
            },
            {
                PdfPrintOptions.PdfPaperSize.A3,
                new PkPaperSize(jydelf.pobmof(9397), jydelf.pobmof(9357))
            },
            {
                PdfPrintOptions.PdfPaperSize.A0,
                new PkPaperSize(jydelf.pobmof(9351), jydelf.pobmof(9346))
            },
            {
                PdfPrintOptions.PdfPaperSize.A1,
                new PkPaperSize(jydelf.pobmof(9346), jydelf.pobmof(9373))
            },
            {
                PdfPrintOptions.PdfPaperSize.A2,
                new PkPaperSize(jydelf.pobmof(9373), jydelf.pobmof(9368))
            },
            {
                PdfPrintOptions.PdfPaperSize.Letter,
                new PkPaperSize(jydelf.pobmof(9381), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.Legal,
                new PkPaperSize(jydelf.pobmof(9407), jydelf.pobmof(9351))
            },
            {
                PdfPrintOptions.PdfPaperSize.A5,
                new PkPaperSize(jydelf.pobmof(9351), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.LetterSmall,
                new PkPaperSize(jydelf.pobmof(9363), jydelf.pobmof(9381))
            },
            {
                PdfPrintOptions.PdfPaperSize.Tabloid,
                new PkPaperSize(jydelf.pobmof(9453), jydelf.pobmof(9446))
            },
            {
                PdfPrintOptions.PdfPaperSize.Ledger,
                new PkPaperSize(jydelf.pobmof(9357), jydelf.pobmof(9471))
            },
            {
                PdfPrintOptions.PdfPaperSize.Statement,
                new PkPaperSize(jydelf.pobmof(9465), jydelf.pobmof(9357))
            },
            {
                PdfPrintOptions.PdfPaperSize.Executive,
                new PkPaperSize(jydelf.pobmof(9459), jydelf.pobmof(9465))
            },
            {
                PdfPrintOptions.PdfPaperSize.Folio,
                new PkPaperSize(jydelf.pobmof(9421), jydelf.pobmof(9415))
            },
            {
                PdfPrintOptions.PdfPaperSize.Quarto,
                new PkPaperSize(jydelf.pobmof(9409), jydelf.pobmof(9421))
            },
            {
                PdfPrintOptions.PdfPaperSize.Halfletter,
                new PkPaperSize(jydelf.pobmof(9381), jydelf.pobmof(9435))
            },
            {
                PdfPrintOptions.PdfPaperSize.Note,
                new PkPaperSize(jydelf.pobmof(9430), jydelf.pobmof(9424))
            },
            {
                PdfPrintOptions.PdfPaperSize.Letter11x17,
                new PkPaperSize(jydelf.pobmof(9258), jydelf.pobmof(9402))
            },
            {
                PdfPrintOptions.PdfPaperSize.A6,
                new PkPaperSize(jydelf.pobmof(9407), jydelf.pobmof(9351))
            },
            {
                PdfPrintOptions.PdfPaperSize.EngineeringD,
                new PkPaperSize(jydelf.pobmof(9381), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.EngineeringE,
                new PkPaperSize(jydelf.pobmof(9253), jydelf.pobmof(9277))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB0,
                new PkPaperSize(jydelf.pobmof(9269), jydelf.pobmof(9229))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB1,
                new PkPaperSize(jydelf.pobmof(9223), jydelf.pobmof(9217))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB2,
                new PkPaperSize(jydelf.pobmof(9240), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB3,
                new PkPaperSize(jydelf.pobmof(9233), jydelf.pobmof(9325))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB4,
                new PkPaperSize(jydelf.pobmof(9318), jydelf.pobmof(9312))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB5,
                new PkPaperSize(jydelf.pobmof(9338), jydelf.pobmof(9332))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB6,
                new PkPaperSize(jydelf.pobmof(9294), jydelf.pobmof(9288))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB7,
                new PkPaperSize(jydelf.pobmof(9332), jydelf.pobmof(9294))
            },
            {
                PdfPrintOptions.PdfPaperSize.C5E,
                new PkPaperSize(jydelf.pobmof(9282), jydelf.pobmof(9338))
            },
            {
                PdfPrintOptions.PdfPaperSize.Comm10E,
                new PkPaperSize(jydelf.pobmof(9282), jydelf.pobmof(9332))
            },
            {
                PdfPrintOptions.PdfPaperSize.DLE,
                new PkPaperSize(jydelf.pobmof(9421), jydelf.pobmof(9415))
            },
            {
                PdfPrintOptions.PdfPaperSize.FolioExtra,
                new PkPaperSize(jydelf.pobmof(9409), jydelf.pobmof(9421))
            },
            {
                PdfPrintOptions.PdfPaperSize.ExecutiveExtra,
                new PkPaperSize(jydelf.pobmof(9409), jydelf.pobmof(9308))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchA,
                new PkPaperSize(jydelf.pobmof(9318), jydelf.pobmof(9302))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchB,
                new PkPaperSize(jydelf.pobmof(9253), jydelf.pobmof(9296))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchC,
                new PkPaperSize(jydelf.pobmof(10154), jydelf.pobmof(10146))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchD,
                new PkPaperSize(jydelf.pobmof(10172), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchE,
                new PkPaperSize(jydelf.pobmof(9381), jydelf.pobmof(10163))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchE1,
                new PkPaperSize(jydelf.pobmof(9381), jydelf.pobmof(9435))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchE2,
                new PkPaperSize(jydelf.pobmof(9421), jydelf.pobmof(9415))
            },
            {
                PdfPrintOptions.PdfPaperSize.LetterExtra,
                new PkPaperSize(jydelf.pobmof(10126), jydelf.pobmof(9459))
            },
            {
                PdfPrintOptions.PdfPaperSize.LegalExtra,
                new PkPaperSize(jydelf.pobmof(10120), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.TabloidExtra,
                new PkPaperSize(jydelf.pobmof(9258), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchAExtra,
                new PkPaperSize(jydelf.pobmof(10116), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.ArchBExtra,
                new PkPaperSize(jydelf.pobmof(9312), jydelf.pobmof(9312))
            },
            {
                PdfPrintOptions.PdfPaperSize.A4Extra,
                new PkPaperSize(jydelf.pobmof(10143), jydelf.pobmof(10163))
            },
            {
                PdfPrintOptions.PdfPaperSize.LetterTransverse,
                new PkPaperSize(jydelf.pobmof(10143), jydelf.pobmof(10116))
            },
            {
                PdfPrintOptions.PdfPaperSize.A4Transverse,
                new PkPaperSize(jydelf.pobmof(10135), jydelf.pobmof(10223))
            },
            {
                PdfPrintOptions.PdfPaperSize.LetterExtraTransverse,
                new PkPaperSize(jydelf.pobmof(10218), jydelf.pobmof(10212))
            },
            {
                PdfPrintOptions.PdfPaperSize.APlusSroll,
                new PkPaperSize(jydelf.pobmof(10238), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.BPlusSroll,
                new PkPaperSize(jydelf.pobmof(9465), jydelf.pobmof(9357))
            },
            {
                PdfPrintOptions.PdfPaperSize.LetterPlus,
                new PkPaperSize(jydelf.pobmof(10143), jydelf.pobmof(10163))
            },
            {
                PdfPrintOptions.PdfPaperSize.A4Plus,
                new PkPaperSize(jydelf.pobmof(10230), jydelf.pobmof(10224))
            },
            {
                PdfPrintOptions.PdfPaperSize.A5Extra,
                new PkPaperSize(jydelf.pobmof(10186), jydelf.pobmof(10180))
            },
            {
                PdfPrintOptions.PdfPaperSize.BPlus,
                new PkPaperSize(jydelf.pobmof(9381), jydelf.pobmof(10206))
            },
            {
                PdfPrintOptions.PdfPaperSize.LetterHalf,
                new PkPaperSize(jydelf.pobmof(9465), jydelf.pobmof(10198))
            },
            {
                PdfPrintOptions.PdfPaperSize.A4Small,
                new PkPaperSize(jydelf.pobmof(9459), jydelf.pobmof(9465))
            },
            {
                PdfPrintOptions.PdfPaperSize.A4Special,
                new PkPaperSize(jydelf.pobmof(10192), jydelf.pobmof(10026))
            },
            {
                PdfPrintOptions.PdfPaperSize.A3Extra,
                new PkPaperSize(jydelf.pobmof(10212), jydelf.pobmof(10020))
            },

            {
                PdfPrintOptions.PdfPaperSize.A5SL,
                new PkPaperSize(jydelf.pobmof(10046), jydelf.pobmof(10040))
            },
            {
                PdfPrintOptions.PdfPaperSize.B5JIS,
                new PkPaperSize(jydelf.pobmof(10034), jydelf.pobmof(9996))
            },
            {
                PdfPrintOptions.PdfPaperSize.DSheet,
                new PkPaperSize(jydelf.pobmof(9471), jydelf.pobmof(9990))
            },
            {
                PdfPrintOptions.PdfPaperSize.ESheet,
                new PkPaperSize(jydelf.pobmof(9357), jydelf.pobmof(9471))
            },
            {
                PdfPrintOptions.PdfPaperSize.A3Transverse,
                new PkPaperSize(jydelf.pobmof(10212), jydelf.pobmof(10020))
            },
            {
                PdfPrintOptions.PdfPaperSize.A3ExtraTransverse,
                new PkPaperSize(jydelf.pobmof(9984), jydelf.pobmof(9459))
            },
            {
                PdfPrintOptions.PdfPaperSize.DSheetTransverse,
                new PkPaperSize(jydelf.pobmof(10010), jydelf.pobmof(9459))
            },
            {
                PdfPrintOptions.PdfPaperSize.ESheetTransverse,
                new PkPaperSize(jydelf.pobmof(9407), jydelf.pobmof(9381))
            },
            {
                PdfPrintOptions.PdfPaperSize.Letterrotated,
                new PkPaperSize(jydelf.pobmof(9471), jydelf.pobmof(9357))
            },
            {
                PdfPrintOptions.PdfPaperSize.A3rotated,
                new PkPaperSize(jydelf.pobmof(9357), jydelf.pobmof(9397))
            },
            {
                PdfPrintOptions.PdfPaperSize.A4rotated,
                new PkPaperSize(jydelf.pobmof(9465), jydelf.pobmof(9459))
            },
            {
                PdfPrintOptions.PdfPaperSize.A5rotated,
                new PkPaperSize(jydelf.pobmof(10004), jydelf.pobmof(10026))
            },
            {
                PdfPrintOptions.PdfPaperSize.B4JISrotated,
                new PkPaperSize(jydelf.pobmof(10026), jydelf.pobmof(10192))
            },
            {
                PdfPrintOptions.PdfPaperSize.B5JISrotated,
                new PkPaperSize(jydelf.pobmof(9459), jydelf.pobmof(10126))
            },
            {
                PdfPrintOptions.PdfPaperSize.JapanesePostcardrotated,
                new PkPaperSize(jydelf.pobmof(9459), jydelf.pobmof(9984))
            },
            {
                PdfPrintOptions.PdfPaperSize.Double_Japanese_Postcard_Rotatedrotated,
                new PkPaperSize(jydelf.pobmof(9459), jydelf.pobmof(10010))
            },
            {
                PdfPrintOptions.PdfPaperSize.A6rotated,
                new PkPaperSize(jydelf.pobmof(10094), jydelf.pobmof(10192))
            },
            {
                PdfPrintOptions.PdfPaperSize.JapaneseEnvelopeKakuNumber2rotated,
                new PkPaperSize(jydelf.pobmof(10192), jydelf.pobmof(10094))
            },
            {
                PdfPrintOptions.PdfPaperSize.JapaneseEnvelopeKakuNumber3rotated,
                new PkPaperSize(jydelf.pobmof(10163), jydelf.pobmof(9407))
            },
            {
                PdfPrintOptions.PdfPaperSize.JapaneseEnvelopeChouNumber3rotated,
                new PkPaperSize(jydelf.pobmof(10088), jydelf.pobmof(9430))
            },
            {
                PdfPrintOptions.PdfPaperSize.JapaneseEnvelopeChouNumber4rotated,
                new PkPaperSize(jydelf.pobmof(10082), jydelf.pobmof(10109))
            },
            {
                PdfPrintOptions.PdfPaperSize.B6JISrotated,
                new PkPaperSize(jydelf.pobmof(10082), jydelf.pobmof(10109))
            },
            {
                PdfPrintOptions.PdfPaperSize.JapaneseEnvelopeKakuNumber1rotated,
                new PkPaperSize(jydelf.pobmof(10103), jydelf.pobmof(10097))
            },
            {
                PdfPrintOptions.PdfPaperSize.JapaneseEnvelopeKakuNumber0rotated,
                new PkPaperSize(jydelf.pobmof(10103), jydelf.pobmof(9409))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber1,
                new PkPaperSize(jydelf.pobmof(9308), jydelf.pobmof(9409))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber2,
                new PkPaperSize(jydelf.pobmof(9318), jydelf.pobmof(10059))
            },
            {
                PdfPrintOptions.PdfPaperSize.A0rotated,
                new PkPaperSize(jydelf.pobmof(9318), jydelf.pobmof(9312))
            },
            {
                PdfPrintOptions.PdfPaperSize.A1rotated,
                new PkPaperSize(jydelf.pobmof(10053), jydelf.pobmof(9302))
            },
            {
                PdfPrintOptions.PdfPaperSize.A2rotated,
                new PkPaperSize(jydelf.pobmof(10079), jydelf.pobmof(9302))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber3,
                new PkPaperSize(jydelf.pobmof(10053), jydelf.pobmof(10073))
            },
            {
                PdfPrintOptions.PdfPaperSize.IsoB5rotated,
                new PkPaperSize(jydelf.pobmof(9332), jydelf.pobmof(9294))
            },
            {
                PdfPrintOptions.PdfPaperSize.JapaneseDoublePostcardrotated,
                new PkPaperSize(jydelf.pobmof(9294), jydelf.pobmof(9288))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber1rotated,
                new PkPaperSize(jydelf.pobmof(10088), jydelf.pobmof(9430))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber2rotated,
                new PkPaperSize(jydelf.pobmof(10082), jydelf.pobmof(10109))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber3rotated,
                new PkPaperSize(jydelf.pobmof(10082), jydelf.pobmof(10109))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber4rotated,
                new PkPaperSize(jydelf.pobmof(10097), jydelf.pobmof(10103))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber5rotated,
                new PkPaperSize(jydelf.pobmof(9409), jydelf.pobmof(10103))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber6rotated,
                new PkPaperSize(jydelf.pobmof(9409), jydelf.pobmof(9308))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber7rotated,
                new PkPaperSize(jydelf.pobmof(10059), jydelf.pobmof(9318))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber8rotated,
                new PkPaperSize(jydelf.pobmof(9312), jydelf.pobmof(9318))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber9rotated,
                new PkPaperSize(jydelf.pobmof(9302), jydelf.pobmof(10053))
            },
            {
                PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber10rotated,
                new PkPaperSize(jydelf.pobmof(9302), jydelf.pobmof(10079))
            },
            {
                PdfPrintOptions.PdfPaperSize.InviteEnvelopeDLErotated,
                new PkPaperSize(jydelf.pobmof(10073), jydelf.pobmof(10053))
            },
            {
                PdfPrintOptions.PdfPaperSize.Prc16Krotated,
                new PkPaperSize(jydelf.pobmof(9294), jydelf.pobmof(9332))
            },
            {
                PdfPrintOptions.PdfPaperSize.Prc32Krotated,
                new PkPaperSize(jydelf.pobmof(9288), jydelf.pobmof(9294))
            }
        };
        /// <summary>
        /// Builds the converter document from options, credentials and the caller's objects. A null
        /// options is replaced by default PdfPrintOptions. Global settings are set once; the loop
        /// then writes the same per-object settings onto every object. Header and footer heights
        /// can only raise the top and bottom margins, never lower them.
        /// </summary>
        private static IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument CreateDocument(PdfPrintOptions options, HttpLoginCredentials credentials, List<ObjectSettings> objects)
        {
            bool renderDelay = false;
            if (options == null)
            {
                options = new PdfPrintOptions();
            }


            // The viewport string is formatted from ViewPortWidth and ViewPortHeight with a single
            // format string.
            IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument retVal = new IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument()
            {
                GlobalSettings =
                {
                    ViewportSize = string.Format(jydelf.pobmof(14901),options.ViewPortWidth,options.ViewPortHeight),
                    
                }
            };
            // GrayScale true selects grayscale; false selects color.
            retVal.GlobalSettings.ColorMode = options.GrayScale
                        ? GlobalSettings.DocumentColorMode.Grayscale
                        : GlobalSettings.DocumentColorMode.Color;
            // Copies and Collate are fixed values and do not depend on options.
            retVal.GlobalSettings.Copies = 1;
            retVal.GlobalSettings.Collate = false;

            retVal.GlobalSettings.DPI = options.DPI;

            retVal.GlobalSettings.ImageQuality = options.JpegQuality;
            // Only Landscape maps to landscape; every other orientation value becomes Portrait.
            retVal.GlobalSettings.Orientation = options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape
                        ? GlobalSettings.PaperOrientation.Landscape
                        : GlobalSettings.PaperOrientation.Portrait;

            retVal.GlobalSettings.OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf;

            // PageOffset is zero-based where FirstPageNumber is one-based: FirstPageNumber 1 gives
            // offset 0, and 5 gives 4.
            retVal.GlobalSettings.PageOffset = options.FirstPageNumber - 1;
            retVal.GlobalSettings.ProduceOutline = false;
            retVal.GlobalSettings.UseCompression = true;
            // Image DPI is tied to the same options.DPI as the page DPI.
            retVal.GlobalSettings.ImageDPI = options.DPI;
            retVal.GlobalSettings.DocumentTitle = options.Title;
            // Custom builds the size from options.wsausv and options.wsausu, both formatted with
            // the same format string. Any other value must exist in paperSizes or the lookup
            // throws.
            retVal.GlobalSettings.PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom ?
                new PkPaperSize(string.Format(jydelf.pobmof(14861), options.wsausv), string.Format(jydelf.pobmof(14861), options.wsausu)) : paperSizes[options.PaperSize];

            // The option margins are copied as they are and, through the Unit line below, read as
            // millimetres.
            retVal.GlobalSettings.Margins.Top = options.MarginTop;
            retVal.GlobalSettings.Margins.Bottom = options.MarginBottom;
            retVal.GlobalSettings.Margins.Left = options.MarginLeft;
            retVal.GlobalSettings.Margins.Right = options.MarginRight;
            // Sets the unit for all four margins, including any later increase from header or
            // footer space.
            retVal.GlobalSettings.Margins.Unit = Unit.Millimeters;

            // The loop below walks retVal.Objects, so these fixed settings overwrite whatever the
            // caller set on the same fields of each passed object.
            retVal.Objects.AddRange(objects);

            //page
            foreach (ObjectSettings objectSettings in retVal.Objects)
            {
                objectSettings.CountPages = true;
                objectSettings.ProduceExternalLinks = true;
                // Form fields are produced only when CreatePdfFormsFromHtml is set; external and
                // local links are always produced.
                objectSettings.ProduceForms = options.CreatePdfFormsFromHtml;
                objectSettings.ProduceLocalLinks = true;
                try
                {
                    // If InputEncoding is null, reading WebName throws. The empty catch then
                    // leaves DefaultEncoding at its existing value.
                    objectSettings.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {

                }

                objectSettings.WebSettings.LoadImages = true;

                objectSettings.WebSettings.EnableJavascript = options.EnableJavaScript;
                // Zoom is a percentage turned into a factor: 100 gives 1.0 and 150 gives 1.5. The
                // 100d literal forces floating-point division, so 75 gives 0.75 rather than 0.
                objectSettings.LoadSettings.ZoomFactor = options.Zoom / 100d;
                objectSettings.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                objectSettings.LoadSettings.BlockLocalFileAccess = false;
                // The flag is true only for a positive delay.
                renderDelay = options.RenderDelay > 0;

                objectSettings.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                // PrintMediaType is true only when CssMediaType is Print; any other value sets it
                // false.
                objectSettings.WebSettings.PrintMediaType = options.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                objectSettings.WebSettings.EnablePlugins = false;
                // CustomCssUrl may already have been made absolute by RenderHtmlAsPdf before this
                // runs.
                objectSettings.WebSettings.UserStyleSheet = options.CustomCssUrl;

                objectSettings.LoadSettings.StopSlowScript = true;

                // Ignore is the chosen ContentErrorHandling value for content load errors.
                objectSettings.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Ignore;

                if (renderDelay)
                    objectSettings.LoadSettings.RenderDelay = options.RenderDelay;
                // The RenderDelay value from options is copied to each object, zero included.
                objectSettings.LoadSettings.RenderDelay = options.RenderDelay;

                // An HtmlHeaderFooter footer passes its HTML through bxqlkn as a URL. Any other
                // footer is read as plain text. Either way its required space can widen the bottom
                // margin.
                if (options.Footer != null)
                {
                    if (options.Footer is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter hhf = (HtmlHeaderFooter)options.Footer;
                        objectSettings.FooterSettings.ContentSpacing = hhf.Spacing;
                        objectSettings.FooterSettings.UseLineSeparator = hhf.DrawDividerLine;
                        // bxqlkn is called with an empty string, and its result becomes the footer
                        // HTML URL.
                        objectSettings.FooterSettings.HtmlUrl = hhf.bxqlkn("");
                    }
                    else if (options.Footer != null)
                    {
                        // Footer is assigned to a SimpleHeaderFooter without a cast, so this
                        // branch reads the plain-text left, center and right fields. Each of those
                        // passes through jycwpi.elbgpt first.
                        SimpleHeaderFooter shf = options.Footer;
                        objectSettings.FooterSettings.LeftText = jycwpi.elbgpt(shf.LeftText);
                        objectSettings.FooterSettings.FontName = shf.FontFamily;
                        objectSettings.FooterSettings.ContentSpacing = shf.Spacing;
                        objectSettings.FooterSettings.FontSize = shf.FontSize;
                        objectSettings.FooterSettings.RightText = jycwpi.elbgpt(shf.RightText);
                        objectSettings.FooterSettings.UseLineSeparator = shf.DrawDividerLine;
                        objectSettings.FooterSettings.CenterText = jycwpi.elbgpt(shf.CenterText);
                    }
                    // eehbih gives the footer's space as an int. Example: bottom margin 25 and
                    // footer space 35 give a bottom margin of 35; a footer space of 10 leaves 25.
                    int footerSpace = options.Footer.eehbih();
                    if (footerSpace > retVal.GlobalSettings.Margins.Bottom)
                    {
                        retVal.GlobalSettings.Margins.Bottom = footerSpace;
                    }
                }


                // Same steps as the footer block, applied to HeaderSettings; the header's space
                // can only raise the top margin.
                if (options.Header != null)
                {
                    if (options.Header is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter hhf = (HtmlHeaderFooter)options.Header;
                        objectSettings.HeaderSettings.ContentSpacing = hhf.Spacing;
                        objectSettings.HeaderSettings.UseLineSeparator = hhf.DrawDividerLine;
                        // As with the footer, bxqlkn("") supplies the header HTML URL that the
                        // converter loads.
                        objectSettings.HeaderSettings.HtmlUrl = hhf.bxqlkn("");
                    }
                    else if (options.Header != null)
                    {
                        SimpleHeaderFooter shf = options.Header;
                        objectSettings.HeaderSettings.LeftText = jycwpi.elbgpt(shf.LeftText);
                        objectSettings.HeaderSettings.FontName = shf.FontFamily;
                        objectSettings.HeaderSettings.ContentSpacing = shf.Spacing;
                        objectSettings.HeaderSettings.FontSize = shf.FontSize;
                        objectSettings.HeaderSettings.RightText = jycwpi.elbgpt(shf.RightText);
                        objectSettings.HeaderSettings.UseLineSeparator = shf.DrawDividerLine;
                        objectSettings.HeaderSettings.CenterText = jycwpi.elbgpt(shf.CenterText);
                    }
                    // Example: top margin 20 and header space 30 give a top margin of 30. Because
                    // this runs inside the loop, each further object compares against the already
                    // raised margin and leaves it unchanged.
                    int headerSpace = options.Header.eehbih();
                    if (headerSpace > retVal.GlobalSettings.Margins.Top)
                    {
                        retVal.GlobalSettings.Margins.Top = headerSpace;
                    }
                }

                // Credentials apply to every object. Cookies and headers are written by key, so a
                // repeated key keeps its last value. Post variables are appended, so a repeated
                // key is posted more than once.
                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                    {
                        foreach (var cookie in credentials.CustomCookies)
                        {
                            objectSettings.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }
                    if (credentials.CustomHttpHeaders != null)
                    {
                        foreach (var postVariable in credentials.CustomHttpHeaders)
                        {
                            objectSettings.LoadSettings.CustomHeaders[postVariable.Key] = postVariable.Value;
                        }
                    }
                    if (credentials.CustomPostVariables != null)
                    {
                        foreach (var postVariable in credentials.CustomPostVariables)
                        {
                            // IsFile false sends the value as a plain form field rather than a
                            // file upload.
                            objectSettings.LoadSettings.PostItems.Add(new PostItem()
                            {
                                IsFile = false,
                                Name = postVariable.Key,
                                Value = postVariable.Value
                            });
                        }
                    }

                    // Username and password are set only when non-null, so a null leaves the
                    // object's existing values in place.
                    if (credentials.NetworkUsername != null)
                    {
                        objectSettings.LoadSettings.Username = credentials.NetworkUsername;
                    }
                    if (credentials.NetworkPassword != null)
                    {
                        objectSettings.LoadSettings.Password = credentials.NetworkPassword;
                    }

                    // The cookie jar is attached when cookies are enabled, when a login form URL
                    // is given, or when at least one custom cookie exists. The null test
                    // short-circuits so Count is never read on a null dictionary.
                    if (credentials.EnableCookies || credentials.LoginFormUrl != null || (credentials.CustomCookies == null ? false : credentials.CustomCookies.Count > 0))
                    {
                        // gnpjto from the credentials becomes the document-wide cookie jar, shared
                        // by all objects.
                        retVal.GlobalSettings.CookieJar = credentials.gnpjto;
                    }

                    // A null, empty or whitespace-only proxy is ignored and leaves the object's
                    // proxy unchanged.
                    if (!string.IsNullOrWhiteSpace(credentials.Proxy))
                    {
                        objectSettings.LoadSettings.Proxy = credentials.Proxy;
                    }
                }

            }
            return retVal;
        }

        /// <summary>
        /// Renders an HTML string as a PDF document using the headless browser.
        /// </summary>
        /// <returns>Converted Pdf from the string <paramref name="html"/></returns>
        /// <param name="credentials">
        /// Set custom Post, Cookie and header variables along with login to simulate a logged in session.
        /// More <see cref="HttpLoginCredentials">Info</see>.
        /// </param>
        internal static byte[] RenderHtmlAsPdf(string html, PdfPrintOptions options = null, HttpLoginCredentials credentials = null, Uri baseUri = null, string renderDirectory = "")
        {
            // The HTML string becomes the only object in the document; CreateDocument later adds
            // the option-driven settings to it.
            List<ObjectSettings> objects = new List<ObjectSettings>()
            {
                new ObjectSettings()
                {
                    HtmlText = html,
                }
            };


            IConverter converter;
            bool containsCss = false;

            // The assignment in the condition records whether a custom CSS URL was given, and only
            // then is resolution attempted.
            if (containsCss = (options != null && null != options.CustomCssUrl))
            {

                Uri maybeAbsoluteCSSUri = null;
                try
                {
                    // The single-argument Uri constructor accepts only absolute URIs. An absolute
                    // CustomCssUrl succeeds here and is left unchanged; a relative one throws and
                    // is resolved in the catch.
                    maybeAbsoluteCSSUri = new Uri(options.CustomCssUrl);
                }
                catch
                {
                    try
                    {
                        maybeAbsoluteCSSUri = new Uri(baseUri, options.CustomCssUrl);
                        options.CustomCssUrl = maybeAbsoluteCSSUri.AbsoluteUri;
                    }
                    catch
                    {
                        // Any failure while resolving, a null baseUri for instance, is replaced by
                        // a plain Exception whose message comes from jydelf.pobmof, so the
                        // original error is not passed on.
                        throw new Exception(jydelf.pobmof(9589));
                    }
                }

            }
            // Runs after CSS resolution, so the header and footer receive the already absolute
            // CustomCssUrl through wejkba.
            FixHeaderFooterBaseUrls(options, baseUri, renderDirectory);
            // The converter is created with a null argument and is disposed by this method once
            // rendering ends.
            converter = Installation.InitializeTempFolderPathAndCreateConverter(null);

            try
            {
                // The finally block disposes the converter whether mrwatf returns or throws.
                return mrwatf(converter, objects, options, credentials);
            }
            finally
            {
                if(converter != null) converter.Dispose();
            }


        }

        /// <summary>
        /// This builds a single-object document that loads the login form URL. LoginFormUrl must be
        /// non-null or AbsoluteUri throws. The login variables are posted as plain form fields,
        /// and a duplicate key is sent twice.
        /// </summary>
        private static HtmlToPdfDocument CreateLoginDocument(HttpLoginCredentials credentials)
        {
            // Only one object is added, and GlobalSettings keeps whatever defaults a new
            // HtmlToPdfDocument has; none of the print options are applied to the login page.
            IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument retVal = new IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument();
            ObjectSettings objectSettings = new ObjectSettings();
            objectSettings.PageUrl = credentials.LoginFormUrl.AbsoluteUri;
            if (credentials.LoginFormPostVariables != null)
            {
                foreach (KeyValuePair<string, string> postVariable in credentials.LoginFormPostVariables)
                {
                    objectSettings.LoadSettings.PostItems.Add(new PostItem()
                    {
                        IsFile = false,
                        Name = postVariable.Key,
                        Value = postVariable.Value
                    });
                }
            }
            retVal.Objects.Add(objectSettings);

            return retVal;
        }

        /// <summary>
        /// Handles making a temp file of the file URI so it works with IronPDF HTML to PDF Renderer
        /// </summary>
        private static Uri DownloadToTempFile(Uri source)
        {
            // GetTempFileName creates an empty file with a unique name and returns its path.
            // DownloadFile then overwrites that file with the downloaded content.
            string tempFile = Path.GetTempFileName();
            using (var webClient = new WebClient())
            {
                // Download errors propagate to the caller, and the already created temp file stays
                // on disk.
                webClient.DownloadFile(source, tempFile);
            }

            // An absolute local path becomes a file URI. The temp file is not removed here, so
            // whoever uses the returned URI owns it.
            Uri tempUrl = new Uri(tempFile);
            return tempUrl;
        }

        /// <summary>
        /// Handles Uri shortcomings i.e internal links
        /// </summary>
        private static void FixHeaderFooterBaseUrls(PdfPrintOptions options, Uri baseUri, string renderDirectory)
        {

            // With a null baseUri nothing changes, and relative header or footer base URLs stay as
            // they are. The header and footer blocks below run the same steps; a change to one
            // should be mirrored in the other.
            if (baseUri != null)
            {

                //Header
                if (options != null)
                {

                    if (options.Header != null)
                    {
                        if (options.Header is HtmlHeaderFooter)
                        {
                            HtmlHeaderFooter hhf = (HtmlHeaderFooter)options.Header;
                            // wejkaz receives renderDirectory and wejkba receives the custom CSS
                            // URL, both set before the base URL is normalised.
                            hhf.wejkaz = renderDirectory;
                            try
                            {
                                hhf.wejkba = options.CustomCssUrl;
                            }
                            catch
                            {

                            }
                            // An empty or whitespace-only BaseUrl falls back to baseUri.
                            if (String.IsNullOrWhiteSpace(hhf.BaseUrl))
                            {
                                hhf.BaseUrl = baseUri.AbsoluteUri;
                            }
                            else if (!Uri.IsWellFormedUriString(hhf.BaseUrl, UriKind.Absolute))
                            {
                                hhf.BaseUrl = new Uri(Path.GetFullPath(hhf.BaseUrl)).AbsoluteUri;
                            }
                            // For an absolute URL that starts with the prefix string and lacks the
                            // trailing suffix, the suffix is added only if the URL's local path is
                            // an existing directory. The EndsWith check stops the suffix being
                            // appended twice.
                            if (Uri.IsWellFormedUriString(hhf.BaseUrl, UriKind.Absolute) && hhf.BaseUrl.StartsWith(jydelf.pobmof(14855))
                                && !hhf.BaseUrl.EndsWith(jydelf.pobmof(14879)))
                            {
                                // LocalPath converts the URI back to a file-system path so
                                // Directory.Exists can check it.
                                string localDirectory = new Uri(hhf.BaseUrl).LocalPath;
                                bool directoryExists = Directory.Exists(localDirectory);

                                if (directoryExists)
                                {
                                    hhf.BaseUrl = hhf.BaseUrl + jydelf.pobmof(14879);
                                }
                            }
                        }
                    }

                }

                //Footer
                if (options != null)
                {

                    // Same normalisation as the header block, applied to the footer; the footer
                    // object is mutated in place.
                    if (options.Footer != null)
                    {
                        if (options.Footer is HtmlHeaderFooter)
                        {
                            HtmlHeaderFooter hhf = (HtmlHeaderFooter)options.Footer;
                            // The footer gets the same render directory and CSS URL as the header.
                            hhf.wejkaz = renderDirectory;
                            try
                            {
                                hhf.wejkba = options.CustomCssUrl;
                            }
                            catch
                            {

                            }
                            // An empty or whitespace-only footer BaseUrl falls back to baseUri.
                            if (String.IsNullOrWhiteSpace(hhf.BaseUrl))
                            {
                                hhf.BaseUrl = baseUri.AbsoluteUri;
                            }
                            else if (!Uri.IsWellFormedUriString(hhf.BaseUrl, UriKind.Absolute))
                            {
                                // A relative footer BaseUrl resolves against the current
                                // directory, exactly as in the header block.
                                hhf.BaseUrl = new Uri(Path.GetFullPath(hhf.BaseUrl)).AbsoluteUri;
                            }
                            // The suffix is added only for an existing local directory, and only
                            // when the URL does not already end with it.
                            if (Uri.IsWellFormedUriString(hhf.BaseUrl, UriKind.Absolute) && hhf.BaseUrl.StartsWith(jydelf.pobmof(14855))
                                && !hhf.BaseUrl.EndsWith(jydelf.pobmof(14879)))
                            {
                                string localDirectory = new Uri(hhf.BaseUrl).LocalPath;
                                bool directoryExists = Directory.Exists(localDirectory);

                                if (directoryExists)
                                {
                                    hhf.BaseUrl = hhf.BaseUrl + jydelf.pobmof(14879);
                                }
                            }
                        }
                    }

                }
            }
        }
    }

}
