/*
 * Turns an HTML string or a URL into PDF bytes, first through a child process reached over a named
 * pipe and otherwise in-process through a converter. The HTML and URL overloads resolve the CSS
 * address and header and footer base URLs, pack everything into a render job and pass it to
 * ExecuteOperationRemote(job, isAPI). That method checks licensing and consults shared failure
 * counters that can pause the child-process path for a while. It falls back to ExecuteCommand when
 * that path is skipped or returns no bytes. BuildNativeFileInput maps print options and login
 * credentials onto a converter document, using the paper-size table. The counters and the cooldown
 * time are static, shared by all callers and guarded by one lock, and the install check is cached
 * in a static field.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// Renders HTML to PDF, in a separate headless process where possible.
    /// </summary>
    internal static partial class HeadlessMethods
    {
        /// <summary>
        /// Lock object that guards the request counters, allowedFailures and restartTime, so the
        /// cooldown decision and the counter updates happen as one unit across threads.
        /// </summary>
        private static string lockObject = "";
        /// <summary>
        /// Number of child-process renders that returned bytes. Any value above zero shortens the
        /// cooldown and the later failure threshold, and it also skips the start-up pause.
        /// </summary>
        internal static long successfulRequests;
        /// <summary>
        /// Incremented once per call to the core render method, whichever path renders the job.
        /// </summary>
        internal static long totalRequests;
        /// <summary>
        /// Failed child-process attempts since the last success or reset. When it exceeds
        /// allowedFailures, the child-process path is paused.
        /// </summary>
        internal static long failedRequests;
        /// <summary>
        /// While non-null, the child-process path is skipped. The first call at or after this time
        /// clears it and resets the counters.
        /// </summary>
        internal static DateTime? restartTime;
        /// <summary>
        /// Failure threshold. It starts at 10, so the check after the 11th recorded failure trips
        /// the cooldown. After each cooldown it drops to 2, or to 5 if no render has yet succeeded.
        /// </summary>
        internal static int allowedFailures = 10;
        /// <summary>
        /// Cached result of GetWkhtmltopdfExeExists. Null means the executable path has not been
        /// checked yet.
        /// </summary>
        private static bool? IsHeadlessInstalled;

        /// <summary>
        /// Maps each named paper size to a width and height string pair that is passed to the
        /// converter unchanged. Custom is absent from the table and is built from the custom width
        /// and height in BuildNativeFileInput. Any size missing here makes the dictionary indexer
        /// throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, Engines.WebKit.Settings.PkPaperSize> Paper_Sizes =
            new Dictionary<PdfPrintOptions.PdfPaperSize, Engines.WebKit.Settings.PkPaperSize>
            {
                { PdfPrintOptions.PdfPaperSize.A0, new Engines.WebKit.Settings.PkPaperSize("33.1","46.8")},
                { PdfPrintOptions.PdfPaperSize.A1, new Engines.WebKit.Settings.PkPaperSize("23.4","33.1")},
                { PdfPrintOptions.PdfPaperSize.A2, new Engines.WebKit.Settings.PkPaperSize("16.5","23.4")},
                { PdfPrintOptions.PdfPaperSize.A3, new Engines.WebKit.Settings.PkPaperSize("11.75","16.5")},
                { PdfPrintOptions.PdfPaperSize.A4, new Engines.WebKit.Settings.PkPaperSize("8.3","11.7")},
                { PdfPrintOptions.PdfPaperSize.A5, new Engines.WebKit.Settings.PkPaperSize("5.83","8.27")},
                { PdfPrintOptions.PdfPaperSize.Letter, new Engines.WebKit.Settings.PkPaperSize("8.5","11")},
                { PdfPrintOptions.PdfPaperSize.Legal, new Engines.WebKit.Settings.PkPaperSize("8.5","14")},
                { PdfPrintOptions.PdfPaperSize.A3Extra, new Engines.WebKit.Settings.PkPaperSize("13.07","17.32")},
                { PdfPrintOptions.PdfPaperSize.NA1025x750mm, new Engines.WebKit.Settings.PkPaperSize("10.04","29.53")},
                { PdfPrintOptions.PdfPaperSize.B0, new Engines.WebKit.Settings.PkPaperSize("11.7","15.8")},
                { PdfPrintOptions.PdfPaperSize.B1, new Engines.WebKit.Settings.PkPaperSize("27.17","19.2")},
                { PdfPrintOptions.PdfPaperSize.B10, new Engines.WebKit.Settings.PkPaperSize("1.22","1.73")},
                { PdfPrintOptions.PdfPaperSize.B2, new Engines.WebKit.Settings.PkPaperSize("14.3","17.2")},
                { PdfPrintOptions.PdfPaperSize.B3, new Engines.WebKit.Settings.PkPaperSize("13.9","9.84")},
                { PdfPrintOptions.PdfPaperSize.B4, new Engines.WebKit.Settings.PkPaperSize("9.8","13.9130")},
                { PdfPrintOptions.PdfPaperSize.B5, new Engines.WebKit.Settings.PkPaperSize("8.15","11.65")},
                { PdfPrintOptions.PdfPaperSize.B6, new Engines.WebKit.Settings.PkPaperSize("6.93","4.9213")},
                { PdfPrintOptions.PdfPaperSize.B7, new Engines.WebKit.Settings.PkPaperSize("4.1017","6.93")},
                { PdfPrintOptions.PdfPaperSize.B8, new Engines.WebKit.Settings.PkPaperSize("6.45","8.86")},
                { PdfPrintOptions.PdfPaperSize.B9, new Engines.WebKit.Settings.PkPaperSize("5.66","8.22")},
                { PdfPrintOptions.PdfPaperSize.B4JIS, new Engines.WebKit.Settings.PkPaperSize("10.12","14.33")},
                { PdfPrintOptions.PdfPaperSize.C3, new Engines.WebKit.Settings.PkPaperSize("12.78","18.03")},
                { PdfPrintOptions.PdfPaperSize.C4, new Engines.WebKit.Settings.PkPaperSize("9.016","12.78")},
                { PdfPrintOptions.PdfPaperSize.C65, new Engines.WebKit.Settings.PkPaperSize("17.08","22.56")},
                { PdfPrintOptions.PdfPaperSize.C6C5, new Engines.WebKit.Settings.PkPaperSize("17.05","18.03")},
                { PdfPrintOptions.PdfPaperSize.DLEnvelope, new Engines.WebKit.Settings.PkPaperSize("8.66","4.33")},
                { PdfPrintOptions.PdfPaperSize.DLEnvelopeROTATED, new Engines.WebKit.Settings.PkPaperSize("8.66","4.33")},
                { PdfPrintOptions.PdfPaperSize.EA3, new Engines.WebKit.Settings.PkPaperSize("13.07","18.26")},
                { PdfPrintOptions.PdfPaperSize.Executive, new Engines.WebKit.Settings.PkPaperSize("8.55","13.04")},
                { PdfPrintOptions.PdfPaperSize.Folio, new Engines.WebKit.Settings.PkPaperSize("8.5","14")},
                { PdfPrintOptions.PdfPaperSize.GermanLegalFanfold, new Engines.WebKit.Settings.PkPaperSize("8.27","14.17")},
                { PdfPrintOptions.PdfPaperSize.GermanStandardFanfold, new Engines.WebKit.Settings.PkPaperSize("8.27","12.01")},
                { PdfPrintOptions.PdfPaperSize.InviteEnvelope, new Engines.WebKit.Settings.PkPaperSize("8.66","8.66")},
                { PdfPrintOptions.PdfPaperSize.ISO_B4, new Engines.WebKit.Settings.PkPaperSize("9.84","13.86")},
                { PdfPrintOptions.PdfPaperSize.Ledger, new Engines.WebKit.Settings.PkPaperSize("17","11")},
                { PdfPrintOptions.PdfPaperSize.NA_10x15, new Engines.WebKit.Settings.PkPaperSize("4.1","6")},
                { PdfPrintOptions.PdfPaperSize.NA_10x14, new Engines.WebKit.Settings.PkPaperSize("4.0157","5.7480")},
                { PdfPrintOptions.PdfPaperSize.NA_11x17, new Engines.WebKit.Settings.PkPaperSize("8.27","11.69")},
                { PdfPrintOptions.PdfPaperSize.NA_9x11, new Engines.WebKit.Settings.PkPaperSize("3.8976","4.4882")},
                { PdfPrintOptions.PdfPaperSize.NA_9x12, new Engines.WebKit.Settings.PkPaperSize("3.8976","4.7244")},
                { PdfPrintOptions.PdfPaperSize.NA_Letter_Extra, new Engines.WebKit.Settings.PkPaperSize("16.8070","16.8070")},
                { PdfPrintOptions.PdfPaperSize.Note_8_starx10_star, new Engines.WebKit.Settings.PkPaperSize("3.23","7.46")},
                { PdfPrintOptions.PdfPaperSize.Personal, new Engines.WebKit.Settings.PkPaperSize("3.625","6.5")},
                { PdfPrintOptions.PdfPaperSize.PRC10Envelope, new Engines.WebKit.Settings.PkPaperSize("6.53","9.37")},
                { PdfPrintOptions.PdfPaperSize.PRC10EnvelopeROTATED, new Engines.WebKit.Settings.PkPaperSize("15.08","19.21")},
                { PdfPrintOptions.PdfPaperSize.PRC16K, new Engines.WebKit.Settings.PkPaperSize("6.13","8.58")},
                { PdfPrintOptions.PdfPaperSize.PRC16KROTATED, new Engines.WebKit.Settings.PkPaperSize("6.13","8.58")},
                { PdfPrintOptions.PdfPaperSize.Quarto, new Engines.WebKit.Settings.PkPaperSize("8.5","11")},
                { PdfPrintOptions.PdfPaperSize.Statement, new Engines.WebKit.Settings.PkPaperSize("5.5","8.5")},
                { PdfPrintOptions.PdfPaperSize.Tabloid, new Engines.WebKit.Settings.PkPaperSize("11","17")},
                { PdfPrintOptions.PdfPaperSize.Tabloid_Extra, new Engines.WebKit.Settings.PkPaperSize("11.6929","18.2677")},
                { PdfPrintOptions.PdfPaperSize.JapaneseDoubleHagaki, new Engines.WebKit.Settings.PkPaperSize("7.2047","5.8268")},
                { PdfPrintOptions.PdfPaperSize.FLSCINot100298mm, new Engines.WebKit.Settings.PkPaperSize("8.2677","13.1102")},
                { PdfPrintOptions.PdfPaperSize.Super_B, new Engines.WebKit.Settings.PkPaperSize("13","19.2")},
                { PdfPrintOptions.PdfPaperSize.NA_Letter, new Engines.WebKit.Settings.PkPaperSize("8.5","11")},
                { PdfPrintOptions.PdfPaperSize.EP5Fin, new Engines.WebKit.Settings.PkPaperSize("7.5","9.8425")},
                { PdfPrintOptions.PdfPaperSize.NA_Executive, new Engines.WebKit.Settings.PkPaperSize("7.25","10.5")},
                { PdfPrintOptions.PdfPaperSize.A4_Plus, new Engines.WebKit.Settings.PkPaperSize("8.2677","12.9134")},
                { PdfPrintOptions.PdfPaperSize.C_sheet, new Engines.WebKit.Settings.PkPaperSize("17","22")},
                { PdfPrintOptions.PdfPaperSize.D_sheet, new Engines.WebKit.Settings.PkPaperSize("22","34")},
                { PdfPrintOptions.PdfPaperSize.E_sheet, new Engines.WebKit.Settings.PkPaperSize("34","44")},
                { PdfPrintOptions.PdfPaperSize.F_sheet, new Engines.WebKit.Settings.PkPaperSize("28","40")},
                { PdfPrintOptions.PdfPaperSize.EU_A4, new Engines.WebKit.Settings.PkPaperSize("8.2677","11.6929")},
                { PdfPrintOptions.PdfPaperSize.APA4, new Engines.WebKit.Settings.PkPaperSize("8.2677","12.9921")},
                { PdfPrintOptions.PdfPaperSize.EU_Quarto, new Engines.WebKit.Settings.PkPaperSize("8.2677","10.8267")},
                { PdfPrintOptions.PdfPaperSize.NA_Quarto, new Engines.WebKit.Settings.PkPaperSize("8.5","10.8267")},
                { PdfPrintOptions.PdfPaperSize.NA_10x13, new Engines.WebKit.Settings.PkPaperSize("4.0157","5.1181")},
                { PdfPrintOptions.PdfPaperSize.A55, new Engines.WebKit.Settings.PkPaperSize("0.72","0.97")},
                { PdfPrintOptions.PdfPaperSize.A65, new Engines.WebKit.Settings.PkPaperSize("0.46","0.69")},
                { PdfPrintOptions.PdfPaperSize.A6C5, new Engines.WebKit.Settings.PkPaperSize("17.15","13.81")},
                { PdfPrintOptions.PdfPaperSize.ARCHA_Size, new Engines.WebKit.Settings.PkPaperSize("12","18")},
                { PdfPrintOptions.PdfPaperSize.ARCHB_Size, new Engines.WebKit.Settings.PkPaperSize("18","24")},
                { PdfPrintOptions.PdfPaperSize.ARCHD_Size, new Engines.WebKit.Settings.PkPaperSize("24","36")},
                { PdfPrintOptions.PdfPaperSize.ARCHE1_Size, new Engines.WebKit.Settings.PkPaperSize("30","42")},
                { PdfPrintOptions.PdfPaperSize.ARCHE_Size, new Engines.WebKit.Settings.PkPaperSize("36","48")},
                { PdfPrintOptions.PdfPaperSize.EU_B0, new Engines.WebKit.Settings.PkPaperSize("40.55","57.32")},
                { PdfPrintOptions.PdfPaperSize.EU_B1, new Engines.WebKit.Settings.PkPaperSize("28.7","40.55")},
                { PdfPrintOptions.PdfPaperSize.EU_B10, new Engines.WebKit.Settings.PkPaperSize("1.23","1.73")},
                { PdfPrintOptions.PdfPaperSize.EU_B2, new Engines.WebKit.Settings.PkPaperSize("20.24","28.7")},
                { PdfPrintOptions.PdfPaperSize.EU_B3, new Engines.WebKit.Settings.PkPaperSize("14.33","20.24")},
                { PdfPrintOptions.PdfPaperSize.EU_B4, new Engines.WebKit.Settings.PkPaperSize("9.84","13.86")},
                { PdfPrintOptions.PdfPaperSize.EU_B5, new Engines.WebKit.Settings.PkPaperSize("6.93","9.84")},
                { PdfPrintOptions.PdfPaperSize.EU_B6, new Engines.WebKit.Settings.PkPaperSize("4.92","6.93")},
                { PdfPrintOptions.PdfPaperSize.EU_B7, new Engines.WebKit.Settings.PkPaperSize("8.66","4.92")},
                { PdfPrintOptions.PdfPaperSize.EU_B8, new Engines.WebKit.Settings.PkPaperSize("6.45","8.86")},
                { PdfPrintOptions.PdfPaperSize.EU_B9, new Engines.WebKit.Settings.PkPaperSize("5.67","8.27")},
                { PdfPrintOptions.PdfPaperSize.C0, new Engines.WebKit.Settings.PkPaperSize("22.44","31.73")},
                { PdfPrintOptions.PdfPaperSize.C10, new Engines.WebKit.Settings.PkPaperSize("1.14","1.61")},
                { PdfPrintOptions.PdfPaperSize.C1, new Engines.WebKit.Settings.PkPaperSize("15.49","22.44")},
                { PdfPrintOptions.PdfPaperSize.C2, new Engines.WebKit.Settings.PkPaperSize("11.34","16.38")},
                { PdfPrintOptions.PdfPaperSize.C5, new Engines.WebKit.Settings.PkPaperSize("8.27","6.38")},
                { PdfPrintOptions.PdfPaperSize.C6, new Engines.WebKit.Settings.PkPaperSize("6.38","4.49")},
                { PdfPrintOptions.PdfPaperSize.C7, new Engines.WebKit.Settings.PkPaperSize("4.488","6.3811")},
                { PdfPrintOptions.PdfPaperSize.C7C6, new Engines.WebKit.Settings.PkPaperSize("17.1","4.5")},
                { PdfPrintOptions.PdfPaperSize.C8, new Engines.WebKit.Settings.PkPaperSize("4.49","2.85")},
                { PdfPrintOptions.PdfPaperSize.EU_C9, new Engines.WebKit.Settings.PkPaperSize("3.19","4.49")},
                { PdfPrintOptions.PdfPaperSize.COReport, new Engines.WebKit.Settings.PkPaperSize("11","17")},
                { PdfPrintOptions.PdfPaperSize.DL, new Engines.WebKit.Settings.PkPaperSize("8.66","4.33")},
                { PdfPrintOptions.PdfPaperSize.DLROTATED, new Engines.WebKit.Settings.PkPaperSize("8.66","4.33")},
                { PdfPrintOptions.PdfPaperSize.ExecutiveStandard1840, new Engines.WebKit.Settings.PkPaperSize("7.25","10.5")},
                { PdfPrintOptions.PdfPaperSize.ExecutiveStandard2641, new Engines.WebKit.Settings.PkPaperSize("7.25","10.5")},
                { PdfPrintOptions.PdfPaperSize.EuroPostcard, new Engines.WebKit.Settings.PkPaperSize("5.8268","4.1339")},
                { PdfPrintOptions.PdfPaperSize.FolioSP, new Engines.WebKit.Settings.PkPaperSize("8.25","13")},
                { PdfPrintOptions.PdfPaperSize.InvitationCard, new Engines.WebKit.Settings.PkPaperSize("5.5","8.66")},
                { PdfPrintOptions.PdfPaperSize.ISO_B0, new Engines.WebKit.Settings.PkPaperSize("40.55","57.32")}
            };

        /// <summary>
        /// Renders one job and returns the PDF bytes. It uses the child process when isAPI is true,
        /// there are no credentials, no cooldown is active and the executable exists. Otherwise, or
        /// when that attempt yields no bytes, it renders in-process.
        /// </summary>
        internal static byte[] ExecuteOperationRemote( Threading.UniversalRenderJob job, bool isAPI)
        {
            // Random GUID string that names both the pipe and the child process started for this
            // request, so the two can find each other.
            string requestGuid;
            Dependencies.Initialize();
            System.Collections.Generic.List<Engines.WebKit.Settings.ObjectSettings> objectSettingsList = null;
            // HTML takes precedence: when both Html and AbsoluteUri are set, only the HTML is
            // rendered. This list is used only by the in-process fallback below.
            if (!string.IsNullOrWhiteSpace(job.Html))
            {
                objectSettingsList =
                    new System.Collections.Generic.List<Engines.WebKit.Settings.ObjectSettings>(new[]
                    {
                        new Engines.WebKit.Settings.ObjectSettings
                        {
                            HtmlText = job.Html
                        }
                    });
            }
            else if (!string.IsNullOrWhiteSpace(job.AbsoluteUri))
            {
                objectSettingsList =
                    new System.Collections.Generic.List<Engines.WebKit.Settings.ObjectSettings>(new[]
                    {
                        new Engines.WebKit.Settings.ObjectSettings
                        {
                            PageUrl = job.AbsoluteUri
                        }
                    });
            }
            else
            {
                // Reached only when both Html and AbsoluteUri are null or whitespace.
                throw new DataMisalignedException("Cannot use HTML and URI at same time - pick one");
            }


            Installation.SetWkPdfExePath(job.Installation_TempFolderPath);

            // When no license is already active, the stored key is validated for this assembly,
            // and an invalid key stops the render with a licensing exception.
            if (License.IsLicensed() == false)
            {
                if (LicenseValidator.IsValidLicenseKey(License.GetLicenseKey(), "IRONPDF.WWW.IRONSOFTWARE.COM", typeof(PdfDocument).Assembly) == false)
                {
                    Exceptions.IronPdfLicensingException.Throw("Can't activate IronPDF. License key is not valid for current domain.");
                }
            }

            var remoteAvailable = true;
            // Cooldown state is read and updated under the shared lock so that concurrent calls
            // agree on whether the child process may be used.
            lock (lockObject)
            {
                if (restartTime != null)
                {
                    // Cooldown expired: clear it and tighten the threshold. With earlier successes
                    // only 3 failures (3 > 2) will trip the next pause, and without any successes
                    // 6 failures (6 > 5) will.
                    if (restartTime.Value <= DateTime.Now)
                    {
                        failedRequests = 0;
                        allowedFailures =
                            successfulRequests > 0 ? 2 : 5;
                        restartTime = null;
                    }
                }

                // Trip the breaker: pause the child-process path for 1 minute if any render has
                // succeeded, or for 30 minutes otherwise. For example, with 0 successes the 11th
                // failure leads to a 30-minute pause on the next call.
                if (failedRequests > allowedFailures)
                {
                    failedRequests = 0;
                    restartTime = DateTime.Now +
                                  (successfulRequests > 0
                                      ? TimeSpan.FromMinutes(1)
                                      : TimeSpan.FromMinutes(30));
                }

                // False whenever a cooldown is pending, including one set a moment ago. The job
                // then goes straight to the in-process converter.
                remoteAvailable = restartTime == null;
                totalRequests += 1;
            }

            // Credentials disable the child-process path, so cookies, headers and proxies are
            // handled only by the in-process converter, which receives job.Credentials.
            if (isAPI && job.Credentials == null && remoteAvailable && GetWkhtmltopdfExeExists())
            {
                bool ProcessErrored = false;
                requestGuid = System.Guid.NewGuid().ToString();

                // A single-instance, asynchronous byte pipe named after the GUID. It must exist
                // before the child process starts so the child can connect. Both the pipe and the
                // process are disposed when the block exits, including on the early return.
                using (var pipeServer = new System.IO.Pipes.NamedPipeServerStream(requestGuid,
                    System.IO.Pipes.PipeDirection.InOut, 1, System.IO.Pipes.PipeTransmissionMode.Byte,
                    System.IO.Pipes.PipeOptions.Asynchronous))
                using (var headlessProcess = HeadlessProcess.Start(requestGuid))
                {
                    // A null process skips straight to the in-process fallback without counting a
                    // failure.
                    if (headlessProcess != null)
                    {
                        // Any line the child writes to standard error marks the start as failed.
                        // The flag is only checked once, before waiting for the pipe connection.
                        headlessProcess.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e)
                        {
                            lock (sender)
                            {
                                if (e.Data != null)
                                {
                                    try
                                    {
                                        ProcessErrored = true;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        };

                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                        // Collects everything the child sends back. Its length alone decides
                        // success below.
                        using (var returnStream = new MemoryStream())
                        {
                            try
                            {
                                // Before the first success ever, wait briefly so that early error
                                // output from the child can set ProcessErrored before it is
                                // checked.
                                if (successfulRequests < 1)
                                {
                                    System.Threading.Thread.Sleep(100);
                                }

                                if (ProcessErrored)
                                {
                                    throw new Exception("Headless Chrome process did not start");
                                }

                                var connectTask = pipeServer.WaitForConnectionAsync();
                                // Waits for whichever happens first, the child connecting to the
                                // pipe or the child exiting. Without the exit task, a child that
                                // dies early would leave this call blocked forever on the
                                // connection.
                                System.Threading.Tasks.Task.WaitAny(connectTask, System.Threading.Tasks.Task.Run(() => headlessProcess.WaitForExit()));
                                // The child exited without connecting. The throw lands in the
                                // catch below and the attempt counts as a failure.
                                if (!connectTask.IsCompleted)
                                {
                                    throw new Exception("Headless Chrome process did not start");
                                }
                                connectTask.Wait();

                                // The job travels as its ToString() text, wrapped by
                                // BinaryFormatter as a serialized string.
                                binaryFormatter.Serialize(pipeServer,
                                    job.ToString());

                                // Reads until the child closes its end of the pipe, so the whole
                                // PDF is in memory before the process is stopped.
                                pipeServer.CopyTo(returnStream);

                                Logger.Log($"{requestGuid}: End  Stream Size: {returnStream.Length}", ConsoleColor.DarkYellow);

                                pipeServer.Disconnect();

                                // The child is killed, not left to exit on its own, and
                                // WaitForExit makes sure it is gone before the using blocks
                                // dispose it.
                                headlessProcess.Kill();

                                headlessProcess.WaitForExit();
                            }
                            catch
                            {
                                // ignored
                            }

                            lock (lockObject)
                            {
                                // A non-empty stream is a success: the failure streak resets and
                                // the bytes are returned. An empty stream records one failure and
                                // falls through to the in-process renderer.
                                if (returnStream != null && returnStream.Length > 0)
                                {
                                    failedRequests = 0;
                                    successfulRequests += 1;
                                    var array = returnStream.ToArray();
                                    return array;
                                }

                                failedRequests += 1;
                            }
                        }
                    }
                }
            }

            // In-process fallback. A new converter is created per call and disposed in finally
            // even when ExecuteCommand throws.
            Engines.WebKit.Contracts.IConverter initiator = Installation.InitializeTempFolderPathAndCreateConverter();
            try
            {
                return ExecuteCommand(initiator,
                        objectSettingsList,
                        job.Options,
                        job.Credentials);
            }
            finally
            {
                if(initiator != null)
                    initiator.Dispose();
            }
        }

        /// <summary>
        /// Calls with isAPI false, so the job always renders in-process.
        /// </summary>
        internal static byte[] ExecuteOperationRemote(Threading.UniversalRenderJob job)
        {
            return ExecuteOperationRemote(job, false);
        }

        internal static string GetLicenseKey()
        {
            return License.GetLicenseKey();
        }

        internal static string GetTempFolderPath()
        {
            return Installation.TempFolderPath;
        }

        /// <summary>
        /// Checks once whether the child-process executable file exists and caches the answer for
        /// the rest of the process lifetime. Any exception while resolving the path counts as not
        /// installed, so installing the file later has no effect until restart.
        /// </summary>
        internal static bool GetWkhtmltopdfExeExists()
        {
            if (IsHeadlessInstalled.HasValue)
            {
                return IsHeadlessInstalled.Value;
            }

            try
            {
                IsHeadlessInstalled = File.Exists(HeadlessProcess.GetExecutablePath());
            }
            catch
            {
                IsHeadlessInstalled = false;
            }

            return IsHeadlessInstalled.Value;
        }

        #region Private members

        /// <summary>
        /// Round-trips the job through ToString and FromString, then through BinaryFormatter as a
        /// string, the same form ExecuteOperationRemote sends over the pipe. A job that cannot
        /// survive either trip throws here, and the rebuilt jobs are discarded.
        /// </summary>
        private static void VerifyJobSerialization(Threading.UniversalRenderJob job)
        {
            var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (var unusedStream = new MemoryStream())
            {
                Threading.UniversalRenderJob.FromString(job.ToString());
                using (var serializedStream = new MemoryStream())
                using (var spareStream = new MemoryStream())
                {
                    binaryFormatter.Serialize(serializedStream, job.ToString());
                    serializedStream.Position = 0;
                    Threading.UniversalRenderJob.FromString((string)binaryFormatter.Deserialize(serializedStream));
                }
            }
        }

        /// <summary>
        /// Deletes stale files from the system temp folder and the runtime folder. Any exception is
        /// logged and goes no further.
        /// </summary>
        private static void CleanUpTempFiles()
        {
            try
            {
                DeleteStaleFiles(Path.GetTempPath(), "");
                DeleteStaleFiles(Installation.RuntimeFolderPath, "");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Deletes files in the top level of the folder whose last access time is more than 10
        /// minutes old. For example, a file last read 11 minutes ago is removed and one read 9
        /// minutes ago is kept. Errors are logged, and the rest of that folder is skipped.
        /// </summary>
        private static void DeleteStaleFiles(string folderPath, string searchPattern)
        {
            try
            {
                // string.Intern returns one shared instance for equal path strings, so concurrent
                // calls for the same folder take turns while calls for different folders run in
                // parallel.
                lock (string.Intern(folderPath))
                {
                    var files = Directory.GetFiles(folderPath, searchPattern, SearchOption.TopDirectoryOnly);
                    foreach (var file in files.Where(fileName => fileName.EndsWith("") || fileName.EndsWith("")))
                    {
                        if (File.GetLastAccessTime(file).AddMinutes(10) < DateTime.Now)
                        {
                            File.Delete(file);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(string.Concat("", searchPattern, "", folderPath, ""), ex, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Builds the converter document: global page settings come from the print options, and
        /// each object in the given list gets rendering, header, footer and credential settings.
        /// The list must not be null, because List.AddRange throws ArgumentNullException for null.
        /// </summary>
        private static IronPdf.Engines.WebKit.Documents.HtmlToPdfDocument BuildNativeFileInput(PdfPrintOptions printOptions,
            HttpLoginCredentials loginCredentials,
            System.Collections.Generic.List<Engines.WebKit.Settings.ObjectSettings> objectSettingsBuilder)
        {
            // With no options, the defaults of a new PdfPrintOptions are used.
            printOptions = printOptions ?? new PdfPrintOptions();

            // Create return file object
            var returnFile = new Engines.WebKit.Documents.HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = $"{printOptions.ViewPortWidth} x { printOptions.ViewPortHeight}",
                    ColorMode = printOptions.GrayScale
                        ? Engines.WebKit.Settings.GlobalSettings.DocumentColorMode.Grayscale
                        : Engines.WebKit.Settings.GlobalSettings.DocumentColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = printOptions.DPI,
                    ImageQuality = printOptions.JpegQuality,
                    Orientation = printOptions.PaperOrientation ==
                                       PdfPrintOptions.PdfPaperOrientation.Landscape
                        ? Engines.WebKit.Settings.GlobalSettings.PaperOrientation.Landscape
                        : Engines.WebKit.Settings.GlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = Engines.WebKit.Settings.GlobalSettings.DocumentOutputFormat.PDF,
                    PageOffset = printOptions.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = printOptions.DPI,
                    DocumentTitle = printOptions.Title,
                    PaperSize = printOptions.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                        ? new Engines.WebKit.Settings.PkPaperSize($"{printOptions.CustomPaperWidth}", $"{printOptions.CustomPaperHeight}")
                        : Paper_Sizes[printOptions.PaperSize],
                    Margins =
                    {
                        Top = printOptions.MarginTop,
                        Bottom = printOptions.MarginBottom,
                        Left = printOptions.MarginLeft,
                        Right = printOptions.MarginRight,
                        Unit = Engines.WebKit.Settings.Unit.Millimeter
                    }
                }
            };

            // The caller's settings objects are added to the document and then changed in place by
            // the loop below.
            returnFile.Objects.AddRange(objectSettingsBuilder);

            // Add the objects which will be converted
            foreach (var objectSettings in returnFile.Objects)
            {
                // Setup the object
                objectSettings.CountPages = true;
                // Each setting is written per object. The margin adjustments in this loop change
                // the shared global margins, and repeating them for each object gives the same
                // result.
                objectSettings.ProduceExternalLinks = true;
                objectSettings.ProduceForms = printOptions.CreatePdfFormsFromHtml;
                objectSettings.ProduceLocalLinks = true;
                // A null InputEncoding throws here and is ignored, leaving the converter's default
                // encoding.
                try
                {
                    objectSettings.WebSettings.DefaultEncoding = printOptions.InputEncoding.WebName;
                }
                catch
                {
                    // ignored
                }

                objectSettings.WebSettings.LoadImages = true;
                objectSettings.WebSettings.EnableIntelligentShrinking = printOptions.FitToPaperWidth;
                objectSettings.WebSettings.EnablePlugins = false;
                objectSettings.WebSettings.EnableJavascript = printOptions.EnableJavaScript;
                objectSettings.WebSettings.PrintBackground = printOptions.PrintHtmlBackgrounds;
                // Zoom is a percentage turned into a factor: 100 gives 1.0 and 150 gives 1.5.
                objectSettings.LoadSettings.ZoomFactor = printOptions.Zoom / 100.00;
                objectSettings.LoadSettings.ErrorHandling =
                    Engines.WebKit.Settings.LoadSettings.ContentErrorHandling.Ignore;
                objectSettings.WebSettings.UserStyleSheet = printOptions.CustomCssUrl;
                // The flag is true exactly when the chosen CSS media type is Screen.
                objectSettings.WebSettings.PrintMediaType =
                    printOptions.CssMediaType == PdfPrintOptions.PdfCssMediaType.Screen;
                objectSettings.LoadSettings.StopSlowScript = true;
                objectSettings.LoadSettings.BlockLocalFileAccess = false;

                if (printOptions.RenderDelay > 0)
                    objectSettings.LoadSettings.RenderDelay = printOptions.RenderDelay;

                objectSettings.LoadSettings.RenderDelay = printOptions.RenderDelay;

                if (printOptions.Footer != null)
                {
                    // An HTML footer is passed as a file URL, with its spacing and divider line.
                    // Any other footer is passed as left, center and right text run through
                    // Strings.Count, with its own font, size, spacing and divider line.
                    if ((object)printOptions.Footer is HtmlHeaderFooter footerHtml)
                    {
                        objectSettings.FooterSettings.ContentSpacing = footerHtml.Spacing;
                        objectSettings.FooterSettings.UseLineSeparator = footerHtml.DrawDividerLine;
                        objectSettings.FooterSettings.HtmlUrl = footerHtml.GetHtmlFileUrl("");
                    }
                    else if (printOptions.Footer != null)
                    {
                        var simpleFooter = printOptions.Footer;
                        objectSettings.FooterSettings.RightText =
                            Strings.Count(simpleFooter.RightText);
                        objectSettings.FooterSettings.CenterText =
                            Strings.Count(simpleFooter.CenterText);
                        objectSettings.FooterSettings.UseLineSeparator = simpleFooter.DrawDividerLine;
                        objectSettings.FooterSettings.ContentSpacing = simpleFooter.Spacing;
                        objectSettings.FooterSettings.FontName = simpleFooter.FontFamily;
                        objectSettings.FooterSettings.LeftText =
                            Strings.Count(simpleFooter.LeftText);
                        objectSettings.FooterSettings.FontSize = simpleFooter.FontSize;
                    }

                    // The bottom margin is raised to at least the footer's total height so the
                    // footer fits. A 10 mm margin with a 25 mm footer becomes 25 mm, while a 30 mm
                    // margin stays 30 mm.
                    var footerTotalHeight = printOptions.Footer.GetTotalHeight();
                    if (returnFile.GlobalSettings.Margins.Bottom < footerTotalHeight)
                    {
                        returnFile.GlobalSettings.Margins.Bottom = footerTotalHeight;
                    }
                }

                if (printOptions.Header != null)
                {
                    // Mirrors the footer handling: an HTML header as a file URL, or a plain header
                    // as three text fields with its font settings.
                    if ((object)printOptions.Header is HtmlHeaderFooter headerHtml)
                    {
                        objectSettings.HeaderSettings.ContentSpacing = headerHtml.Spacing;
                        objectSettings.HeaderSettings.UseLineSeparator = headerHtml.DrawDividerLine;
                        objectSettings.HeaderSettings.HtmlUrl = headerHtml.GetHtmlFileUrl("");
                    }
                    else if (printOptions.Header != null)
                    {
                        var simpleHeader = printOptions.Header;
                        objectSettings.HeaderSettings.CenterText = Strings.Count(simpleHeader.CenterText);
                        objectSettings.HeaderSettings.LeftText = Strings.Count(simpleHeader.LeftText);
                        objectSettings.HeaderSettings.FontName = simpleHeader.FontFamily;
                        objectSettings.HeaderSettings.ContentSpacing = simpleHeader.Spacing;
                        objectSettings.HeaderSettings.UseLineSeparator = simpleHeader.DrawDividerLine;
                        objectSettings.HeaderSettings.RightText = Strings.Count(simpleHeader.RightText);
                        objectSettings.HeaderSettings.FontSize = simpleHeader.FontSize;
                    }

                    // The top margin is raised to at least the header's total height, in the same
                    // way as the footer's bottom margin.
                    var headerTotalHeight = printOptions.Header.GetTotalHeight();
                    if (returnFile.GlobalSettings.Margins.Top < headerTotalHeight)
                    {
                        returnFile.GlobalSettings.Margins.Top = headerTotalHeight;
                    }
                }

                if (loginCredentials != null)
                {
                    if (loginCredentials.CustomCookies != null)
                    {
                        // Cookies and headers are written by key through the indexer, so a
                        // repeated key keeps its last value.
                        foreach (var cookie in loginCredentials.CustomCookies)
                        {
                            objectSettings.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }

                    if (loginCredentials.CustomHttpHeaders != null)
                    {
                        foreach (var httpHeader in loginCredentials.CustomHttpHeaders)
                        {
                            objectSettings.LoadSettings.CustomHeaders[httpHeader.Key] = httpHeader.Value;
                        }
                    }

                    if (loginCredentials.CustomPostVariables != null)
                    {
                        // Each POST variable is appended as a plain form field, never a file
                        // upload, in the order the collection gives them.
                        foreach (var postVariable in loginCredentials.CustomPostVariables)
                        {
                            objectSettings.LoadSettings.PostItems.Add(
                                new Engines.WebKit.Documents.PostItem
                                {
                                    IsFile = false, Name = postVariable.Key, Value = postVariable.Value
                                });
                        }
                    }

                    if (loginCredentials.NetworkUsername != null)
                    {
                        objectSettings.LoadSettings.Username = loginCredentials.NetworkUsername;
                    }

                    if (loginCredentials.NetworkPassword != null)
                    {
                        objectSettings.LoadSettings.Password = loginCredentials.NetworkPassword;
                    }

                    // Because && binds tighter than ||, the cookie jar is set when cookies are
                    // enabled, a login form URL is given, or at least one custom cookie exists.
                    if (loginCredentials.EnableCookies ||
                        loginCredentials.LoginFormUrl != null ||
                        loginCredentials.CustomCookies != null && loginCredentials.CustomCookies.Count > 0)
                    {
                        returnFile.GlobalSettings.CookieJar = loginCredentials.CookieJarFilePath;
                    }

                    // A proxy is set only when the string has content. Null or whitespace leaves
                    // the converter's default.
                    if (!string.IsNullOrWhiteSpace(loginCredentials.Proxy))
                    {
                        objectSettings.LoadSettings.Proxy = loginCredentials.Proxy;
                    }
                }
            }

            return returnFile;
        }

        /// <summary>
        /// Downloads the given address into a new temp file and returns a file URI for it. Download
        /// errors propagate, and the temp file is left in place.
        /// </summary>
        private static System.Uri DownloadCssFiles(System.Uri relativeFilePath)
        {
            var tempFileName = System.IO.Path.GetTempFileName();
            using (System.Net.WebClient webClient = new System.Net.WebClient())
            {
                webClient.DownloadFile(relativeFilePath, tempFileName);
            }

            return new System.Uri(tempFileName);
        }

        /// <summary>
        /// Prepares HTML headers and footers for rendering. Each one gets the temp file path, the
        /// global custom CSS address and a usable base URL. Nothing happens when the base URL or
        /// the options are null, and text-only headers and footers are left untouched.
        /// </summary>
        private static void FixRelitiveUrl(PdfPrintOptions printOptions, System.Uri Baseurl, string streamPath)
        {
            if (Baseurl == null)
            {
                return;
            }

            if (printOptions == null)
            {
                return;
            }

            if (printOptions.Header != null)
                if ((object)printOptions.Header is HtmlHeaderFooter headerHtml)
                {
                    headerHtml.TemporaryFilePath = streamPath;
                    try
                    {
                        // Errors while copying the CSS address are ignored, leaving the header's
                        // previous value.
                        headerHtml.CustomCssUrl = printOptions.CustomCssUrl;
                    }
                    catch
                    {
                        // ignored
                    }

                    // An empty header base URL inherits the page's base URL. A non-absolute one is
                    // treated as a file path, resolved against the current directory and turned
                    // into a file URI.
                    if (string.IsNullOrWhiteSpace(headerHtml.BaseUrl))
                    {
                        headerHtml.BaseUrl = Baseurl.AbsoluteUri;
                    }
                    else if (!Uri.IsWellFormedUriString(headerHtml.BaseUrl, UriKind.Absolute))
                    {
                        headerHtml.BaseUrl = new System.Uri(System.IO.Path.GetFullPath(headerHtml.BaseUrl)).AbsoluteUri;
                    }

                    if (Uri.IsWellFormedUriString(headerHtml.BaseUrl, UriKind.Absolute))
                    {
                        // A slash is appended only when the value starts with "/", has no trailing
                        // slash and names an existing directory. Under standard URI resolution,
                        // "/a/b" resolves "c" to "/a/c", while "/a/b/" resolves it to "/a/b/c".
                        if (headerHtml.BaseUrl.StartsWith("/"))
                        {
                            if (!headerHtml.BaseUrl.EndsWith("/"))
                            {
                                if (System.IO.Directory.Exists(
                                    new Uri(headerHtml.BaseUrl).LocalPath))
                                {
                                    headerHtml.BaseUrl = headerHtml.BaseUrl + ("/");
                                }
                            }
                        }
                    }
                }

            if (printOptions.Footer != null)
                if ((object)printOptions.Footer is HtmlHeaderFooter footerHtml)
                {
                    // Same steps as for the header, applied to an HTML footer.
                    footerHtml.TemporaryFilePath = streamPath;
                    try
                    {
                        footerHtml.CustomCssUrl = printOptions.CustomCssUrl;
                    }
                    catch
                    {
                        // ignored
                    }

                    // An empty footer base URL inherits the page's base URL. A relative one is
                    // resolved to an absolute file URI through the current directory.
                    if (string.IsNullOrWhiteSpace(footerHtml.BaseUrl))
                    {
                        footerHtml.BaseUrl = Baseurl.AbsoluteUri;
                    }
                    else if (!Uri.IsWellFormedUriString(footerHtml.BaseUrl, UriKind.Absolute))
                    {
                        footerHtml.BaseUrl = new System.Uri(System.IO.Path.GetFullPath(footerHtml.BaseUrl)).AbsoluteUri;
                    }

                    if (Uri.IsWellFormedUriString(footerHtml.BaseUrl, UriKind.Absolute))
                    {
                        // The same trailing-slash rule as for the header applies, so relative
                        // links resolve inside the named directory.
                        if (footerHtml.BaseUrl.StartsWith("/"))
                        {
                            if (!footerHtml.BaseUrl.EndsWith("/"))
                            {
                                if (System.IO.Directory.Exists(
                                    new Uri(footerHtml.BaseUrl).LocalPath))
                                {
                                    footerHtml.BaseUrl = footerHtml.BaseUrl + ("/");
                                }
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Renders an HTML string, always through the path that may use the child process. The
        /// printOptions object is changed in place: a relative CustomCssUrl is rewritten as
        /// absolute, and HTML headers and footers get base URLs and paths.
        /// </summary>
        internal static byte[] ExecuteOperationRemote(string html, PdfPrintOptions printOptions = null,
            HttpLoginCredentials loginCredentials = null, Uri baseUrl = null, string streamPath = "")
        {
            Uri cssFile = null;

            if (printOptions != null && printOptions.CustomCssUrl != null)
                try
                {
                    // The CSS address is first parsed as an absolute URI. If that fails, it is
                    // resolved against baseUrl and written back in absolute form so the renderer
                    // receives a full address.
                    try
                    {
                        cssFile = new Uri(printOptions.CustomCssUrl);
                    }
                    catch
                    {
                        cssFile = new Uri(baseUrl, printOptions.CustomCssUrl);
                        printOptions.CustomCssUrl = cssFile.AbsoluteUri;
                    }
                }
                catch
                {
                    // Reached when the CSS address can be resolved neither alone nor against
                    // baseUrl, for example when baseUrl is null. A new generic exception replaces
                    // the original one.
                    throw new Exception("");
                }

            FixRelitiveUrl(printOptions, baseUrl, streamPath);

            // The job carries the HTML and leaves AbsoluteUri null, so the core method renders the
            // markup.
            return ExecuteOperationRemote(
            new  Threading.UniversalRenderJob() {
            Installation_TempFolderPath= GetTempFolderPath(),
            License_LicenseKey=GetLicenseKey(),
            AbsoluteUri = null,
            Html=html,Options= printOptions, Credentials=loginCredentials

            },true

            );
        }


        /// <summary>
        /// Renders the page at baseUrl, which must not be null. FixRelitiveUrl returns early on
        /// null, but reading AbsoluteUri afterwards would throw.
        /// </summary>
        internal static byte[] ExecuteOperationRemote(System.Uri baseUrl, PdfPrintOptions printOptions = null,
            HttpLoginCredentials loginCredentials = null)
        {
            // An empty stream path is passed because no temporary HTML file exists for URL
            // renders.
            FixRelitiveUrl(printOptions, baseUrl, string.Empty);
            return ExecuteOperationRemote(
            new Threading.UniversalRenderJob()
            {
                Installation_TempFolderPath = GetTempFolderPath(),
                License_LicenseKey = GetLicenseKey(),

                AbsoluteUri = baseUrl.AbsoluteUri,
                Html=null,
                Options=printOptions,
                Credentials=loginCredentials
            },true);
        }

        #endregion
    }
}
