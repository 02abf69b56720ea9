/*
 * Turns HTML text or a page address into PDF bytes. It either sends a serialized job to a separate
 * renderer process over a named pipe, or runs an in-process converter. RenderHtml and RenderUrl
 * resolve CSS and header/footer base URLs, build a UniversalRenderJob and pass it to Render.
 * Render checks the input and the licence, then reads the shared static counters under a lock to
 * decide whether to try the subprocess. An empty pipe result raises a failure count that can start
 * a timed back-off, and any call that gets no pipe bytes ends in the converter. CreateDocument
 * maps print options and credentials onto the converter's document settings.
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
    internal static partial class WebKitRenderer
    {
        /// <summary>
        /// Object that Render locks while it reads and updates the counters and the back-off
        /// deadline. The static constructor sets it from a seyvvz.vgnykm result. Because it is a
        /// string, any other code that locks the same string instance shares this lock.
        /// </summary>
        private static string lockName;
        /// <summary>
        /// Counts subprocess renders that returned at least one byte; only the success branch of
        /// Render increments it. Whether it is still zero decides the back-off threshold, the
        /// back-off length and whether a render waits before its health check.
        /// </summary>
        internal static long successfulRenders;
        /// <summary>
        /// Incremented under the lock once for every Render call that gets past input validation
        /// and the licence check, whichever path that call then takes.
        /// </summary>
        internal static long renderAttempts;
        /// <summary>
        /// Rises by one each time a subprocess attempt leaves the output buffer empty. It returns
        /// to zero on a successful pipe render, when a back-off starts and when an expired back-off
        /// is cleared.
        /// </summary>
        internal static long consecutiveFailures;
        /// <summary>
        /// Deadline of the current subprocess back-off, or null when none is running. Render sets
        /// useSubprocess from whether this has a value, so one caller's failures change the path
        /// for every caller until the deadline passes.
        /// </summary>
        internal static DateTime? subprocessBackoffUntil;
        /// <summary>
        /// Threshold for consecutiveFailures, compared with strictly greater than. The static
        /// constructor sets the first value, and Render replaces it each time an expired back-off
        /// is cleared.
        /// </summary>
        internal static int maxConsecutiveFailures;
        /// <summary>
        /// Cached answer of IsSubprocessRendererAvailable; null means the file check has not run
        /// yet. Nothing in this class resets it after the first check, so a renderer file added or
        /// removed later is not noticed.
        /// </summary>
        private static bool? subprocessAvailable;
        /// <summary>
        /// Lookup from the option's paper size to the converter's width and height pair, filled
        /// once in the static constructor. CreateDocument reads it through the indexer, so any
        /// non-custom size missing from the table throws KeyNotFoundException there.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> paperSizes;

        /// <summary>
        /// Works in this order: choose HTML or URL input, check licensing, take the subprocess
        /// decision under the lock, try the pipe if allowed, and otherwise or on an empty result
        /// render in-process. Exceptions from the subprocess attempt are swallowed and counted as
        /// failures. Exceptions from the in-process converter reach the caller.
        /// </summary>
        internal static byte[] Render(UniversalRenderJob job, bool allowSubprocess)
        {
            byte[] result = null;

            // Runs before any input check, so it happens even for jobs that are then rejected.
            seyqbo.ogauup();
            List<ObjectSettings> objects = null;

            // HTML is tested first, so a job carrying both Html and AbsoluteUri renders the HTML
            // and ignores the address. Null, empty and whitespace-only strings all count as
            // absent.
            if (!string.IsNullOrWhiteSpace(job.Html))
            {
                objects =
                    new List<ObjectSettings>
                    {
                        new ObjectSettings()
                        {
                            HtmlText = job.Html
                        }
                    };
            }
            else if (!string.IsNullOrWhiteSpace(job.AbsoluteUri))
            {
                objects = new List<ObjectSettings>
                {
                    new ObjectSettings()
                    {
                        PageUrl = job.AbsoluteUri
                    }
                };
            }
            else
            {
                // Neither input is usable, so the job is rejected before the temp folder,
                // licensing or any shared counter is touched. renderAttempts therefore counts only
                // jobs with real input.
                throw new DataMisalignedException(
                    seyvvz.vgnykm(
                        "\x9afb\xea37\xb400\xabd1\xc6b9\xb2df\xc6de\xae25\x8980\x5d68\x48d9\x9448\x86ed\x62f4\x8ad5\x9ee7\x85ee\xe047\xacce\x8308\xad12\x5eb2\xb19c\xefcb\xe2bb\x8351\x6cbe\x5525\x478c\x6f3d\x379d\x31bb\xde19\x38d2\x8e62\xb9ab\x514d\x948d\x4a49\x3fd6\x3e27",
                        63252));
            }

            // Receives the temp folder path carried inside the job, not the one read from
            // Installation at call time.
            Installation.ebefoe(job.Installation_TempFolderPath);

            // The licence check runs only when License.qwdsda() returns true. The key from
            // License.qwdscu() is validated by seytqb.kcnqsl together with the PdfDocument
            // assembly, and a rejected key ends the call through IronPdfLicensingException.Throw
            // before any rendering.
            if (License.qwdsda())
            {
                if (!seytqb.kcnqsl(License.qwdscu(),
                                   seyvvz.vgnykm(
                                       "\xd577\x3a68\xd2f5\x4ff6\xbe05\x5bab\x9753\x3fed\x4921\xb297\xe523\x4fd3\xda17\xf4c5\xbd13\xdb5e\xb1c7\x2920\x826f\x1aa5\x9032\x8a85\x19f1\x33d6\xe0cb\x7135\x4b46\x13c8\xd96f\x227e\x3977\xd55e\x625f\x1e00\xc7ca\x447a\x42c2\xf598\x44ad",
                                       63047),
                                   typeof(PdfDocument).Assembly))
                    IronPdf.Exceptions.IronPdfLicensingException.Throw(
                        seyvvz.vgnykm(
                            "\xb4c6\x14b9\x5c84\x1768\x8449\x7a43\xca5d\x9175\x8333\xd70f\x2910\xee9c\xae2d\x956d\xcdfe\x9386\x4e3a\xbe85\xc542\xd9eb\x5232\x8522\x4f70\x1879\x1a1a\xd1f8\x13c8\xf935\xbfae\xd04d\xcd85\x308d\x498d\x50ae\x669c\x7235\x51e0\x6e16\x8b43\x90ad\x36c4\x531c\xa5d2\x4412\x1fab\x303f\x64be\x7158\xb6a1\xbb51\xfd22\x7404",
                            60186));
            }

            bool useSubprocess = seyvvw.vgnykc(1) != 0;

            // Expiry is checked before the threshold. A call that finds an expired back-off
            // therefore clears it without testing the failure count. Example with a threshold of
            // 3: failures 1 to 4 are recorded, and the next call sees 4 > 3, zeroes the count and
            // sets the deadline.
            lock (lockName)
            {
                // Uses local DateTime.Now for both setting and testing the deadline, so a change
                // of the system clock shortens or lengthens the back-off. Clearing the deadline
                // here lets this same call take the subprocess path again.
                if (subprocessBackoffUntil.HasValue && subprocessBackoffUntil.Value < DateTime.Now)
                {
                    consecutiveFailures = seyvvw.vgnykc(0);
                    // The new threshold depends on whether any subprocess render has ever
                    // succeeded, so a renderer that never worked and one that worked before are
                    // given different numbers of retries.
                    maxConsecutiveFailures = successfulRenders > seyvvw.vgnykc(0) ? seyvvw.vgnykc(6) : seyvvw.vgnykc(29);
                    subprocessBackoffUntil = null;
                }
                else if (consecutiveFailures > maxConsecutiveFailures)
                {
                    consecutiveFailures = seyvvw.vgnykc(0);
                    // Zeroing the count when the back-off starts means counting starts afresh once
                    // the deadline clears. The length is again chosen by whether any subprocess
                    // render has succeeded, each value coming from seyvvw.vgnykf.
                    subprocessBackoffUntil = DateTime.Now +
                                             (successfulRenders > seyvvw.vgnykc(0)
                                                  ? TimeSpan.FromMinutes(seyvvw.vgnykf(1))
                                                  : TimeSpan.FromMinutes(seyvvw.vgnykf(28)));
                }

                // Computed after both branches above, so it reflects a back-off that this very
                // call just cleared or just started. Any earlier value of useSubprocess is
                // replaced here.
                useSubprocess = (subprocessBackoffUntil.HasValue ? 1 : 0) == seyvvw.vgnykc(0);
                renderAttempts += seyvvw.vgnykc(1);
            }

            // When the caller allows the subprocess, only jobs without credentials qualify, so
            // cookie, header, proxy and login settings are only ever applied by the in-process
            // converter. When the caller does not allow it, the value comes from the
            // seyvvw.vgnykc(0) comparison.
            bool subprocessAllowed = allowSubprocess
                                         ? job.Credentials == null
                                         : seyvvw.vgnykc(0) != 0;

            // IsSubprocessRendererAvailable comes last, so the file check runs only when the other
            // two conditions already hold. If any condition fails, the call goes straight to the
            // converter and no failure is counted.
            if (subprocessAllowed && useSubprocess && IsSubprocessRendererAvailable())
            {
                // Captured by the stderr handler below, which can change it from the process's
                // event thread while this thread is running.
                bool rendererHealthy = seyvvw.vgnykc(1) != 0;
                // A new GUID per call gives every render its own pipe name, so concurrent renders
                // never meet on one pipe. The server is created for a single instance.
                Guid pipeId = Guid.NewGuid();
                string pipeName = pipeId.ToString();

                // PipeOptions.Asynchronous is needed for the WaitForConnectionAsync call below.
                // The direction comes from a numeric cast through seyvvw.vgnykc(7).
                using (NamedPipeServerStream pipe =
                           new NamedPipeServerStream(pipeName, (PipeDirection)seyvvw.vgnykc(7), 1,
                               PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
                {
                    // seyqbl.fyjtme receives the pipe name so the started process can find this
                    // pipe. A null process skips the whole attempt without counting a failure, and
                    // the call falls through to the in-process converter.
                    using (Process process = seyqbl.fyjtme(pipeName))
                    {
                        if (process != null)
                        {
                            // Any non-null line on the process's standard error marks the renderer
                            // unhealthy. Lines that arrive after the health check below have no
                            // effect on this attempt.
                            process.ErrorDataReceived += (sender, args) =>
                            {
                                lock (sender)
                                {
                                    if (args.Data != null)
                                        rendererHealthy = seyvvw.vgnykc(0) != 0;
                                }
                            };

                            // Only the job's string form is sent, never the object graph. The
                            // receiving side can rebuild the job with
                            // UniversalRenderJob.FromString, the same round trip that
                            // TestJobSerialization exercises.
                            BinaryFormatter formatter = new BinaryFormatter();

                            using (MemoryStream output = new MemoryStream())
                            {
                                try
                                {
                                    // Only while no subprocess render has succeeded does the
                                    // thread pause, for seyvvw.vgnykc(72) milliseconds. The health
                                    // check below then sees any stderr output produced during that
                                    // pause. Later attempts check health at once.
                                    if (successfulRenders < seyvvw.vgnykc(1))
                                    {
                                        Thread.Sleep(seyvvw.vgnykc(72));
                                    }

                                    // Throwing here jumps into the empty catch, so the message
                                    // itself is never seen. The output buffer stays empty and the
                                    // attempt is counted as a failure.
                                    if (!rendererHealthy)
                                    {
                                        throw new Exception(
                                            seyvvz.vgnykm(
                                                "\xa099\xa7d9\x2f9d\x9272\x411b\xa105\xee0e\x10bf\xb4c6\x9a66\xa0de\x586d\x9cd6\xaee5\xa935\x936b\x68fb\x40da\x285a\x3b7d\x53e3\xc26d\x4bb4\x586a\x6e8c\x435b\x6483\xf521\xce27\xc4c2\x56a7\xa320\x8763\x41ed36b6\x2073\x8edc\xa6d7\x4c1f\x5a39\x582a\x2c3b\x299b\x2b6a\x509b\x36dd\x9534\xb33f\x259c\x5cc8\x892f\xf34f\x230a\x116e\x5bbf\x269b\x8f33\x9145\x7fd5\xeb7f\x17cd\xc278\xd5ae\x35fc\x16fe\x6cfb\x4f43\xc172\x1121\x1120\x6776\x7487\x9be2\x18a8\x6587\xefec\x8817\x4335\xb798\x6b77\x8f75\xa07d\x7365\x903f\xf80f\x528d\x3db8\x8973\xeed3\x3a10\x4dc2\xd002\x65ef\xec49\x060c\x3466\x1954\x0cfb\x3448\xcbd8\x2944\xa916\x9f2d\x3b8b\x4c58",
                                                59304));
                                    }

                                    // Waits for whichever comes first, a client connecting or the
                                    // process exiting. If neither happens the call blocks. A
                                    // process that exits without connecting leaves connectTask
                                    // incomplete, and the throw below turns that into a counted
                                    // failure.
                                    Task connectTask = pipe.WaitForConnectionAsync();
                                    Task.WaitAny(connectTask, Task.Run(() => process.WaitForExit()));
                                    if (!connectTask.IsCompleted)
                                    {
                                        throw new Exception(
                                            seyvvz.vgnykm(
                                                "\xa099\xa7d9\x2f9d\x9272\x411b\xa105\xee0e\x10bf\xb4c6\x9a66\xa0de\x586d\x9cd6\xaee5\xa935\x936b\x68fb\x40da\x285a\x3b7d\x53e3\xc26d\x4bb4\x586a\x6e8c\x435b\x6483\xf521\xce27\xc4c2\x56a7\xa320\x8763\x41ed36b6\x2073\x8edc\xa6d7\x4c1f\x5a39\x582a\x2c3b\x299b\x2b6a\x509b\x36dd\x9534\xb33f\x259c\x5cc8\x892f\xf34f\x230a\x116e\x5bbf\x269b\x8f33\x9145\x7fd5\xeb7f\x17cd\xc278\xd5ae\x35fc\x16fe\x6cfb\x4f43\xc172\x1121\x1120\x6776\x7487\x9be2\x18a8\x6587\xefec\x8817\x4335\xb798\x6b77\x8f75\xa07d\x7365\x903f\xf80f\x528d\x3db8\x8973\xeed3\x3a10\x4dc2\xd002\x65ef\xec49\x060c\x3466\x1954\x0cfb\x3448\xcbd8\x2944\xa916\x9f2d\x3b8b\x4c58",
                                                59304));
                                    }
                                    // Surfaces a faulted connection as an AggregateException,
                                    // which the empty catch then absorbs.
                                    connectTask.Wait();
                                    // The job goes first, and only then is the reply read.
                                    formatter.Serialize((Stream)pipe, (object)job.ToString());
                                    // Reads until the client ends the stream and buffers the whole
                                    // PDF in memory. If the client never closes its end, this call
                                    // does not return.
                                    pipe.CopyTo(output);
                                    seytrf.kvrcsu(
                                        string.Format(
                                            seyvvz.vgnykm("Writing {0} bytes for conversion to PipeStream {1}", 61372),
                                            pipeName,
                                            output.Length),
                                        (ConsoleColor)seyvvw.vgnykc(5));
                                    // Disconnects and kills the process even after a good reply.
                                    // WaitForExit then lets the process finish ending before the
                                    // using blocks dispose it.
                                    pipe.Disconnect();
                                    process.Kill();
                                    process.WaitForExit();
                                }
                                catch
                                {
                                }

                                // Success is judged only by the buffer's length, outside the try.
                                // Bytes copied before an exception count as a result, and an
                                // attempt that fails before copying anything counts as a failure.
                                lock (lockName)
                                {
                                    if (output != null && output.Length > seyvvw.vgnykc(0))
                                    {
                                        consecutiveFailures = seyvvw.vgnykc(0);
                                        result = output.ToArray();
                                        successfulRenders += seyvvw.vgnykc(1);
                                        // Returning here, inside the using blocks, disposes the
                                        // buffer, the Process and the pipe before the caller gets
                                        // the bytes.
                                        return result;
                                    }

                                    // An empty result adds one failure and then falls through to
                                    // the in-process converter, so the caller still gets a
                                    // rendering from this call.
                                    consecutiveFailures += seyvvw.vgnykc(1);
                                }
                            }
                        }
                    }
                }
            }

            // The finally block disposes the converter even when rendering throws, and the
            // exception then reaches the caller. A null converter is not disposed but is still
            // passed to gwoavo.
            IConverter converter = Installation.InitializeTempFolderPathAndCreateConverter();

            try
            {
                // objects holds exactly one ObjectSettings here, built from either the HTML or the
                // address.
                result = gwoavo(converter, objects, job.Options, job.Credentials);
            }
            finally
            {
                if (converter != null)
                    converter.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Overload without the flag. It passes the seyvvw.vgnykc(0) comparison as allowSubprocess,
        /// unlike RenderHtml and RenderUrl, which pass the seyvvw.vgnykc(1) comparison.
        /// </summary>
        internal static byte[] Render(UniversalRenderJob job)
        {
            return Render(job,
                          seyvvw.vgnykc(0) !=
                          0);
        }

        /// <summary>
        /// Returns the same key that Render's licence check validates, so a job built from it is
        /// checked against the current key.
        /// </summary>
        internal static string GetLicenseKey()
        {
            return
                License
                    .qwdscu();
        }

        /// <summary>
        /// Read when a job is built and stored in it, so Render hands Installation.ebefoe the path
        /// as it was at build time.
        /// </summary>
        internal static string GetTempFolderPath()
        {
            return
                Installation
                    .TempFolderPath;
        }

        /// <summary>
        /// Runs the file check at most once per successful write of the cache. Concurrent first
        /// calls may each check the file, and the last write wins. If the path lookup or the check
        /// throws, the cached answer comes from the seyvvw.vgnykc(0) comparison.
        /// </summary>
        internal static bool IsSubprocessRendererAvailable()
        {
            if (subprocessAvailable.HasValue)
                return subprocessAvailable.Value;

            try
            {
                subprocessAvailable = File.Exists(seyqbl.fyjtmc());
            }
            catch
            {
                subprocessAvailable = seyvvw.vgnykc(0) != 0;
            }

            return subprocessAvailable.Value;
        }

        /// <summary>
        /// Throws if the job cannot survive either round trip: directly through its string form, or
        /// through BinaryFormatter into memory and back, which is the same encoding Render sends
        /// down the pipe.
        /// </summary>
        private static void TestJobSerialization(UniversalRenderJob job)
        {
            BinaryFormatter formatter = new BinaryFormatter();

            UniversalRenderJob.FromString(job.ToString());

            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize((Stream)stream,
                                    (object)
                                    job.ToString());

                // Rewinds to the start before Deserialize. Otherwise the formatter would read from
                // the end of the written data and throw.
                stream.Position = (long)seyvvw.vgnykc(0);
                UniversalRenderJob.FromString((string)formatter.Deserialize((Stream)stream));
            }
        }

        /// <summary>
        /// Cleans two folders: the system temp path and Installation.fuqjej, each with its own
        /// search pattern. DeleteStaleFiles catches its own errors, so this outer catch only logs
        /// failures raised while getting the paths or patterns.
        /// </summary>
        private static void CleanUpTempFiles()
        {
            try
            {
                DeleteStaleFiles(Path.GetTempPath(),
                                 seyvvz
                                     .vgnykm("\xaf99\xda8d\x065e", 63326));
                DeleteStaleFiles(Installation.fuqjej,
                                 seyvvz
                                     .vgnykm(
                                         "\xaf99\xda8d\x065e\xedf2\x6011\x99f3\x0ed4\x8230\x67f4\x2d2d\x58d2\x6a4f\xd899\xaa96\x7249\xd413\xdf1c\xcd0c",
                                         63221));
            }
            catch (Exception ex)
            {
                seytrf.kvrcsv(ex,
                              (ConsoleColor)
                              seyvvw.vgnykc(2));
            }
        }

        /// <summary>
        /// Lists the top-level files that match the pattern, keeps those ending in one of two
        /// suffixes, and deletes each one last accessed longer ago than the seyvvw.vgnykf(25)
        /// minute window. It relies on the file system keeping last-access times.
        /// </summary>
        private static void DeleteStaleFiles(string directory,
                                             string searchPattern)
        {
            try
            {
                // string.Intern makes equal directory strings resolve to one object, so cleanups
                // of the same folder in this process run one at a time even when their path
                // strings were built separately.
                lock (string.Intern(directory))
                {
                    foreach (string file in Enumerable.Where<string>(
                                 Directory
                                     .GetFiles(directory,
                                               searchPattern,
                                               (SearchOption)
                                               seyvvw.vgnykc(0)),
                                 ms =>
                                     ms.EndsWith(seyvvz.vgnykm("\x3bef\x96c4\x1c49\x0efa\xbb9f\x5b0b\x18d8\xe17c\xb45f", 60701)) ||
                                     ms.EndsWith(seyvvz.vgnykm("\x3bef\x96c4\x1c49\x0efa\xbb9f\x7f00\x5e05\x2100\x83ff", 58951))))
                    {
                        // The first delete that throws, for example on a file still open
                        // elsewhere, ends the whole loop through the catch below. Files not yet
                        // reached stay until a later cleanup.
                        if (File.GetLastAccessTime(file).AddMinutes(
                                seyvvw.vgnykf(25))
                            <
                            DateTime.Now)
                            File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                // The logged message includes the search pattern and the directory, so a failure
                // can be traced to one of the two folders.
                seytrf.kvrcsw(string.Concat(
                                  seyvvz
                                      .vgnykm(
                                          "\x15a1\x69b6\x9306\x52a0\x2fefdfd6\xdcb3\x8598\xb7a0\x2303\x8cbc\x95a3\x1b90\x86c4\xf967\xdd83\xc7ad\x57e3\x8f2\x5547\x8098\x7bc7\x94fc\xbacbc999\x85b6\xae91\xc966\x655\x367e\x4fd9\xd8b6\xae89\xb993\x1cc0\x8f34\x46e4\x230b\x96cb\xb52c\x62ff",
                                          63336),
                                  searchPattern,
                                  seyvvz
                                      .vgnykm(
                                          "\x372a\x73dc\x11fc\x9551\x11c5\xbe47\xb488\x27ff\xdd86\xbff3\xe99b\xcd55\xcc61\xe487\xf73f\x780a\x1f75\x26f6\x2d49\x5d48\x64bbc7c7\x9c78\xf48c\x2bbc-\xec5f\x2d39\xca37\x522e\xd7c2\x2127\xb8a9\x8791\x590d\x88c3\x698a\x14b0\x5c15\x4c02\x232a\x2d6b\x704a\x8c96\x1e24\x84df\x81b7\x1f28\x769e\xee3a\xd2fe\x89af\x94f8\x4f64\x760f\xd30a\x5745\xed15\xb8f1\x1c25\x5794\xc1e6\xbd83\x8178\x8169\x3128\x9992\xe07b\x2ef6\xb5ad\x7861\xf63d\x7d07\x48bd\x9744\xe3cc\x17b5\x5ff2\x4179\xad39\x337b\x2f01\x70b5\xe057\xba22\x214e\x55d8\x53a5\x3ea0\xa09d\xbaeb\xe2c7\x48a8\xe4a1\x09f7\x7998\x039bc0ea\x0ed1\xd967\xb448\x67a9\xa169\xdc1c\x8e43\x7319\xb250\x6722\xc662\x4483\x7aa6\x90a5\x0034\x9755\x4221\xf3b0\x45a9\x6d99\xb9a1\x65d0\x6ceb\x3b6b\x9f06 \xdd3f\x9b0f\x5307\x58ca\x76f1\x9c60\x532a\x5b93\x3ed9\x9144\x1b27\x850f\x171a\xdc83\x80a4\x7cf1\x69a0\xeb1c\x3c09\x2b20\xdf48\x6d67\x025f\x203d\x2049\x6580\x37c4\x84f1\x09f19a39",
                                          58665),
                                  directory,
                                  seyvvz
                                      .vgnykm("", 60671)),
                              ex,
                              (ConsoleColor)
                              seyvvw.vgnykc(2));
            }
        }

        /// <summary>
        /// Builds the converter document: global page settings first, then the same per-object
        /// settings for every entry. Header and footer heights can raise the page margins, and
        /// credentials become cookies, headers, post items, network login, cookie jar and proxy.
        /// Null options fall back to a new PdfPrintOptions, so defaults apply.
        /// </summary>
        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions options, HttpLoginCredentials credentials, List<ObjectSettings> objects)
        {
            if (options == null)
                options = new PdfPrintOptions();

            HtmlToPdfDocument document = new HtmlToPdfDocument()
            {
                GlobalSettings =
                {
                    ViewportSize = string.Format(
                        seyvvz.vgnykm(
                            "\x0691\x1e96\x17fc\xa42b\xcb07\x2c02\x7928\xc37f%d\x16dc\x7d06\xf6b3\x2c95\x2991\x788d\xc861\x2f41\xc85c\x1d2b\x6d16%d",
                            58128),
                        options.ViewPortWidth,
                        options.ViewPortHeight),
                    ColorMode = (GlobalSettings.DocumentColorMode)(options.GrayScale ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)),
                    Copies = seyvvw.vgnykc(1),
                    Collate = seyvvw.vgnykc(0) != 0,
                    DPI = options.DPI,
                    ImageQuality = options.JpegQuality,
                    Orientation = (GlobalSettings.PaperOrientation)((int)options.PaperOrientation == seyvvw.vgnykc(1) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)),
                    OutputFormat = (GlobalSettings.DocumentOutputFormat)seyvvw.vgnykc(0),
                    PageOffset = options.FirstPageNumber - seyvvw.vgnykc(1),
                    ProduceOutline = seyvvw.vgnykc(0) != 0,
                    UseCompression = seyvvw.vgnykc(1) != 0,
                    ImageDPI = options.DPI,
                    DocumentTitle = options.Title,
                    PaperSize =
                        (int)options.PaperSize == seyvvw.vgnykc(51)
                            ? new PkPaperSize(
                                string.Format(
                                    seyvvz
                                        .vgnykm(
                                            "\xea97\x74c4\xb6d2\x76c6\x0e51\x2640\xc3dd%fin",
                                            63570),
                                    options.nnggrw),
                                string.Format(
                                    seyvvz
                                        .vgnykm(
                                            "\xea97\x74c4\xb6d2\x76c6\x0e51\x2640\xc3dd%fin",
                                            63570),
                                    options.nnggrv))
                            : paperSizes[options.PaperSize],
                    Margins =
                    {
                        Top = options.MarginTop,
                        Bottom = options.MarginBottom,
                        Left = options.MarginLeft,
                        Right = options.MarginRight,
                        Unit = (Unit)seyvvw.vgnykc(1)
                    }
                }
            };

            // AddRange throws on a null list, which Render never passes since it rejects jobs
            // without input first. Every setting in the loop is then applied to each object in the
            // same way.
            document.Objects.AddRange(objects);

            foreach (ObjectSettings objectSettings in document.Objects)
            {
                objectSettings.CountPages = seyvvw.vgnykc(1) != 0;
                objectSettings.ProduceExternalLinks = seyvvw.vgnykc(1) != 0;
                objectSettings.ProduceForms = options.CreatePdfFormsFromHtml;
                objectSettings.ProduceLocalLinks = seyvvw.vgnykc(1) != 0;

                try
                {
                    // A null InputEncoding throws here and is swallowed, leaving the converter's
                    // default encoding in place.
                    objectSettings.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                }

                objectSettings.WebSettings.LoadImages = seyvvw.vgnykc(1) != 0;
                objectSettings.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                // Print media is chosen only when the CSS media type's numeric value equals
                // seyvvw.vgnykc(0).
                objectSettings.WebSettings.PrintMediaType = (int)options.CssMediaType == seyvvw.vgnykc(0);
                objectSettings.WebSettings.UserStyleSheet = options.CustomCssUrl;
                objectSettings.WebSettings.EnablePlugins = seyvvw.vgnykc(0) != 0;
                objectSettings.WebSettings.EnableJavascript = options.EnableJavaScript;
                objectSettings.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                objectSettings.LoadSettings.BlockLocalFileAccess = seyvvw.vgnykc(0) != 0;
                objectSettings.LoadSettings.ErrorHandling = (LoadSettings.ContentErrorHandling)seyvvw.vgnykc(6);
                objectSettings.LoadSettings.StopSlowScript = seyvvw.vgnykc(1) != 0;
                // The option's zoom is divided by the seyvvw.vgnykf(27) value to get the
                // converter's factor.
                objectSettings.LoadSettings.ZoomFactor = options.Zoom / seyvvw.vgnykf(27);

                if (options.RenderDelay > seyvvw.vgnykc(0))
                    objectSettings.LoadSettings.RenderDelay = options.RenderDelay;

                // This unconditional assignment follows the guarded one, so the object always ends
                // with options.RenderDelay, zero or negative included.
                objectSettings.LoadSettings.RenderDelay = options.RenderDelay;

                // An HTML footer sets spacing, divider line and HtmlUrl from jkkums(""). Any other
                // footer sets its three texts, after passing them through seyqbm.cbbotz, along
                // with font, size, spacing and divider. The type is tested through object because
                // the declared type is SimpleHeaderFooter, as the else branch shows.
                if (options.Footer != null)
                {
                    if ((object)options.Footer is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter htmlFooter =
                            (HtmlHeaderFooter)(object)options.Footer;
                        objectSettings.FooterSettings
                                      .ContentSpacing =
                            (double)htmlFooter.Spacing;
                        objectSettings.FooterSettings
                                      .UseLineSeparator =
                            htmlFooter
                                .DrawDividerLine;
                        objectSettings.FooterSettings
                                      .HtmlUrl =
                            htmlFooter.jkkums("");
                    }
                    else
                    {
                        SimpleHeaderFooter simpleFooter = options.Footer;

                        objectSettings.FooterSettings.UseLineSeparator = simpleFooter.DrawDividerLine;
                        objectSettings.FooterSettings.CenterText = seyqbm.cbbotz(simpleFooter.CenterText);
                        objectSettings.FooterSettings.LeftText = seyqbm.cbbotz(simpleFooter.LeftText);
                        objectSettings.FooterSettings.RightText = seyqbm.cbbotz(simpleFooter.RightText);
                        objectSettings.FooterSettings.ContentSpacing = (double)simpleFooter.Spacing;
                        objectSettings.FooterSettings.FontName = simpleFooter.FontFamily;
                        objectSettings.FooterSettings.FontSize = (double)simpleFooter.FontSize;
                    }

                    // The bottom margin is only raised, never lowered. Example: a bottom margin of
                    // 10 and a footer height of 25 give 25, while a margin of 30 stays 30. The
                    // margin is global, so with several objects the largest height would win.
                    int footerHeight = options.Footer.uychcw();

                    if (document.GlobalSettings.Margins.Bottom < footerHeight)
                        document.GlobalSettings.Margins.Bottom = footerHeight;
                }

                // Same split as the footer: HTML headers take spacing, divider and HtmlUrl, and
                // simple headers take formatted texts, font, size, spacing and divider.
                if (options.Header != null)
                {
                    if ((object)options.Header is HtmlHeaderFooter)
                    {
                        HtmlHeaderFooter htmlHeader =
                            (HtmlHeaderFooter)(object)options.Header;
                        objectSettings.HeaderSettings
                                      .ContentSpacing =
                            (double)htmlHeader.Spacing;
                        objectSettings.HeaderSettings
                                      .UseLineSeparator =
                            htmlHeader
                                .DrawDividerLine;
                        objectSettings.HeaderSettings
                                      .HtmlUrl =
                            htmlHeader.jkkums("");
                    }
                    else
                    {
                        SimpleHeaderFooter simpleHeader = options.Header;

                        objectSettings.HeaderSettings.UseLineSeparator = simpleHeader.DrawDividerLine;
                        objectSettings.HeaderSettings.CenterText = seyqbm.cbbotz(simpleHeader.CenterText);
                        objectSettings.HeaderSettings.LeftText = seyqbm.cbbotz(simpleHeader.LeftText);
                        objectSettings.HeaderSettings.RightText = seyqbm.cbbotz(simpleHeader.RightText);
                        objectSettings.HeaderSettings.ContentSpacing = (double)simpleHeader.Spacing;
                        objectSettings.HeaderSettings.FontName = simpleHeader.FontFamily;
                        objectSettings.HeaderSettings.FontSize = (double)simpleHeader.FontSize;
                    }

                    // Raises the top margin to the header height when it is smaller, in the same
                    // way as the footer raises the bottom margin.
                    int headerHeight = options.Header.uychcw();

                    if (document.GlobalSettings.Margins.Top < headerHeight)
                        document.GlobalSettings.Margins.Top = headerHeight;
                }

                // Credential settings are copied into every object. Cookies and headers are stored
                // through the indexer, so a repeated key keeps its last value. Post variables are
                // appended, so repeats stay as separate items.
                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                    {
                        foreach (KeyValuePair<string, string>
                                     kvp in credentials.CustomCookies)
                        {
                            objectSettings.LoadSettings.Cookies[
                                    kvp.Key] =
                                kvp.Value;
                        }
                    }

                    if (credentials.CustomHttpHeaders != null)
                    {
                        foreach (KeyValuePair<string, string>
                                     kvp in credentials.CustomHttpHeaders)
                        {
                            objectSettings.LoadSettings
                                          .CustomHeaders[kvp.Key] =
                                kvp.Value;
                        }
                    }

                    if (credentials.CustomPostVariables != null)
                    {
                        foreach (KeyValuePair<string, string>
                                     kvp in
                                 credentials.CustomPostVariables)
                        {
                            objectSettings.LoadSettings.PostItems
                                          .Add(new PostItem()
                                          {
                                              IsFile = seyvvw.vgnykc(0) !=
                                                       0,
                                              Name = kvp.Key,
                                              Value = kvp.Value
                                          });
                        }
                    }

                    if (credentials.NetworkUsername != null)
                    {
                        objectSettings.LoadSettings.Username =
                            credentials.NetworkUsername;
                    }

                    if (credentials.NetworkPassword != null)
                    {
                        objectSettings.LoadSettings.Password =
                            credentials.NetworkPassword;
                    }

                    // Any of three signals turns on the cookie jar: cookies enabled, a login form
                    // address, or at least one custom cookie. The jar from credentials.wmacaq is
                    // then set on the global settings, so it is shared by every object in the
                    // document.
                    bool usesCookieJar = credentials.EnableCookies ||
                                         credentials.LoginFormUrl != (Uri)null ||
                                         (credentials.CustomCookies != null &&
                                          credentials.CustomCookies.Count > seyvvw.vgnykc(0));

                    if (usesCookieJar)
                    {
                        document.GlobalSettings.CookieJar =
                            credentials.wmacaq;
                    }

                    // A null, empty or whitespace proxy leaves the converter's proxy setting
                    // untouched.
                    if (!string.IsNullOrWhiteSpace(credentials.Proxy))
                    {
                        objectSettings.LoadSettings.Proxy =
                            credentials.Proxy;
                    }
                }
            }

            return document;
        }

        /// <summary>
        /// Builds a one-object document that loads the login form address with the login post
        /// variables attached and leaves the global settings at their defaults. A null LoginFormUrl
        /// throws NullReferenceException when its AbsoluteUri is read.
        /// </summary>
        private static HtmlToPdfDocument CreateLoginDocument(HttpLoginCredentials credentials)
        {
            HtmlToPdfDocument htmlToPdfDocument =
                new HtmlToPdfDocument();

            ObjectSettings loginPage = new ObjectSettings()
            {
                PageUrl = credentials.LoginFormUrl.AbsoluteUri
            };

            if (credentials.LoginFormPostVariables != null)
            {
                foreach (KeyValuePair<string, string>
                             keyValuePair in credentials.LoginFormPostVariables)
                {
                    loginPage.LoadSettings.PostItems
                        .Add(new PostItem()
                        {
                            IsFile = seyvvw.vgnykc(0) != 0,
                            Name = keyValuePair.Key,
                            Value = keyValuePair.Value
                        });
                }
            }

            htmlToPdfDocument.Objects.Add(loginPage);

            return htmlToPdfDocument;
        }

        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, which DownloadFile then
        /// overwrites. If the download throws, that empty file is left behind. The caller receives
        /// a file URI and must delete the file itself.
        /// </summary>
        private static Uri DownloadToTempFile(Uri address)
        {
            string text = Path.GetTempFileName();

            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadFile(address, text);
            }

            return new Uri(text);
        }

        /// <summary>
        /// Changes the option's header and footer objects in place, so options reused across
        /// renders keep the resolved base URLs and the CSS copied here. With a null base address or
        /// null options nothing is changed, and header content and CSS are not copied either.
        /// </summary>
        private static void PrepareHeadersAndFooters(PdfPrintOptions options, Uri baseUri,
                                                     string headerContent)
        {
            if (baseUri == (Uri)null)
                return;

            if (options == null)
                return;

            if (options.Header != null && (object)options.Header is HtmlHeaderFooter)
            {
                HtmlHeaderFooter header = (HtmlHeaderFooter)(object)options.Header;

                // The header receives the header content and a copy of the option's CSS address. A
                // getter that throws is swallowed, and the CSS field keeps its earlier value.
                header.yxvnde = headerContent;

                try
                {
                    header.yxvndf =
                        options.CustomCssUrl;
                }
                catch
                {
                }

                // A blank BaseUrl takes the render's base address. A value that is not a
                // well-formed URI of the kind given by seyvvw.vgnykc(1) is treated as a file path:
                // GetFullPath resolves it against the current directory and it becomes a file URI.
                if (string.IsNullOrWhiteSpace(header.BaseUrl))
                {
                    header.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(header.BaseUrl, (UriKind)seyvvw.vgnykc(1)))
                {
                    header.BaseUrl = new Uri(Path.GetFullPath(header.BaseUrl)).AbsoluteUri;
                }

                // Appends a suffix only when the URL has a certain prefix, names an existing local
                // directory and does not already end with that suffix. The suffix test keeps
                // repeated calls on reused options from appending it twice.
                if (Uri.IsWellFormedUriString(header.BaseUrl, (UriKind)seyvvw.vgnykc(1)) &&
                    header.BaseUrl.StartsWith(seyvvz.vgnykm("\x1fb2\xe9c3\xa265\xb975", 62216)) &&
                    !header.BaseUrl.EndsWith(seyvvz.vgnykm("@f13\x68a7", 61575)) &&
                    Directory.Exists(new Uri(header.BaseUrl).LocalPath))
                {
                    header.BaseUrl =
                        header
                            .BaseUrl +
                        seyvvz
                            .vgnykm(
                                "@f13\x68a7",
                                61575);
                }
            }

            // The footer follows exactly the header's rules: header content, CSS copy, base URL
            // fallback or path resolution, and the same directory suffix.
            if (options.Footer == null || !((object)options.Footer is HtmlHeaderFooter))
                return;

            HtmlHeaderFooter footer =
                (HtmlHeaderFooter)(object)options.Footer;
            footer.yxvnde = headerContent;

            try
            {
                footer.yxvndf =
                    options.CustomCssUrl;
            }
            catch
            {
            }

            if (string.IsNullOrWhiteSpace(footer.BaseUrl))
            {
                footer.BaseUrl = baseUri.AbsoluteUri;
            }
            else if (!Uri.IsWellFormedUriString(footer.BaseUrl, (UriKind)seyvvw.vgnykc(1)))
            {
                footer.BaseUrl = new Uri(Path.GetFullPath(footer.BaseUrl))
                    .AbsoluteUri;
            }

            if (Uri.IsWellFormedUriString(footer.BaseUrl, (UriKind)seyvvw.vgnykc(1)) &&
                footer.BaseUrl.StartsWith(seyvvz.vgnykm("\x1fb2\xe9c3\xa265\xb975", 62216)) &&
                !footer.BaseUrl.EndsWith(seyvvz.vgnykm("@f13\x68a7", 61575)) &&
                Directory.Exists(new Uri(footer.BaseUrl).LocalPath))
            {
                footer.BaseUrl =
                    footer
                        .BaseUrl +
                    seyvvz
                        .vgnykm(
                            "@f13\x68a7",
                            61575);
            }
        }

        /// <summary>
        /// First makes the option's CSS address absolute. A value that parses as an absolute URI is
        /// kept as it is. A relative one is resolved against baseUri and written back into options,
        /// for example "css/site.css" against a base ending in "/app/" becomes that base plus
        /// "css/site.css". If resolving also fails, including when baseUri is null, a general
        /// Exception is thrown before any rendering.
        /// </summary>
        internal static byte[] RenderHtml(string
                                              html,
                                          PdfPrintOptions
                                              options =
                                              null,
                                          HttpLoginCredentials
                                              credentials =
                                              null,
                                          Uri
                                              baseUri =
                                              null,
                                          string headerContent = "")
        {
            string cssUrl = options != null ? options.CustomCssUrl : null;

            if (cssUrl != null)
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
                        cssUri = new Uri(baseUri,
                                         options.CustomCssUrl);

                        options.CustomCssUrl =
                            cssUri.AbsoluteUri;
                    }
                }
                catch
                {
                    throw new Exception(
                        seyvvz.vgnykm(
                            "\x24f6\x5e19\x1710\x1768\x8449\x7a43\xca5d\x9175\x8333\xd70f\x2910\xa1f2\xa234\x326d\xaa36\x9fd8\xf442\x8e1e\x062f\xe276\x13d2\xf9f9\x47c9\xce6a\x1f15\x1ec5\x6155\x5886\x9c09\x2df8\x523e\x6072\x8719\xd6c3\x9c6b\xf579\x560f\x33db\x6e66\x41b4\x4398\x3cb3\x4fec\x3cb0\x44bd\xc599\x5498\x740d\x1fd8\xc5b5\x3ed9\x1b4a\x521f\x3168\x11e4\xf613\x1a2e\x1310\xafbe\x94c8\x7599\xe53b\x2449\xcd7f\x39d2\xe09c\x13d6\xa6fe\x5b2d\x7ecb\x5059\x57c3\xa7d9\xf933\xe555\x7b48\xcade\x0fe8\x9d4b\x327a\xf151\xb493\x2d97\x3f67\x2489\x3d53\xb7a5\x2ec2\xc5bf\x1cb3\x5c5b\xb65b\xafd4\x840a\x9bbb\x2fe9\x6cb0\x5b9d\xea07\x510a\x7b64\x61a3\x1420\x0d8e",
                            60958));
                }
            }

            // Runs after the CSS address has been resolved, so the header and footer receive the
            // absolute CSS address rather than the relative one.
            PrepareHeadersAndFooters(options, baseUri, headerContent);

            // Html is set and AbsoluteUri left null, so Render takes the HTML branch.
            // allowSubprocess comes from the seyvvw.vgnykc(1) comparison.
            return Render(
                new UniversalRenderJob()
                {
                    Installation_TempFolderPath =
                        GetTempFolderPath(),
                    License_LicenseKey =
                        GetLicenseKey(),
                    AbsoluteUri = null,
                    Html = html,
                    Options = options,
                    Credentials = credentials
                },
                seyvvw.vgnykc(1) != 0);
        }

        /// <summary>
        /// Unlike RenderHtml, this leaves the CSS address unresolved. The page address serves as
        /// the base for HTML headers and footers, with empty header content. A null url passes
        /// PrepareHeadersAndFooters, which returns early, and then throws NullReferenceException
        /// when AbsoluteUri is read.
        /// </summary>
        internal static byte[] RenderUrl(Uri url,
                                         PdfPrintOptions
                                             options =
                                             null,
                                         HttpLoginCredentials
                                             credentials =
                                             null)
        {
            PrepareHeadersAndFooters(options, url,
                                     string.Empty);

            return Render(
                new UniversalRenderJob()
                {
                    Installation_TempFolderPath =
                        GetTempFolderPath(),
                    License_LicenseKey =
                        GetLicenseKey(),
                    AbsoluteUri = url.AbsoluteUri,
                    Html = null,
                    Options = options,
                    Credentials = credentials
                },
                seyvvw.vgnykc(1) != 0);
        }

        /// <summary>
        /// Runs once, before any member of the class is first used, so lockName and the table exist
        /// before Render can lock or look anything up. If it throws, every later use of the class
        /// fails with TypeInitializationException.
        /// </summary>
        static WebKitRenderer()
        {
            // Every Render call locks this one instance.
            lockName = seyvvz.vgnykm("\x7855\xec10\xc47a", 57374);
            subprocessBackoffUntil = null;
            // Each entry pairs a paper-size value with width and height strings. The collection
            // initializer calls Add, so two entries that resolve to the same key would throw
            // ArgumentException and fail the static constructor.
            paperSizes =
                new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>()
                {
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(0), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 63548), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(1), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 63548), seyvvz.vgnykm("\x4fe\xcd34\x28ed", 57667)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(6), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 58821), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 62384)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(7), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59867), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 61073)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(2), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 61073), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60553)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(29), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60553), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63015)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(5), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 63548), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(35), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57850), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59867)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(8), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 59867), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(34), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57871), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63548)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(17), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 61028), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 59789)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(4), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62384), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63610)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(73), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63727), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62384)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(74), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 61924), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63727)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(75), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 63049), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 61347)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(44), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60757), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63049)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(37), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63548), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 59195)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(76), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62870), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60695)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(77), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 57956), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57667)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(78), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 57850), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59867)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(49), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63548), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(79), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 61506), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63632)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(80), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63355), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 62981)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(81), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 58653), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59697)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(82), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63346), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(83), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 57524), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60952)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(84), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62677), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 63148)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(85), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57647), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63253)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(86), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62391), seyvvz.vgnykm("\x4fe\xcd34\x28ed", 59414)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(87), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63253), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62391)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(88), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60823), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 57647)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(89), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60823), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63253)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(38), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63049), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 61347)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(50), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60757), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63049)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(43), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60757), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63117)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(90), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 62677), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 57346)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(91), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 61506), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60762)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(92), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63237), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 58309)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(93), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 59680), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(42), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63548), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 58489)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(94), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63548), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 59195)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(95), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63049), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 61347)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(16), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 59057), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 61924)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(96), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 63428), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(46), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57956), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(97), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60889), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(3), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63148), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63148)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(45), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 61543), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 58489)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(98), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 61543), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60889)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(99), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 61560), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 58512)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(100), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 57706), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60859)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(101), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60628), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(102), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63727), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62384)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(103), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 61543), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 58489)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(104), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 57585), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 58245)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(105), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 62033), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 59394)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(106), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63548), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62230)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(107), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63727), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 59009)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(63), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 61924), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 63727)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(64), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60583), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 59428)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(65), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60859), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57767)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(108), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 60626), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57606)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(109), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 58646), seyvvz.vgnykm("\x4fe\xcd34\x28ed", 62276)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(110), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63610), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 61040)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(60), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62384), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63610)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(111), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60859), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 57767)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(112), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 58756), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 61924)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(113), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 62395), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 61924)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(114), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57850), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63548)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(115), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63610), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62384)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(116), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62384), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 58821)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(117), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63727), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 61924)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(47), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 62687), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 59428)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(118), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59428), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 60583)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(119), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 61924), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59057)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(120), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 61924), seyvvz.vgnykm("\x4fe\xcd34\x28ed", 58756)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(121), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 61924), seyvvz.vgnykm("\x4fe\xcd34\x28ed", 62395)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(122), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 60505), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 60583)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(123), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 60583), seyvvz.vgnykm("\x4fe\xcd34\x28ed", 60505)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(124), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 58489), seyvvz.vgnykm("\x4fe\xcd34\x28ed", 57850)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(125), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 59524), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62870)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(126), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62588), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 59887)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(127), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62588), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 59887)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(128), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59971), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 59322)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(129), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59971), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60757)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(130), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 63117), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 60757)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(131), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 62677), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60018)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(132), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 62677), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63148)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(133), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 58418), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 57346)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(134), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 59621), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 57346)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(55), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 58418), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 61781)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(135), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 63253), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62391)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(136), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62391), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59414)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(137), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 59524), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62870)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(138), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62588), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 59887)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(139), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62588), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 59887)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(140), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 59322), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 59971)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(141), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 60757), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59971)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(142), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 60757), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 63117)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(143), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 60018), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62677)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(48), new PkPaperSize(seyvvz.vgnykm("\x4fe\xcd34\x28ed", 63148), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 62677)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(144), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57346), seyvvz.vgnykm("\x4fd\xcd34\x28ed", 58418)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(145), new PkPaperSize(seyvvz.vgnykm("\x4fd\xcd34\x28ed", 57346), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 59621)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(146), new PkPaperSize(seyvvz.vgnykm("\x4fa\xcd34\x28ed", 61781), seyvvz.vgnykm("\x4fa\xcd34\x28ed", 58418)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(147), new PkPaperSize(seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62391), seyvvz.vgnykm("\x4fb\xcd34\x28ed", 63253)) },
                    { (PdfPrintOptions.PdfPaperSize)seyvvw.vgnykc(148), new PkPaperSize(seyvvz.vgnykm("\x4fb\xcd34\x28ed", 59414), seyvvz.vgnykm("\x4fc\xcd34\x28ed", 62391)) }
                };
            // Starting threshold, which holds until Render clears its first expired back-off and
            // picks a new one.
            maxConsecutiveFailures = seyvvw.vgnykc(17);
            successfulRenders = seyvvw.vgnykc(0);
            // Null forces the first IsSubprocessRendererAvailable call to check the file.
            subprocessAvailable = null;
            renderAttempts = seyvvw.vgnykc(0);
            // Counters start at zero, so the first render takes the never-succeeded choices for
            // pausing, threshold and back-off length.
            consecutiveFailures = seyvvw.vgnykc(0);
        }
    }
}
