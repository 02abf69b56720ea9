/*
 * Turns HTML text or a page URL into PDF bytes, either by sending a serialized job to a separate
 * rendering process over a named pipe or by running an in-process converter. RenderHtml and
 * RenderUrl first fix up header and footer base URLs, then build a UniversalRenderJob and pass it
 * to Render. Render picks the HTML or URL source, checks the license, and reads static counters
 * under RenderLock to decide whether the external process may be tried. Those counters form a
 * back-off: once failures pass a threshold, the external path is suspended until RetryAfter
 * passes. When the external path is skipped or returns no bytes, Render uses a converter from
 * Installation and disposes it afterwards. CreateDocument maps PdfPrintOptions and credentials
 * onto global and per-object settings, using the PaperSizes table.
 */
#region

using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using IronPdf.Exceptions;
using IronPdf.Threading;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace IronPdf.Extensions
{
    internal static partial class HtmlToPdfRenderer
    {
        /// <summary>
        /// Guards SuccessCount, FailureCount, FailureThreshold, RetryAfter and RenderCount in
        /// Render, so each back-off decision and each counter update is made as one step across
        /// threads.
        /// </summary>
        private static string RenderLock = "HtmlToPdfRendererLock";

        /// <summary>
        /// Count of external-process renders that returned bytes. Once it is above zero, it also
        /// changes the retry policy: the one-second pause before connecting is dropped, the
        /// threshold after a back-off window becomes 2 instead of 5, and a new window lasts 1
        /// minute instead of 28.
        /// </summary>
        internal static long SuccessCount;

        /// <summary>
        /// Raised once per Render call inside the lock, whichever path then produces the result.
        /// </summary>
        internal static long RenderCount;

        /// <summary>
        /// Consecutive failed external attempts. It is reset to zero on a success and when a
        /// back-off window starts or ends, and raised by one whenever the pipe yields no bytes.
        /// </summary>
        internal static long FailureCount;

        /// <summary>
        /// While this holds a value, Render does not try the external process. The first Render
        /// call after this time clears it.
        /// </summary>
        internal static DateTime? RetryAfter;

        /// <summary>
        /// Render compares with "greater than", so with the starting value of 10 the first back-off
        /// needs 11 counted failures. Afterwards Render replaces it with 2 or 5.
        /// </summary>
        internal static int FailureThreshold = 10;

        /// <summary>
        /// Result cached by IsRenderProcessAvailable. It is null until the first check, and after
        /// that the cached value is returned for the life of the process.
        /// </summary>
        private static bool? renderProcessAvailable = null;

        /// <summary>
        /// Width and height strings, in inches or millimetres, for each named paper size. The first
        /// value is the width, as the rotated pairs show: Letter is 8 1/2 in by 11 in and
        /// LetterRotated is 11 in by 8 1/2 in. Custom is not in the table; CreateDocument builds it
        /// from the options. Looking up any other size that is missing here throws
        /// KeyNotFoundException from the indexer.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> PaperSizes =
            new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>
            {
                { PdfPrintOptions.PdfPaperSize.Letter, new PkPaperSize("8 1/2 in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.Legal, new PkPaperSize("8 1/2 in", "14 in") },
                { PdfPrintOptions.PdfPaperSize.A4, new PkPaperSize("8.27 in ", "11.7 in") },
                { PdfPrintOptions.PdfPaperSize.CSheet, new PkPaperSize("17in", "22in") },
                { PdfPrintOptions.PdfPaperSize.DSheet, new PkPaperSize("22in", "34in") },
                { PdfPrintOptions.PdfPaperSize.ESheet, new PkPaperSize("34in", "44in") },
                { PdfPrintOptions.PdfPaperSize.LetterSmall, new PkPaperSize("8 1/2 in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.Tabloid, new PkPaperSize("11 in", "17in") },
                { PdfPrintOptions.PdfPaperSize.Ledger, new PkPaperSize("17in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.Statement, new PkPaperSize("5.5in", "8 1/2 in") },
                { PdfPrintOptions.PdfPaperSize.Executive, new PkPaperSize("7.25in", "10.5in") },
                { PdfPrintOptions.PdfPaperSize.A3, new PkPaperSize("11.7 in", "420mm") },
                { PdfPrintOptions.PdfPaperSize.A4Small, new PkPaperSize("210mm", "11.7 in") },
                { PdfPrintOptions.PdfPaperSize.A5, new PkPaperSize("148mm", "210mm") },
                { PdfPrintOptions.PdfPaperSize.B4, new PkPaperSize("250mm", "353mm") },
                { PdfPrintOptions.PdfPaperSize.B5, new PkPaperSize("176mm", "250mm") },
                { PdfPrintOptions.PdfPaperSize.Folio, new PkPaperSize("8 1/2 in", "13 in") },
                { PdfPrintOptions.PdfPaperSize.Quarto, new PkPaperSize("215mm", "275mm") },
                { PdfPrintOptions.PdfPaperSize.Standard10x14, new PkPaperSize("10in", "14 in") },
                { PdfPrintOptions.PdfPaperSize.Standard11x17, new PkPaperSize("11 in", "17in") },
                { PdfPrintOptions.PdfPaperSize.Note, new PkPaperSize("8 1/2 in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.Number9Envelope, new PkPaperSize("3.875in", "8.875in") },
                { PdfPrintOptions.PdfPaperSize.Number10Envelope, new PkPaperSize("4.125in", "9.5in") },
                { PdfPrintOptions.PdfPaperSize.Number11Envelope, new PkPaperSize("4.5in", "10.375") },
                { PdfPrintOptions.PdfPaperSize.Number12Envelope, new PkPaperSize("4.75in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.Number14Envelope, new PkPaperSize("5in", "11.5in") },
                { PdfPrintOptions.PdfPaperSize.DLEnvelope, new PkPaperSize("110mm", "220mm") },
                { PdfPrintOptions.PdfPaperSize.C5Envelope, new PkPaperSize("162mm", "229mm") },
                { PdfPrintOptions.PdfPaperSize.C3Envelope, new PkPaperSize("324mm", "458mm") },
                { PdfPrintOptions.PdfPaperSize.C4Envelope, new PkPaperSize("229mm", "324mm") },
                { PdfPrintOptions.PdfPaperSize.C6Envelope, new PkPaperSize("114mm", "162mm") },
                { PdfPrintOptions.PdfPaperSize.C65Envelope, new PkPaperSize("114mm", "229mm") },
                { PdfPrintOptions.PdfPaperSize.B4Envelope, new PkPaperSize("250mm", "353mm") },
                { PdfPrintOptions.PdfPaperSize.B5Envelope, new PkPaperSize("176mm", "250mm") },
                { PdfPrintOptions.PdfPaperSize.B6Envelope, new PkPaperSize("176mm", "125mm") },
                { PdfPrintOptions.PdfPaperSize.ItalyEnvelope, new PkPaperSize("110mm", "230mm") },
                { PdfPrintOptions.PdfPaperSize.MonarchEnvelope, new PkPaperSize("3.875in", "7.5in") },
                { PdfPrintOptions.PdfPaperSize.PersonalEnvelope, new PkPaperSize("3.625in", "6.5in") },
                { PdfPrintOptions.PdfPaperSize.USStandardFanfold, new PkPaperSize("14 7/8in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.GermanStandardFanfold, new PkPaperSize("8 1/2 in", "12in") },
                { PdfPrintOptions.PdfPaperSize.GermanLegalFanfold, new PkPaperSize("8 1/2 in", "13 in") },
                { PdfPrintOptions.PdfPaperSize.IsoB4, new PkPaperSize("250mm", "353mm") },
                { PdfPrintOptions.PdfPaperSize.JapanesePostcard, new PkPaperSize("100mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.Standard9x11, new PkPaperSize("9in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.Standard10x11, new PkPaperSize("10in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.Standard15x11, new PkPaperSize("15in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.InviteEnvelope, new PkPaperSize("220mm", "220mm") },
                { PdfPrintOptions.PdfPaperSize.LetterExtra, new PkPaperSize("9.275in", "12in") },
                { PdfPrintOptions.PdfPaperSize.LegalExtra, new PkPaperSize("9.275in", "15in") },
                { PdfPrintOptions.PdfPaperSize.TabloidExtra, new PkPaperSize("11.69in", "18in") },
                { PdfPrintOptions.PdfPaperSize.A4Extra, new PkPaperSize("236mm", "322mm") },
                { PdfPrintOptions.PdfPaperSize.LetterTransverse, new PkPaperSize("9.275in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.A4Transverse, new PkPaperSize("210mm", "11.7 in") },
                { PdfPrintOptions.PdfPaperSize.LetterExtraTransverse, new PkPaperSize("9.275in", "12in") },
                { PdfPrintOptions.PdfPaperSize.APlus, new PkPaperSize("227mm", "356mm") },
                { PdfPrintOptions.PdfPaperSize.BPlus, new PkPaperSize("305mm", "487mm") },
                { PdfPrintOptions.PdfPaperSize.LetterPlus, new PkPaperSize("8 1/2 in", "12.69in") },
                { PdfPrintOptions.PdfPaperSize.A4Plus, new PkPaperSize("210mm", "330mm") },
                { PdfPrintOptions.PdfPaperSize.A5Transverse, new PkPaperSize("148mm", "210mm") },
                { PdfPrintOptions.PdfPaperSize.B5Transverse, new PkPaperSize("182mm", "257mm") },
                { PdfPrintOptions.PdfPaperSize.A3Extra, new PkPaperSize("322mm", "445mm") },
                { PdfPrintOptions.PdfPaperSize.A5Extra, new PkPaperSize("208mm", "235mm") },
                { PdfPrintOptions.PdfPaperSize.B5Extra, new PkPaperSize("201mm", "276mm") },
                { PdfPrintOptions.PdfPaperSize.A2, new PkPaperSize("420mm", "594mm") },
                { PdfPrintOptions.PdfPaperSize.A3Transverse, new PkPaperSize("11.7 in", "420mm") },
                { PdfPrintOptions.PdfPaperSize.A3ExtraTransverse, new PkPaperSize("322mm", "445mm") },
                { PdfPrintOptions.PdfPaperSize.JapaneseDoublePostcard, new PkPaperSize("200mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.A6, new PkPaperSize("105mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.LetterRotated, new PkPaperSize("11 in", "8 1/2 in") },
                { PdfPrintOptions.PdfPaperSize.A3Rotated, new PkPaperSize("420mm", "11.7 in") },
                { PdfPrintOptions.PdfPaperSize.A4Rotated, new PkPaperSize("11.7 in", "8.27 in ") },
                { PdfPrintOptions.PdfPaperSize.A5Rotated, new PkPaperSize("210mm", "148mm") },
                { PdfPrintOptions.PdfPaperSize.B4JisRotated, new PkPaperSize("364mm", "257mm") },
                { PdfPrintOptions.PdfPaperSize.B5JisRotated, new PkPaperSize("257mm", "182mm") },
                { PdfPrintOptions.PdfPaperSize.JapanesePostcardRotated, new PkPaperSize("148mm", "100mm") },
                { PdfPrintOptions.PdfPaperSize.JapaneseDoublePostcardRotated, new PkPaperSize("148mm", "200mm") },
                { PdfPrintOptions.PdfPaperSize.A6Rotated, new PkPaperSize("148mm", "105mm") },
                { PdfPrintOptions.PdfPaperSize.B6Jis, new PkPaperSize("128mm", "182mm") },
                { PdfPrintOptions.PdfPaperSize.B6JisRotated, new PkPaperSize("182mm", "128mm") },
                { PdfPrintOptions.PdfPaperSize.Standard12x11, new PkPaperSize("12in", "11 in") },
                { PdfPrintOptions.PdfPaperSize.Prc16K, new PkPaperSize("146mm", "215mm") },
                { PdfPrintOptions.PdfPaperSize.Prc32K, new PkPaperSize("97mm", "151mm") },
                { PdfPrintOptions.PdfPaperSize.Prc32KBig, new PkPaperSize("97mm", "151mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber1, new PkPaperSize("102mm", "165mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber2, new PkPaperSize("102mm", "176mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber3, new PkPaperSize("125mm", "176mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber4, new PkPaperSize("110mm", "208mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber5, new PkPaperSize("110mm", "220mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber6, new PkPaperSize("120mm", "230mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber7, new PkPaperSize("160mm", "230mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber8, new PkPaperSize("120mm", "309mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber9, new PkPaperSize("229mm", "324mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber10, new PkPaperSize("324mm", "458mm") },
                { PdfPrintOptions.PdfPaperSize.Prc16KRotated, new PkPaperSize("146mm", "215mm") },
                { PdfPrintOptions.PdfPaperSize.Prc32KRotated, new PkPaperSize("97mm", "151mm") },
                { PdfPrintOptions.PdfPaperSize.Prc32KBigRotated, new PkPaperSize("97mm", "151mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber1Rotated, new PkPaperSize("165mm", "102mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber2Rotated, new PkPaperSize("176mm", "102mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber3Rotated, new PkPaperSize("176mm", "125mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber4Rotated, new PkPaperSize("208mm", "110mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber5Rotated, new PkPaperSize("220mm", "110mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber6Rotated, new PkPaperSize("230mm", "120mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber7Rotated, new PkPaperSize("230mm", "160mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber8Rotated, new PkPaperSize("309mm", "120mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber9Rotated, new PkPaperSize("324mm", "229mm") },
                { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber10Rotated, new PkPaperSize("458mm", "324mm") }
            };

        /// <summary>
        /// Produces PDF bytes for a job. If allowRenderProcess is false, the external process is
        /// never tried. Otherwise any non-empty output from that process is returned as is, and the
        /// in-process converter is used only when that path is skipped or yields nothing.
        /// </summary>
        internal static byte[] Render(UniversalRenderJob job, bool allowRenderProcess)
        {
            byte[] result = null;
            wxevgz.phgytj();
            List<ObjectSettings> objects;
            // Html wins when both Html and AbsoluteUri are set. A whitespace-only value counts as
            // absent.
            if (!string.IsNullOrWhiteSpace(job.Html))
            {
                objects = new List<ObjectSettings> { new ObjectSettings { HtmlText = job.Html } };
            }
            else if (!string.IsNullOrWhiteSpace(job.AbsoluteUri))
            {
                objects = new List<ObjectSettings> { new ObjectSettings { PageUrl = job.AbsoluteUri } };
            }
            else
            {
                // With no source at all the call fails here, before any license check or counter
                // update.
                throw new DataMisalignedException("Data misaligned.");
            }

            Installation.nwwwxj(job.Installation_TempFolderPath);
            // When License.fuargc() returns true, the key from License.fuarfw() must pass
            // wxeyvk.tmaids for the "IronPdf.Licensing.Pdf" name and this assembly. Otherwise an
            // IronPdfLicensingException ends the render before any output is made.
            if (License.fuargc())
            {
                if (!wxeyvk.tmaids(License.fuarfw(), "IronPdf.Licensing.Pdf", typeof(PdfDocument).Assembly))
                {
                    IronPdfLicensingException.Throw("This feature requires a valid license key.");
                }
            }

            // Only a starting value; the lock block below always replaces it.
            bool useRenderProcess = true;
            lock (RenderLock)
            {
                // Back-off cycle, checked at the start of each call. Example with no successes
                // yet: 11 failures leave FailureCount at 11, which is greater than 10, so the next
                // call sets RetryAfter to now plus 28 minutes and resets the count. The first call
                // after those 28 minutes clears RetryAfter, sets the threshold to 5 and tries the
                // process again. Because of the else-if, the call that ends a window does not also
                // test the threshold.
                if (RetryAfter.HasValue && RetryAfter.Value < DateTime.Now)
                {
                    FailureCount = 0L;
                    FailureThreshold = SuccessCount > 0 ? 2 : 5;
                    RetryAfter = null;
                }
                else if (FailureCount > FailureThreshold)
                {
                    FailureCount = 0L;
                    RetryAfter = DateTime.Now + (SuccessCount > 0 ? TimeSpan.FromMinutes(1.0) : TimeSpan.FromMinutes(28.0));
                }

                // A window started in this same call blocks the external path for this call as
                // well.
                useRenderProcess = !RetryAfter.HasValue;
                RenderCount += 1L;
            }

            // Jobs that carry credentials always skip the external process and go straight to the
            // in-process converter.
            if (allowRenderProcess && job.Credentials == null && useRenderProcess && IsRenderProcessAvailable())
            {
                // NoErrors starts true, and any non-null stderr line from the process turns it
                // false (see ErrorMonitor).
                ErrorMonitor errorMonitor = new ErrorMonitor();
                errorMonitor.NoErrors = true;
                // Each render gets a new GUID pipe name, and the server accepts a single instance.
                // The name is handed to wxevgw.ohnecc, and its returned process must connect to
                // this pipe for the attempt to succeed.
                string pipeName = Guid.NewGuid().ToString();
                using (NamedPipeServerStream pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
                using (Process process = wxevgw.ohnecc(pipeName))
                {
                    process.ErrorDataReceived += errorMonitor.OnErrorDataReceived;
                    if (process != null)
                    {
                        // The job travels as its ToString() text, written with BinaryFormatter
                        // onto the pipe once the process has connected.
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        using (MemoryStream output = new MemoryStream())
                        {
                            try
                            {
                                // Until the first success, each attempt pauses one second before
                                // checking the error flag, which gives early stderr output time to
                                // arrive.
                                if (SuccessCount < 1)
                                {
                                    Thread.Sleep(1000);
                                }

                                // Any stderr output seen so far aborts the attempt. The exception
                                // is swallowed below and counted as a failure through the empty
                                // output.
                                if (!errorMonitor.NoErrors)
                                {
                                    throw new Exception("The rendering process reported an error.");
                                }

                                // Races the pipe connection against the process exiting. If the
                                // process exits first, the connection task is still incomplete and
                                // the attempt is abandoned.
                                Task connectTask = pipe.WaitForConnectionAsync();
                                Task.WaitAny(connectTask, Task.Run(() => process.WaitForExit()));
                                if (!connectTask.IsCompleted)
                                {
                                    throw new Exception("The rendering process reported an error.");
                                }
                                // Waiting here rethrows any fault from the connection task, which
                                // also ends the attempt.
                                connectTask.Wait();
                                binaryFormatter.Serialize(pipe, job.ToString());
                                // Reads until the other end closes or disconnects. All bytes
                                // received are taken as the PDF.
                                pipe.CopyTo(output);
                                wxeywo.orahnb(string.Format("Rendering process on pipe {0} returned {1} bytes.", pipeName, output.Length), ConsoleColor.DarkYellow);
                                // Every render uses its own process, so after reading, the pipe is
                                // disconnected and the process is killed and awaited.
                                pipe.Disconnect();
                                process.Kill();
                                process.WaitForExit();
                            }
                            catch
                            {
                            }

                            // Every exception in the block above is swallowed, so the outcome
                            // rests only on output length. Any bytes count as a success, reset
                            // FailureCount and are returned directly. No bytes raise FailureCount,
                            // and control falls through to the in-process converter, so the caller
                            // can still get a result.
                            lock (RenderLock)
                            {
                                if (output.Length > 0)
                                {
                                    FailureCount = 0L;
                                    SuccessCount += 1L;
                                    result = output.ToArray();
                                    return result;
                                }

                                FailureCount += 1L;
                            }
                        }
                    }
                }
            }

            // A converter is created for each call and disposed in the finally block, even when
            // wvvsiw throws. Its exceptions reach the caller unchanged.
            IConverter converter = Installation.InitializeTempFolderPathAndCreateConverter();
            try
            {
                result = wvvsiw(converter, objects, job.Options, job.Credentials);
            }
            finally
            {
                if (converter != null)
                {
                    converter.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Always uses the in-process converter, whatever the back-off state or the availability of
        /// the external process.
        /// </summary>
        internal static byte[] RenderInProcess(UniversalRenderJob job)
        {
            return Render(job, false);
        }

        /// <summary>
        /// Returns the same value that Render validates through License.fuarfw().
        /// </summary>
        internal static string GetLicenseKey()
        {
            return License.fuarfw();
        }

        /// <summary>
        /// Value copied into each job so the render path receives the temp folder with the job.
        /// </summary>
        internal static string GetTempFolderPath()
        {
            return Installation.TempFolderPath;
        }

        /// <summary>
        /// Checks once whether the file at wxevgw.ohneca() exists. Any exception while building or
        /// checking that path counts as unavailable. The check is not locked, so several first
        /// calls at once may each check, but they all store the same kind of result.
        /// </summary>
        internal static bool IsRenderProcessAvailable()
        {
            if (renderProcessAvailable.HasValue)
            {
                return renderProcessAvailable.Value;
            }

            try
            {
                renderProcessAvailable = File.Exists(wxevgw.ohneca());
            }
            catch
            {
                renderProcessAvailable = false;
            }

            return renderProcessAvailable.Value;
        }

        /// <summary>
        /// Round-trips the job text through UniversalRenderJob.FromString twice: directly, and
        /// through the length-prefixed string that BinaryWriter writes and BinaryReader reads back.
        /// The parsed results are discarded, so the call only throws if FromString rejects either
        /// form.
        /// </summary>
        private static void VerifyJobSerialization(UniversalRenderJob job)
        {
            using (MemoryStream memoryStream2 = new MemoryStream())
            {
                UniversalRenderJob.FromString(job.ToString());

                using (MemoryStream memoryStream = new MemoryStream())
                using (MemoryStream memoryStream3 = new MemoryStream())
                {
                    BinaryWriter writer = new BinaryWriter(memoryStream);
                    writer.Write(job.ToString());
                    writer.Flush();
                    memoryStream.Position = 0;
                    BinaryReader reader = new BinaryReader(memoryStream);
                    UniversalRenderJob.FromString(reader.ReadString());
                }
            }
        }

        /// <summary>
        /// Deletes stale copies of rendering executables from the system temp folder and from
        /// Installation.ttddrv. A failure is logged through wxeywo.orahnc instead of being
        /// rethrown.
        /// </summary>
        private static void CleanUpOldTempFiles()
        {
            try
            {
                DeleteOldTempFiles(Path.GetTempPath(), "iHTMLtoPDF_WKHTMLTOPDFBinariesCopyOfTempFiles_*.exe");
                DeleteOldTempFiles(Installation.ttddrv, "IronPdf.Web.InvokeWkHTMLtoPDF_*.exe");
            }
            catch (Exception ex)
            {
                wxeywo.orahnc(ex, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// The interned folder string serves as the lock, so calls for equal folder strings run one
        /// at a time. A file is a candidate only if it matches the search pattern and ends in
        /// ".bin.exe" or ".bin.dll".
        /// </summary>
        private static void DeleteOldTempFiles(string folder, string pattern)
        {
            try
            {
                string folderLock = string.Intern(folder);
                lock (folderLock)
                {
                    string[] files = Directory.GetFiles(folder, pattern, SearchOption.TopDirectoryOnly);
                    IEnumerable<string> source = from ms in files
                                                 where ms.EndsWith(".bin.exe") || ms.EndsWith(".bin.dll")
                                                 select ms;
                    foreach (string current in source)
                    {
                        // 720 minutes is 12 hours since the last access. For example, a file last
                        // accessed at 08:00 is deleted by the first call after 20:00.
                        if (File.GetLastAccessTime(current).AddMinutes(720.0) < DateTime.Now)
                        {
                            File.Delete(current);
                        }
                    }
                }
            }
            catch (Exception value)
            {
                // An exception on any file stops the scan of that folder and is logged with the
                // pattern and the folder, not rethrown.
                wxeywo.orahnd("Compatibility checks failed for old temp files '" + pattern + "' in path '" + folder + "'", value, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Builds the converter document from the options, credentials and source objects. Null
        /// options are replaced with default PdfPrintOptions, so every later read of options is
        /// safe.
        /// </summary>
        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions options, HttpLoginCredentials credentials, List<ObjectSettings> objects)
        {
            PdfPrintOptions pdfPrintOptions = options;
            if (pdfPrintOptions == null)
            {
                options = new PdfPrintOptions();
            }

            // Global settings are derived from options. A viewport of 1024 by 768 becomes
            // "1024x768". PageOffset is FirstPageNumber minus one, so 1 gives 0 and 3 gives 2. DPI
            // feeds both DPI and ImageDPI, and margins are in millimetres. A Custom paper size
            // takes options.herefs as the width and options.herefr as the height, each with "mm"
            // added, so 100 and 150 give "100mm" by "150mm". Every other size comes from
            // PaperSizes.
            HtmlToPdfDocument htmlToPdfDocument = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = $"{options.ViewPortWidth}x{options.ViewPortHeight}",
                    ColorMode =
                        (GlobalSettings.DocumentColorMode?)(options.GrayScale
                            ? GlobalSettings.DocumentColorMode.Grayscale
                            : GlobalSettings.DocumentColorMode.Color),
                    Copies = 1,
                    Collate = false,
                    DPI = options.DPI,
                    ImageQuality = options.JpegQuality,
                    Orientation =
                        (GlobalSettings.PaperOrientation?)(options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation
                            .Landscape
                            ? GlobalSettings.PaperOrientation.Landscape
                            : GlobalSettings.PaperOrientation.Portrait),
                    OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf,
                    PageOffset = options.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = options.DPI,
                    DocumentTitle = options.Title,
                    PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                        ? new PkPaperSize($"{options.herefs}mm", $"{options.herefr}mm")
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

            // Every source object then receives the same per-object settings from the options and
            // credentials.
            htmlToPdfDocument.Objects.AddRange(objects);
            foreach (ObjectSettings value in htmlToPdfDocument.Objects)
            {
                value.CountPages = true;
                value.ProduceExternalLinks = true;
                value.ProduceForms = options.CreatePdfFormsFromHtml;
                value.ProduceLocalLinks = true;
                // Any exception while reading the encoding name, such as a null InputEncoding, is
                // ignored, and the object keeps its default encoding.
                try
                {
                    value.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                }

                value.WebSettings.LoadImages = true;
                // Zoom is a percentage turned into a factor: 100 gives 1.0 and 150 gives 1.5.
                value.LoadSettings.ZoomFactor = ((double?)(options.Zoom / 100.0));
                value.WebSettings.EnableJavascript = ((bool?)options.EnableJavaScript);
                value.WebSettings.UserStyleSheet = options.CustomCssUrl;
                value.WebSettings.EnablePlugins = false;
                value.LoadSettings.StopSlowScript = true;
                // Print media type is enabled only when the underlying value of CssMediaType is 0.
                value.WebSettings.PrintMediaType = (int)options.CssMediaType == 0;
                value.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                value.LoadSettings.ErrorHandling =
                    LoadSettings.ContentErrorHandling.SkipFile;
                value.LoadSettings.BlockLocalFileAccess = false;
                value.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                if (options.RenderDelay > 0)
                {
                    value.LoadSettings.RenderDelay =
                        options.RenderDelay;
                }

                value.LoadSettings.RenderDelay = options.RenderDelay;

                // An HtmlHeaderFooter footer supplies spacing, a divider line and an HtmlUrl from
                // gkkufl(""). Any other footer supplies left, centre and right text passed through
                // wxevgx.pwatid, plus font settings. Either way, the bottom margin is raised to
                // the footer's sbfvqm() value if it is smaller: MarginBottom 10 with sbfvqm 25
                // gives 25, while MarginBottom 30 stays 30.
                if (options.Footer != null)
                {
                    if (options.Footer is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter obj = (HtmlHeaderFooter)options.Footer;
                        value.FooterSettings.ContentSpacing =
                            obj.Spacing;
                        value.FooterSettings.UseLineSeparator =
                            obj.DrawDividerLine;
                        value.FooterSettings.HtmlUrl = obj.gkkufl("");
                    }
                    else if (options.Footer != null)
                    {
                        SimpleHeaderFooter footer = options.Footer;
                        value.FooterSettings.LeftText = wxevgx.pwatid(footer.LeftText);
                        value.FooterSettings.RightText = wxevgx.pwatid(footer.RightText);
                        value.FooterSettings.CenterText = wxevgx.pwatid(footer.CenterText);
                        value.FooterSettings.ContentSpacing =
                            footer.Spacing;
                        value.FooterSettings.UseLineSeparator =
                            footer.DrawDividerLine;
                        value.FooterSettings.FontName =
                            footer.FontFamily;
                        value.FooterSettings.FontSize =
                            footer.FontSize;
                    }

                    int num = options.Footer.sbfvqm();
                    if (htmlToPdfDocument.GlobalSettings.Margins.Bottom < (double)num)
                    {
                        htmlToPdfDocument.GlobalSettings.Margins.Bottom = num;
                    }
                }

                // Same as the footer, but for the header and the top margin. The top margin is
                // raised to sbfvqm() only when it is smaller, so a larger user margin is kept.
                if (options.Header != null)
                {
                    if (options.Header is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter object2 = (HtmlHeaderFooter)options.Header;
                        value.HeaderSettings.ContentSpacing =
                            object2.Spacing;
                        value.HeaderSettings.UseLineSeparator =
                            object2.DrawDividerLine;
                        value.HeaderSettings.HtmlUrl = object2.gkkufl("");
                    }
                    else if (options.Header != null)
                    {
                        SimpleHeaderFooter header = options.Header;
                        value.HeaderSettings.LeftText = wxevgx.pwatid(header.LeftText);
                        value.HeaderSettings.RightText = wxevgx.pwatid(header.RightText);
                        value.HeaderSettings.CenterText = wxevgx.pwatid(header.CenterText);
                        value.HeaderSettings.ContentSpacing =
                            header.Spacing;
                        value.HeaderSettings.UseLineSeparator =
                            header.DrawDividerLine;
                        value.HeaderSettings.FontName =
                            header.FontFamily;
                        value.HeaderSettings.FontSize =
                            header.FontSize;
                    }

                    int num2 = options.Header.sbfvqm();
                    if (htmlToPdfDocument.GlobalSettings.Margins.Top < (double)num2)
                    {
                        htmlToPdfDocument.GlobalSettings.Margins.Top = num2;
                    }
                }

                // Cookies and headers are stored by key, so a later entry with the same key
                // overwrites an earlier one. POST variables are appended as non-file items.
                // Username, password and proxy are copied only when present. The cookie jar from
                // credentials.yabmgu is attached when cookies are enabled, when a login form URL
                // is set, or when at least one custom cookie exists.
                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                    {
                        foreach (KeyValuePair<string, string> customCooky in credentials.CustomCookies)
                        {
                            value.LoadSettings.Cookies[customCooky.Key] = customCooky.Value;
                        }
                    }

                    if (credentials.CustomHttpHeaders != null)
                    {
                        foreach (KeyValuePair<string, string> customHttpHeader in credentials.CustomHttpHeaders)
                        {
                            value.LoadSettings.CustomHeaders[customHttpHeader.Key] = customHttpHeader.Value;
                        }
                    }

                    if (credentials.CustomPostVariables != null)
                    {
                        foreach (KeyValuePair<string, string> customPostVariable in credentials.CustomPostVariables)
                        {
                            value.LoadSettings.PostItems.Add(new PostItem { IsFile = false, Name = customPostVariable.Key, Value = customPostVariable.Value });
                        }
                    }

                    if (credentials.NetworkUsername != null)
                    {
                        value.LoadSettings.Username = credentials.NetworkUsername;
                    }

                    if (credentials.NetworkPassword != null)
                    {
                        value.LoadSettings.Password = credentials.NetworkPassword;
                    }

                    if (credentials.EnableCookies || credentials.LoginFormUrl != null || (credentials.CustomCookies != null && credentials.CustomCookies.Count > 0))
                    {
                        htmlToPdfDocument.GlobalSettings.CookieJar = credentials.yabmgu;
                    }

                    if (!string.IsNullOrWhiteSpace(credentials.Proxy))
                    {
                        value.LoadSettings.Proxy = credentials.Proxy;
                    }
                }
            }

            return htmlToPdfDocument;
        }

        /// <summary>
        /// Downloads the resource into a new file from Path.GetTempFileName and returns that file's
        /// URI. The WebClient is disposed in the finally block, and a download exception reaches
        /// the caller. The file is not deleted here, so the caller owns it.
        /// </summary>
        private static Uri DownloadToTempFile(Uri uri)
        {
            string path = Path.GetTempFileName();
            WebClient webClient = new WebClient();
            try
            {
                webClient.DownloadFile(uri, path);
            }
            finally
            {
                if (webClient != null)
                {
                    ((IDisposable)webClient).Dispose();
                }
            }

            return new Uri(path);
        }

        private static void PrepareHeadersAndFooters(PdfPrintOptions options, Uri baseUri, string source)
        {
            if (baseUri == null)
            {
                return;
            }

            if (options == null)
            {
                return;
            }

            if (options.Header != null && options.Header is HtmlHeaderFooter)
            {
                HtmlHeaderFooter htmlHeader = (HtmlHeaderFooter)options.Header;
                htmlHeader.qdlhtg = source;
                try
                {
                    htmlHeader.qdlhth = options.CustomCssUrl;
                }
                catch
                {
                }

                if (string.IsNullOrWhiteSpace(htmlHeader.BaseUrl))
                {
                    htmlHeader.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(htmlHeader.BaseUrl, UriKind.Absolute))
                {
                    htmlHeader.BaseUrl = new Uri(Path.GetFullPath(htmlHeader.BaseUrl)).AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(htmlHeader.BaseUrl, UriKind.Absolute))
                {
                    if (htmlHeader.BaseUrl.StartsWith("file:///") && !htmlHeader.BaseUrl.EndsWith("/") && Directory.Exists(new Uri(htmlHeader.BaseUrl).LocalPath))
                    {
                        htmlHeader.BaseUrl += "/";
                    }
                }
            }

            // With no footer the method returns, and any header processed above keeps its changes.
            if (options.Footer == null)
            {
                return;
            }

            // The footer gets the same source, CSS and BaseUrl handling as the header above.
            if (options.Footer is HtmlHeaderFooter)
            {
                HtmlHeaderFooter htmlFooter = (HtmlHeaderFooter)options.Footer;
                htmlFooter.qdlhtg = source;
                try
                {
                    htmlFooter.qdlhth = options.CustomCssUrl;
                }
                catch
                {
                }

                if (string.IsNullOrWhiteSpace(htmlFooter.BaseUrl))
                {
                    htmlFooter.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(htmlFooter.BaseUrl, UriKind.Absolute))
                {
                    htmlFooter.BaseUrl = new Uri(Path.GetFullPath(htmlFooter.BaseUrl)).AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(htmlFooter.BaseUrl, UriKind.Absolute))
                {
                    if (htmlFooter.BaseUrl.StartsWith("file:///") && !htmlFooter.BaseUrl.EndsWith("/") && Directory.Exists(new Uri(htmlFooter.BaseUrl).LocalPath))
                    {
                        htmlFooter.BaseUrl += "/";
                    }
                }
            }
        }

        /// <summary>
        /// Renders an HTML string. A CustomCssUrl that is not absolute is resolved against baseUri
        /// and written back into the caller's options as an absolute URI; an absolute one is left
        /// untouched. If resolution against baseUri also fails, the call throws "Cannot find Custom
        /// print CSS file." before any rendering starts.
        /// </summary>
        internal static byte[] RenderHtml(string html, PdfPrintOptions options = null, HttpLoginCredentials credentials = null, Uri baseUri = null, string source = "")
        {
            Uri absoluteUri = null;
            if (options?.CustomCssUrl != null)
            {
                try
                {
                    try
                    {
                        absoluteUri = new Uri(options.CustomCssUrl);
                    }
                    catch
                    {
                        absoluteUri = new Uri(baseUri, options.CustomCssUrl);
                        options.CustomCssUrl = absoluteUri.AbsoluteUri;
                    }
                }
                catch
                {
                    throw new Exception("Cannot find Custom print CSS file.");
                }
            }

            // Headers and footers are prepared before the job is built, so the options in the job
            // already carry the resolved base URLs. The call allows the external process.
            PrepareHeadersAndFooters(options, baseUri, source);
            return Render(new UniversalRenderJob
            {
                Installation_TempFolderPath = GetTempFolderPath(),
                License_LicenseKey = GetLicenseKey(),
                AbsoluteUri = null,
                Html = html,
                Options = options,
                Credentials = credentials
            }, true);
        }

        /// <summary>
        /// Renders a page URL, using the URL itself as the base for header and footer resolution,
        /// with an empty source text. A null url passes through PrepareHeadersAndFooters, which
        /// returns early, and then fails at url.AbsoluteUri with a NullReferenceException.
        /// </summary>
        internal static byte[] RenderUrl(Uri url, PdfPrintOptions options = null, HttpLoginCredentials credentials = null)
        {
            PrepareHeadersAndFooters(options, url, string.Empty);
            return Render(new UniversalRenderJob
            {
                Installation_TempFolderPath = GetTempFolderPath(),
                License_LicenseKey = GetLicenseKey(),
                AbsoluteUri = url.AbsoluteUri,
                Html = null,
                Options = options,
                Credentials = credentials
            }, true);
        }

        /// <summary>
        /// Watches the rendering process's stderr through a single flag. Render sets NoErrors to
        /// true before attaching the handler, and any line with data turns it false. Null data,
        /// which marks the end of the stream, leaves the flag unchanged. The handler locks on the
        /// sender, so events from the same process are handled one at a time.
        /// </summary>
        private sealed class ErrorMonitor
        {
            public bool NoErrors;

            internal void OnErrorDataReceived(object sender, DataReceivedEventArgs e)
            {
                lock (sender)
                {
                    if (e.Data == null)
                    {
                        return;
                    }

                    try
                    {
                        NoErrors = false;
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
