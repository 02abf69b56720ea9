/*
 * Turns an HTML string or a URL into PDF bytes. It builds a render job and sends it either to a
 * child render process over a named pipe or to an in-process converter. RenderHtml and RenderUrl
 * fix up header, footer and CSS locations on the print options, then pass a job to Render. Render
 * checks the input and the license, then reads failure counters shared under one lock to decide
 * whether the child process may be tried. It renders in process when the child is not allowed,
 * cannot start or returns no bytes. CreateDocument maps print options and credentials onto engine
 * document settings, using the PaperSizes table for named sizes.
 */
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
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using IronPdf.Exceptions;
using IronPdf.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Feeds render jobs into the web kit engine, either through a separate render process or in process.
    /// </summary>
    internal static partial class WebKitRenderDispatcher
    {

        #region Execution Session Crash Prevention

        /// <summary>
        /// Lock object for every counter below; it is a string literal, so any other code locking
        /// an equal literal shares this same monitor.
        /// </summary>
        private static string CrashPreventionLock = "CRASH_PREVENTION_LOCK";
        /// <summary>
        /// Counts child-process renders that returned bytes; once it is above zero, cooldowns
        /// become shorter and the failure limit lower.
        /// </summary>
        internal static long successfulRenderCount = 0;
        /// <summary>
        /// Incremented once per Render call inside the lock, whichever path the render then takes.
        /// </summary>
        internal static long renderCount = 0;
        /// <summary>
        /// Consecutive child-process renders that returned no bytes; reset on a success, when a
        /// cooldown starts and when a cooldown ends. In-process failures never add to it.
        /// </summary>
        internal static long failedRenderCount = 0;
        /// <summary>
        /// While set and still in the future, child-process rendering is skipped; null means no
        /// cooldown is active.
        /// </summary>
        internal static DateTime? cooldownUntil = null;
        /// <summary>
        /// A cooldown starts once the failure count exceeds this value. It starts at 10; after each
        /// cooldown ends it becomes 2 if any render has succeeded, otherwise 5.
        /// </summary>
        internal static int maxFailuresBeforeCooldown = 10;
        /// <summary>
        /// Cached result of AreRenderAssetsInstalled; null until the first check.
        /// </summary>
        private static bool? assetsInstalled = null;

        #endregion

        #region Output Settings


        /// <summary>
        /// Maps each named paper size to the engine's size pair; CreateDocument indexes it
        /// directly, so a size missing here throws KeyNotFoundException there, while Custom is
        /// handled separately and needs no entry.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> PaperSizes = new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>
        {
            { PdfPrintOptions.PdfPaperSize.Letter, new PkPaperSize("A0", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.Legal, new PkPaperSize("A0", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.A4, new PkPaperSize("A1", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.CSheet, new PkPaperSize("A2", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.DSheet, new PkPaperSize("A2", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.ESheet, new PkPaperSize("A3", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.LetterSmall, new PkPaperSize("A0", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Tabloid, new PkPaperSize("A3", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.Ledger, new PkPaperSize("A7", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Statement, new PkPaperSize("Letter", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Executive, new PkPaperSize("Legal", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.A3, new PkPaperSize("A0", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.A4Small, new PkPaperSize("A2", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.A5, new PkPaperSize("A3", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.B4, new PkPaperSize("A3", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.B5, new PkPaperSize("A4", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Folio, new PkPaperSize("A4", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.Quarto, new PkPaperSize("A6", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Standard10x14, new PkPaperSize("A6", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.Standard11x17, new PkPaperSize("A0", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Note, new PkPaperSize("A2", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Number9Envelope, new PkPaperSize("A3", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Number10Envelope, new PkPaperSize("A4", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Number11Envelope, new PkPaperSize("A6", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Number12Envelope, new PkPaperSize("Legal", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Number14Envelope, new PkPaperSize("Tabloid", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.DLEnvelope, new PkPaperSize("Tabloid", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.C5Envelope, new PkPaperSize("Executive", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.C3Envelope, new PkPaperSize("Tabloid", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.C4Envelope, new PkPaperSize("Letter", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.C6Envelope, new PkPaperSize("Legal", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.C65Envelope, new PkPaperSize("Tabloid", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.B4Envelope, new PkPaperSize("Executive", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.B5Envelope, new PkPaperSize("USStandard", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.B6Envelope, new PkPaperSize("Letter", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.ItalyEnvelope, new PkPaperSize("7.0in", "9.25in") },
            { PdfPrintOptions.PdfPaperSize.MonarchEnvelope, new PkPaperSize("Tabloid", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.PersonalEnvelope, new PkPaperSize("12.7cm", "21.6cm") },
            { PdfPrintOptions.PdfPaperSize.USStandardFanfold, new PkPaperSize("Executive", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.GermanStandardFanfold, new PkPaperSize("Letter", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.GermanLegalFanfold, new PkPaperSize("Legal", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.IsoB4, new PkPaperSize("Legal", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.JapanesePostcard, new PkPaperSize("9.9in", "12.04in") },
            { PdfPrintOptions.PdfPaperSize.Standard9x11, new PkPaperSize("9.9in", "12.04in") },
            { PdfPrintOptions.PdfPaperSize.Standard10x11, new PkPaperSize("A6", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.Standard15x11, new PkPaperSize("9.9in", "14.96in") },
            { PdfPrintOptions.PdfPaperSize.InviteEnvelope, new PkPaperSize("9.9in", "14.96in") },
            { PdfPrintOptions.PdfPaperSize.LetterExtra, new PkPaperSize("7.97in", "10.83in") },
            { PdfPrintOptions.PdfPaperSize.LegalExtra, new PkPaperSize("10.24in", "12.8in") },
            { PdfPrintOptions.PdfPaperSize.TabloidExtra, new PkPaperSize("8.27in", "10.24in") },
            { PdfPrintOptions.PdfPaperSize.A4Extra, new PkPaperSize("Legal", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.LetterTransverse, new PkPaperSize("Legal", "Landscape") },
            { PdfPrintOptions.PdfPaperSize.A4Transverse, new PkPaperSize("Executive", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.LetterExtraTransverse, new PkPaperSize("8.31in", "11.14in") },
            { PdfPrintOptions.PdfPaperSize.APlus, new PkPaperSize("8.94in", "10.87in") },
            { PdfPrintOptions.PdfPaperSize.BPlus, new PkPaperSize("10.55in", "12.48in") },
            { PdfPrintOptions.PdfPaperSize.LetterPlus, new PkPaperSize("9.8in", "11.0in") },
            { PdfPrintOptions.PdfPaperSize.A4Plus, new PkPaperSize("9.39in", "11.7in") },
            { PdfPrintOptions.PdfPaperSize.A5Transverse, new PkPaperSize("8.94in", "10.87in") },
            { PdfPrintOptions.PdfPaperSize.B5Transverse, new PkPaperSize("7.97in", "10.83in") },
            { PdfPrintOptions.PdfPaperSize.A3Extra, new PkPaperSize("10.24in", "12.8in") },
            { PdfPrintOptions.PdfPaperSize.A5Extra, new PkPaperSize("Executive", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.B5Extra, new PkPaperSize("Legal", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.A2, new PkPaperSize("Folio", "Portrait") },
            { PdfPrintOptions.PdfPaperSize.A3Transverse, new PkPaperSize("7.99in", "10.83in") },
            { PdfPrintOptions.PdfPaperSize.A3ExtraTransverse, new PkPaperSize("10.59in", "10.59in") },
            { PdfPrintOptions.PdfPaperSize.JapaneseDoublePostcard, new PkPaperSize("7.95in", "10.98in") },
            { PdfPrintOptions.PdfPaperSize.A6, new PkPaperSize("10.5in", "12.4in") },
            { PdfPrintOptions.PdfPaperSize.LetterRotated, new PkPaperSize("9.99in", "11.71in") },
            { PdfPrintOptions.PdfPaperSize.A3Rotated, new PkPaperSize("9.06in", "12.2in") },
            { PdfPrintOptions.PdfPaperSize.A4Rotated, new PkPaperSize("10.55in", "12.48in") },
            { PdfPrintOptions.PdfPaperSize.A5Rotated, new PkPaperSize("7.95in", "10.98in") },
            { PdfPrintOptions.PdfPaperSize.B4JisRotated, new PkPaperSize("8.11in", "10.55in") },
            { PdfPrintOptions.PdfPaperSize.B5JisRotated, new PkPaperSize("8.27in", "10.24in") },
            { PdfPrintOptions.PdfPaperSize.JapanesePostcardRotated, new PkPaperSize("8.27in", "11.7in") },
            { PdfPrintOptions.PdfPaperSize.JapaneseDoublePostcardRotated, new PkPaperSize("8.27in", "10.55in") },
            { PdfPrintOptions.PdfPaperSize.A6Rotated, new PkPaperSize("8.27in", "10.75in") },
            { PdfPrintOptions.PdfPaperSize.B6Jis, new PkPaperSize("9.31in", "6.69in") },
            { PdfPrintOptions.PdfPaperSize.B6JisRotated, new PkPaperSize("11in", "14.17in") },
            { PdfPrintOptions.PdfPaperSize.Standard12x11, new PkPaperSize("5.83in", "8.27in") },
            { PdfPrintOptions.PdfPaperSize.Prc16K, new PkPaperSize("Tabloid", "Tabloid") },
            { PdfPrintOptions.PdfPaperSize.Prc32K, new PkPaperSize("Ledger", "Ledger") },
            { PdfPrintOptions.PdfPaperSize.Prc32KBig, new PkPaperSize("DeviceInfo.usDefaultLetterSmall", "Letter") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber1, new PkPaperSize("Legal", "Legal") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber2, new PkPaperSize("7.79in", "9.25in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber3, new PkPaperSize("8.07in", "10.83in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber4, new PkPaperSize("9.84in", "9.84in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber5, new PkPaperSize("10.24in", "14.65in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber6, new PkPaperSize("10.12in", "14.33in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber7, new PkPaperSize("11in", "17in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber8, new PkPaperSize("Letter", "Letter") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber9, new PkPaperSize("9.27in", "11.62in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber10, new PkPaperSize("Executive", "Executive") },
            { PdfPrintOptions.PdfPaperSize.Prc16KRotated, new PkPaperSize("7.92in", "9.21in") },
            { PdfPrintOptions.PdfPaperSize.Prc32KRotated, new PkPaperSize("6.75in", "9.75in") },
            { PdfPrintOptions.PdfPaperSize.Prc32KBigRotated, new PkPaperSize("5.5in", "8.5in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber1Rotated, new PkPaperSize("7.0in", "9.25in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber2Rotated, new PkPaperSize("8.94in", "13.9in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber3Rotated, new PkPaperSize("9.25in", "14.96in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber4Rotated, new PkPaperSize("10.0in", "11.8in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber5Rotated, new PkPaperSize("11.0in", "15.7in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber6Rotated, new PkPaperSize("8.25in", "13.96in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber7Rotated, new PkPaperSize("10.0in", "7.0in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber8Rotated, new PkPaperSize("12.0in", "11in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber9Rotated, new PkPaperSize("7.83in", "10.55in") },
            { PdfPrintOptions.PdfPaperSize.PrcEnvelopeNumber10Rotated, new PkPaperSize("Legal", "Tabloid") }
        };

        #endregion

        #region Dispatch Jobs

        /// <summary>
        /// Renders a job, in a separate render process where allowed and possible, else in process.
        /// </summary>
        /// <param name="job">The job to dispatch</param>
        /// <param name="allowSeparateProcess">True to allow rendering in a separate render process</param>
        /// <returns>The rendered bytes</returns>
        internal static byte[] Render(UniversalRenderJob job, bool allowSeparateProcess)
        {
            // Set on exactly one of the two return paths, the child-process response or the
            // in-process converter.
            byte[] pdfBytes;

            // Runs before the job is inspected, so it happens even when the job is then rejected.
            RenderEnvironment.Prepare();
            // Built here but used only by the in-process path; the child process receives the
            // whole job as a string instead.
            List<ObjectSettings> objects;
            // HTML wins when both HTML and a URI are present; HTML that is only whitespace counts
            // as absent, so the URI is used.
            if (string.IsNullOrWhiteSpace(job.Html))
            {
                // With neither usable HTML nor a URI, the job is rejected before any license or
                // throttling work.
                if (!string.IsNullOrWhiteSpace(job.AbsoluteUri))
                    objects = new List<ObjectSettings>
                    {
                        new ObjectSettings
                        {
                            PageUrl = job.AbsoluteUri
                        }
                    };
                else
                    throw new DataMisalignedException("Either a URI or HTML string is required by RendererAndEngine.");
            }
            else
                objects = new List<ObjectSettings>
                {
                    new ObjectSettings
                    {
                        HtmlText = job.Html
                    }
                };

            Installation.GetTempFilePath(job.Installation_TempFolderPath);

            // The license is validated only when no license is already active; when validation
            // fails, rendering stops here through IronPdfLicensingException.Throw.
            if (!License.IsLicensed())
                if (!LicenseValidator.IsValid(License.GetLicenseKey(), "LICENSE_SIGNATURE_PLACEHOLDER",
                        typeof(PdfDocument).Assembly))
                    IronPdfLicensingException.Throw(
                        "Please obtain a free IronPdf Pro License by emailing licensing@vendor.example for a license key, then set IronPdf.License.Key=\"Your License Key\" before the first rendering.");

            // Set under the lock and read outside it, so the decision stays fixed for this call
            // even if another thread starts a cooldown meanwhile.
            var notThrottled = true;
            //throttling and renewing combination
            lock (CrashPreventionLock)
            {
                // An expired cooldown is cleared first, so the same call can use the child process
                // again. The limit also tightens, for example from 10 to 2 after any earlier
                // success.
                if (cooldownUntil.HasValue)
                    if (cooldownUntil < DateTime.Now)
                    {
                        failedRenderCount = 0;
                        maxFailuresBeforeCooldown = successfulRenderCount > 0 ? 2 : 5;
                        cooldownUntil = null;
                    }

                // Strictly greater than: with a limit of 10, the eleventh recorded failure makes
                // the next call start a cooldown. That is 1 minute if anything has succeeded, else
                // 8 minutes.
                if (failedRenderCount > maxFailuresBeforeCooldown)
                {
                    failedRenderCount = 0;
                    cooldownUntil = DateTime.Now +
                                    (successfulRenderCount > 0
                                        ? TimeSpan.FromMinutes(1)
                                        : TimeSpan.FromMinutes(8));
                }

                notThrottled = cooldownUntil == null;
                renderCount++;
            }

            // The child process is tried only when the caller allows it, no credentials are
            // attached, no cooldown is active and the executable exists. Otherwise the job goes
            // straight to the in-process render.
            if (allowSeparateProcess && job.Credentials == null && notThrottled && AreRenderAssetsInstalled())
            {
                // Reads stderr events from the child; any output there marks it as not responding.
                var monitor = new ProcessResponseMonitor();
                monitor.IsResponding = true;
                var pipeId = Guid.NewGuid();
                var pipeName = pipeId.ToString();

                // A single-instance, byte-mode pipe with a fresh GUID name, so concurrent renders
                // never share a pipe; the pipe and the process are both disposed when this block
                // ends.
                using (var pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
                using (var process = RenderProcess.Start(pipeName))
                {
                    // A null process skips the child path without counting a failure and falls
                    // through to in-process rendering.
                    if (process != null)
                    {
                        process.ErrorDataReceived += monitor.OnErrorDataReceived;
                        var formatter = new BinaryFormatter();
                        using (var response = new MemoryStream())
                        {
                            try
                            {
                                // Until the first success, the child gets half a second to start,
                                // which leaves it time to write to stderr before the check below.
                                if (successfulRenderCount < 1)
                                    Thread.Sleep(500);
                                if (!monitor.IsResponding)
                                    throw new Exception("Chrome Render Process is Not Responding");
                                // Waits for whichever comes first, the child connecting or the
                                // child exiting. If it exits first, the connection task is still
                                // pending and the attempt is abandoned as not responding.
                                Task connectTask = pipe.WaitForConnectionAsync();
                                Task.WaitAny(connectTask, Task.Run(() => process.WaitForExit()));
                                if (!connectTask.IsCompleted)
                                    throw new Exception("Chrome Render Process is Not Responding");
                                connectTask.Wait();
                                // The job travels as its string form, wrapped by BinaryFormatter;
                                // TestJobSerialization checks the same path.
                                formatter.Serialize(pipe, job.ToString());
                                // Reads until the child closes its end, so the whole PDF is
                                // buffered in memory before the process is stopped.
                                pipe.CopyTo(response);
                                Logger.Log(string.Format("Render process on pipe {0} returned {1} bytes.", pipeName,
                                    response.Length), ConsoleColor.DarkYellow);
                                pipe.Disconnect();
                                // The child is killed after each job rather than reused, and the
                                // wait makes sure it has exited before the pipe and process are
                                // disposed.
                                process.Kill();
                                process.WaitForExit();
                            }
                            catch
                            {
                            }

                            // Every exception above is swallowed, and only the buffer length
                            // decides the result. Bytes copied before a later step failed, such as
                            // the kill, still count as a success.
                            lock (CrashPreventionLock)
                            {
                                // A success resets the consecutive-failure count and returns
                                // straight from inside the lock, skipping the in-process
                                // converter.
                                if (response != null && response.Length > 0)
                                {
                                    failedRenderCount = 0;
                                    successfulRenderCount += 1;
                                    pdfBytes = response.ToArray();
                                    return pdfBytes;
                                }

                                // An empty response counts as one failure, and the job is then
                                // rendered in process below, so the caller still gets a result or
                                // an in-process exception.
                                failedRenderCount += 1;
                            }
                        }
                    }
                }
            }

            // The converter is created per call and disposed in the finally block even when
            // RenderDocument throws; that exception then reaches the caller.
            var converter = Installation.InitializeTempFolderPathAndCreateConverter();
            try
            {
                pdfBytes = RenderDocument(converter, objects, job.Options, job.Credentials);
            }
            finally
            {
                if (converter != null)
                    converter.Dispose();
            }

            return pdfBytes;
        }

        /// <summary>
        /// Renders a job in process.
        /// </summary>
        /// <param name="job">The job to dispatch</param>
        /// <returns>The rendered bytes</returns>
        internal static byte[] RenderInProcess(UniversalRenderJob job)
        {
            // Forces the in-process path; the input, license and throttling steps in Render still
            // run and still advance renderCount.
            return Render(job, false);
        }

        #endregion

        #region Misc

        /// <summary>
        /// Returns the license key from the primary static global license.
        /// </summary>
        internal static string GetLicenseKey()
        {
            return License.GetLicenseKey();
        }

        /// <summary>
        /// Returns the current temporary asset directory.
        /// </summary>
        internal static string GetTempFolderPath()
        {
            return Installation.TempFolderPath;
        }

        /// <summary>
        /// Returns True if the render process executable for this platform is installed. The result is cached.
        /// </summary>
        internal static bool AreRenderAssetsInstalled()
        {
            // Both true and false are cached, so an executable installed after the first check is
            // not seen for the rest of the process lifetime.
            if (assetsInstalled.HasValue)
                return assetsInstalled.Value;
            try
            {
                // Any exception while resolving or testing the path caches false, which sends all
                // later renders to the in-process converter.
                assetsInstalled = File.Exists(RenderProcess.GetExecutablePath());
            }
            catch
            {
                assetsInstalled = false;
            }

            return assetsInstalled.Value;
        }

        #endregion

        #region File Management

        /// <summary>
        /// Checks that a job survives the serialization used to send it to the render process.
        /// </summary>
        /// <param name="job"></param>
        private static void TestJobSerialization(UniversalRenderJob job)
        {
            // Round-trips the job twice: once directly through its string form, and once through
            // BinaryFormatter in memory, as Render does on the pipe. Either step throws if the job
            // cannot be rebuilt.
            var formatter = new BinaryFormatter();
            UniversalRenderJob.FromString(job.ToString());
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, job.ToString());
                // Rewinds the stream so Deserialize reads from the start of what Serialize just
                // wrote.
                stream.Position = 0;
                UniversalRenderJob.FromString((string)formatter.Deserialize(stream));
            }
        }

        /// <summary>
        /// attempts to delete any unused temporary PDF rendering assets older than 15 minutes.
        /// </summary>
        private static void CleanTempFiles()
        {
            // Each folder is handled by DeleteOldFiles, which logs its own errors; this catch only
            // logs anything thrown outside those calls.
            try
            {
                //Clean chrome user profile folders
                DeleteOldFiles(Path.GetTempPath(), "CR_Profile*");
                //Clean BCL zip folders
                DeleteOldFiles(Installation.AssetsFolder, "IronPDF*");
            }
            catch (Exception ex)
            {
                Logger.Log(ex, ConsoleColor.DarkRed);
            }
        }

        private static void DeleteOldFiles(string folder, string pattern)
        {
            try
            {
                // Locks on the interned path string, so callers in this process that pass equal
                // folder strings never delete in the same folder at once.
                lock (string.Intern(folder))
                {
                    // Only top-level names matching the pattern are listed, and of those only .tmp
                    // and .zip files are ever removed.
                    var files = Directory.GetFiles(folder, pattern, SearchOption.TopDirectoryOnly);
                    foreach (var file in files
                        .Where(name =>
                            name.EndsWith(".tmp") ||
                            name.EndsWith(".zip")))
                    {
                        // Age is measured from last access. A file last read 20 minutes ago is
                        // deleted, one read 10 minutes ago is kept.
                        if (File.GetLastAccessTime(file).AddMinutes(15) < DateTime.Now)
                            File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failure ends the loop, so the remaining files in that folder are left
                // for a later call.
                Logger.Log($"IronPDF Could not delete pattern {pattern} cache folder: " + folder, ex,
                    ConsoleColor.DarkRed);
            }
        }

        #endregion

        #region Transforms

        /// <summary>
        /// Takes a PrintOptions object and transforms it into the Webkit document configuration
        /// </summary>
        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions options, HttpLoginCredentials credentials,
            List<ObjectSettings> objects)
        {
            // Null options become defaults here, so every later read of options is safe from null.
            if (options == null)
                options = new PdfPrintOptions();

            // ViewportSize is written as width x height, for example 1024x768. PageOffset is one
            // less than the first page number, so a first page of 1 gives an offset of 0.
            HtmlToPdfDocument document =
                new HtmlToPdfDocument
                {
                    GlobalSettings =
                    {
                        ViewportSize = $"{options.ViewPortWidth}x{options.ViewPortHeight}",
                        ColorMode = options.GrayScale
                            ? GlobalSettings.DocumentColorMode.Grayscale
                            : GlobalSettings.DocumentColorMode.Color,
                        Copies = 1,
                        Collate = false,
                        DPI = options.DPI,
                        ImageQuality = options.JpegQuality,
                        Orientation = options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape
                            ? GlobalSettings.PaperOrientation.Landscape
                            : GlobalSettings.PaperOrientation.Portrait,
                        OutputFormat = GlobalSettings.DocumentOutputFormat.PDF,
                        PageOffset = options.FirstPageNumber - 1,
                        ProduceOutline = false,
                        UseCompression = true,
                        ImageDPI = options.DPI,
                        DocumentTitle = options.Title,

                        PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                            ? new PkPaperSize($"{options.PaperWidth}in", $"{options.PaperHeight}in")
                            : PaperSizes[options.PaperSize], // Pagesize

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
            // Each source object is appended first and then all of them get the same per-object
            // settings in the loop below.
            document.Objects.AddRange(objects);

            foreach (var settings in document.Objects)
            {
                settings.CountPages = true;
                settings.ProduceExternalLinks = true;
                settings.ProduceForms = options.CreatePdfFormsFromHtml;
                settings.ProduceLocalLinks = true;
                // If reading the encoding throws, for example when InputEncoding is null, the
                // engine default encoding is kept.
                try
                {
                    settings.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                }

                settings.WebSettings.LoadImages = true;
                settings.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                settings.WebSettings.PrintMediaType = options.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                settings.WebSettings.UserStyleSheet = options.CustomCssUrl;
                settings.WebSettings.EnablePlugins = false;
                settings.WebSettings.EnableJavascript = options.EnableJavaScript;
                settings.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                settings.LoadSettings.BlockLocalFileAccess = false;
                settings.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Ignore;
                settings.LoadSettings.StopSlowScript = true;
                // Zoom is a percentage, so 150 becomes a factor of 1.5.
                settings.LoadSettings.ZoomFactor = options.Zoom / 100.0;
                settings.LoadSettings.RenderDelay = options.RenderDelay;

                // Header and footer types other than the HTML and simple ones set nothing here,
                // but they still raise the margin below.
                if (options.Footer != null)
                {
                    if (options.Footer is HtmlHeaderFooter footer)
                    {
                        settings.FooterSettings.ContentSpacing = footer.Spacing; //body content margin
                        settings.FooterSettings.UseLineSeparator = footer.DrawDividerLine;
                        settings.FooterSettings.HtmlUrl = footer.BuildHtmlUrl("");
                    }
                    else if (options.Footer is SimpleHeaderFooter _footer)
                    {
                        settings.FooterSettings.UseLineSeparator = _footer.DrawDividerLine;
                        settings.FooterSettings.FontSize = _footer.FontSize;
                        settings.FooterSettings.ContentSpacing = _footer.Spacing;
                        settings.FooterSettings.LeftText = HeaderFooterText.Convert(_footer.LeftText);
                        settings.FooterSettings.RightText = HeaderFooterText.Convert(_footer.RightText);
                        settings.FooterSettings.FontName = _footer.FontFamily;
                        settings.FooterSettings.CenterText = HeaderFooterText.Convert(_footer.CenterText);
                    }

                    // The page margin grows to fit the footer. A bottom margin of 10 with footer
                    // content 25 high becomes 25; a larger margin is kept. The check only raises
                    // the value, so repeating it for each object changes nothing more.
                    var footerHeight = options.Footer.GetContentHeight();
                    if (document.GlobalSettings.Margins.Bottom < footerHeight)
                        document.GlobalSettings.Margins.Bottom = footerHeight;
                }

                if (options.Header != null)
                {
                    if (options.Header is HtmlHeaderFooter header)
                    {
                        settings.HeaderSettings.ContentSpacing = header.Spacing; //body content margin
                        settings.HeaderSettings.UseLineSeparator = header.DrawDividerLine;
                        settings.HeaderSettings.HtmlUrl = header.BuildHtmlUrl("");
                    }
                    else if (options.Header is SimpleHeaderFooter _header)
                    {
                        settings.HeaderSettings.UseLineSeparator = _header.DrawDividerLine;
                        settings.HeaderSettings.FontSize = _header.FontSize;
                        settings.HeaderSettings.ContentSpacing = _header.Spacing;
                        settings.HeaderSettings.LeftText = HeaderFooterText.Convert(_header.LeftText);
                        settings.HeaderSettings.RightText = HeaderFooterText.Convert(_header.RightText);
                        settings.HeaderSettings.FontName = _header.FontFamily;
                        settings.HeaderSettings.CenterText = HeaderFooterText.Convert(_header.CenterText);
                    }

                    // Same rule as the footer, applied to the top margin.
                    var headerHeight = options.Header.GetContentHeight();
                    if (document.GlobalSettings.Margins.Top < headerHeight)
                        document.GlobalSettings.Margins.Top = headerHeight;
                }

                // Cookies and headers are set by key, so a repeated key keeps the last value; POST
                // variables are appended, so repeats are all sent.
                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                        foreach (var cookie in credentials.CustomCookies)
                            settings.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                    // Extra HTTP headers to include in requests
                    if (credentials.CustomHttpHeaders != null)
                        foreach (var httpHeader in credentials.CustomHttpHeaders)
                            settings.LoadSettings.CustomHeaders[httpHeader.Key] = httpHeader.Value;
                    // Extra HTTP POST variables to send in the request
                    if (credentials.CustomPostVariables != null)
                        foreach (var formValue in credentials.CustomPostVariables)
                            settings.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = false,
                                Name = formValue.Key,
                                Value = formValue.Value
                            });
                    if (credentials.NetworkUsername != null)
                        settings.LoadSettings.Username = credentials.NetworkUsername;
                    if (credentials.NetworkPassword != null)
                        settings.LoadSettings.Password = credentials.NetworkPassword;

                    // The cookie jar is global rather than per object. It is turned on when
                    // cookies are enabled, a login form is set or at least one custom cookie
                    // exists.
                    if (credentials.EnableCookies || credentials.LoginFormUrl != null ||
                        (credentials.CustomCookies != null && credentials.CustomCookies.Count > 0))
                        document.GlobalSettings.CookieJar = credentials.CookieJarPath;

                    // A proxy that is null, empty or only whitespace leaves the engine default.
                    if (!string.IsNullOrWhiteSpace(credentials.Proxy)) settings.LoadSettings.Proxy =
                        credentials.Proxy;
                }
            }

            return document;
        }

        /// <summary>
        /// Take login credentials and produce an object for the web kit login mechanism.
        /// </summary>
        private static HtmlToPdfDocument CreateLoginDocument(HttpLoginCredentials credentials)
        {
            // Builds a one-object document that loads the login form URL and posts the login
            // variables to it as plain, non-file values.
            var document = new HtmlToPdfDocument();

            var loginObject = new ObjectSettings();
            // LoginFormUrl must be set, since its AbsoluteUri is read with no null check.
            loginObject.PageUrl = credentials.LoginFormUrl.AbsoluteUri;
            if (credentials.LoginFormPostVariables != null)
                foreach (var postVariable in credentials.LoginFormPostVariables)
                    loginObject.LoadSettings.PostItems.Add(new PostItem { IsFile = false, Name = postVariable.Key, Value = postVariable.Value });

            document.Objects.Add(loginObject);

            return document;
        }

        /// <summary>
        /// Downloads a remote file and converts it to a temporary local URI. Returns the URI to the temporary file.
        /// </summary>
        private static Uri DownloadToTempFile(Uri url)
        {
            // GetTempFileName creates an empty file with a unique name, which the download then
            // overwrites; the caller must delete it.
            var tempFile = Path.GetTempFileName();

            using (var client = new WebClient())
            {
                // A failed download throws and leaves the empty temp file behind.
                client.DownloadFile(url, tempFile);
            }

            return new Uri(tempFile);
        }

        /// <summary>
        /// Before rendering we need to attach resources and base urls to html headers and footers
        /// </summary>
        private static void AttachHeaderFooterResources(PdfPrintOptions options, Uri uRIOfSourceDoc, string header)
        {
            // Both guards return without touching the header or footer, so without a source URI
            // their base URLs stay as they are.
            if (uRIOfSourceDoc == null)
                return;


            if (options == null)
                return;


            if (options.Header is HtmlHeaderFooter)
            {
                // Gives the HTML header the shared resources string and the custom CSS location,
                // so it renders with the same assets as the body.
                var headerHtml = options.Header as HtmlHeaderFooter;
                headerHtml.ChromPdfResourcesHeader = header;

                // If setting the CSS path throws, the exception is ignored and the base URL is
                // still resolved.
                try
                {
                    headerHtml.CustomCssFilePath = options.CustomCssUrl;
                }
                catch
                {
                }


                // Base URL rules: blank takes the source document URI, a relative path is resolved
                // against the current directory. For example, assets with the current directory
                // C:\site becomes the file URI of C:\site\assets.
                if (string.IsNullOrWhiteSpace(headerHtml.BaseUrl))
                    headerHtml.BaseUrl = uRIOfSourceDoc.AbsoluteUri;
                else if (!Uri.IsWellFormedUriString(headerHtml.BaseUrl, UriKind.Absolute))
                    headerHtml.BaseUrl = new Uri(Path.GetFullPath(headerHtml.BaseUrl)).AbsoluteUri;
                // A file URI naming an existing directory gets a trailing slash, so relative links
                // resolve inside that folder rather than beside it.
                if (Uri.IsWellFormedUriString(headerHtml.BaseUrl, UriKind.Absolute))
                    if (headerHtml.BaseUrl.StartsWith("file://"))
                        if (!headerHtml.BaseUrl.EndsWith("/"))
                            if (Directory.Exists(new Uri(headerHtml.BaseUrl).LocalPath))
                                headerHtml.BaseUrl = headerHtml.BaseUrl + "/";
            }


            // Same steps as for the header, applied to an HTML footer.
            if (options.Footer is HtmlHeaderFooter)
            {
                var footerHtml = options.Footer as HtmlHeaderFooter;
                footerHtml.ChromPdfResourcesHeader = header;

                try
                {
                    footerHtml.CustomCssFilePath = options.CustomCssUrl;
                }
                catch
                {
                }


                if (string.IsNullOrWhiteSpace(footerHtml.BaseUrl))
                    footerHtml.BaseUrl = uRIOfSourceDoc.AbsoluteUri;
                else if (!Uri.IsWellFormedUriString(footerHtml.BaseUrl, UriKind.Absolute))
                    footerHtml.BaseUrl = new Uri(Path.GetFullPath(footerHtml.BaseUrl)).AbsoluteUri;
                if (Uri.IsWellFormedUriString(footerHtml.BaseUrl, UriKind.Absolute))
                    if (footerHtml.BaseUrl.StartsWith("file://"))
                        if (!footerHtml.BaseUrl.EndsWith("/"))
                            if (Directory.Exists(new Uri(footerHtml.BaseUrl).LocalPath))
                                footerHtml.BaseUrl = footerHtml.BaseUrl + "/";
            }
        }

        #endregion

        #region Conversions

        /// <summary>
        /// Renders HTML as a PDF.
        /// </summary>
        /// <param name="Html">as a string</param>
        /// <param name="options">Print options</param>
        /// <param name="credentials">Login credentials</param>
        /// <param name="rootUrl">Base url for relative resources</param>
        /// <param name="resourcesHeader">Resources attached to html headers and footers</param>
        /// <returns>an array of bytes containing a PDF binary.</returns>
        internal static byte[] RenderHtml(string Html, PdfPrintOptions options = null, HttpLoginCredentials credentials = null,
            Uri rootUrl = null, string resourcesHeader = "")
        {
            // A CSS URL is first parsed as absolute. If that throws, it is resolved against
            // rootUrl and written back to the caller's options, so a value like styles/main.css
            // becomes absolute.
            if (options != null && options.CustomCssUrl != null)
            {
                Uri cssUri = null;
                try
                {
                    try
                    {
                        cssUri = new Uri(options.CustomCssUrl);
                    }
                    catch
                    {
                        // With a null rootUrl this constructor throws too, and the outer catch
                        // turns that into the relative-to-root error below.
                        cssUri = new Uri(rootUrl, options.CustomCssUrl);
                        options.CustomCssUrl = cssUri.AbsoluteUri;
                    }
                }
                catch
                {
                    throw new Exception("Custom Css Urls must be relative to source document root.");
                }
            }

            // Runs after the CSS fix, so headers and footers receive the resolved CSS URL.
            AttachHeaderFooterResources(options, rootUrl, resourcesHeader);
            // Sends an HTML job with no URI, so Render takes the HTML branch, with the child
            // process allowed.
            return Render(new UniversalRenderJob
            {
                Installation_TempFolderPath = GetTempFolderPath(),
                License_LicenseKey = GetLicenseKey(),
                AbsoluteUri = null,
                Html = Html,
                Options = options,
                Credentials = credentials
            }, true);
        }

        /// <summary>
        /// Renders a remote URL as a PDF.
        /// </summary>
        /// <param name="url">The url to render</param>
        /// <param name="printOptions">Print options</param>
        /// <param name="credentials">Login credentials</param>
        /// <returns>an array of bytes containing a PDF binary.</returns>
        internal static byte[] RenderUrl(Uri url, PdfPrintOptions printOptions = null, HttpLoginCredentials credentials = null)
        {
            // The page URL becomes the default base for HTML headers and footers; url must not be
            // null, since its AbsoluteUri is read below.
            AttachHeaderFooterResources(printOptions, url, "");
            return Render(new UniversalRenderJob
            {
                Installation_TempFolderPath = GetTempFolderPath(),
                License_LicenseKey = GetLicenseKey(),
                AbsoluteUri = url.AbsoluteUri,
                Html = null,
                Options = printOptions,
                Credentials = credentials
            }, true);
        }

        #endregion

        /// <summary>
        /// Tracks whether a render child has written to stderr; Render checks it once, after the
        /// optional startup delay.
        /// </summary>
        private sealed class ProcessResponseMonitor
        {
            /// <summary>
            /// Set to true by Render before the handler is attached; only the handler changes it.
            /// </summary>
            public bool IsResponding;

            /// <summary>
            /// Any non-null stderr line marks the child as not responding, and nothing sets it
            /// back. A null line only marks the end of the stream and leaves the flag as it is.
            /// </summary>
            internal void OnErrorDataReceived(object sender, DataReceivedEventArgs e)
            {
                // Locks on the sending process object, so events raised by the same process are
                // handled one at a time.
                lock (sender)
                {
                    if (e.Data != null)
                    {
                        try
                        {
                            IsResponding = false;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
    }
}
