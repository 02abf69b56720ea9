/*
 * Records a snapshot of the thread, task, process and processor running a work item at each stage,
 * and can write those snapshots to a tab-separated file. Work items and the queue call Trace,
 * which returns at once while Enabled is false. When tracing is enabled, each call adds an entry
 * to a shared concurrent bag, prints it to the console and logs it. WriteReport sorts entries by
 * job id and then timestamp, so each job's stages appear together in sequence whichever threads
 * recorded them.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal static class WorkItemTracer
    {
        /// <summary>
        /// One captured stage of one job; ToString gives the single-line form used for console and
        /// log output.
        /// </summary>
        internal class TraceEntry
        {
            internal int ThreadId { get; set; }

            internal int JobId { get; set; }

            internal string JobName { get; set; }

            internal string Stage { get; set; }

            internal DateTime Timestamp { get; set; }

            internal bool IsBackground { get; set; }

            internal bool IsThreadPoolThread { get; set; }

            internal int? TaskId { get; set; }

            internal int ProcessId { get; set; }

            internal string ProcessName { get; set; }

            internal int? ProcessorNumber { get; set; }

            internal emittt Status { get; set; }

            public override string ToString()
            {
                // The O format keeps full sub-second precision, so close stages of the same job
                // remain distinguishable.
                return $"{Timestamp:O} - {ThreadId}:{JobName} - Job {JobId}:{Status} - {Stage}";
            }
        }

        /// <summary>
        /// Off by default and checked on every Trace call, so switching it on at runtime starts
        /// capturing from the next stage onward.
        /// </summary>
        internal static bool Enabled = false;

        /// <summary>
        /// A ConcurrentBag because Trace runs on many threads at once; the bag keeps no order,
        /// which is why WriteReport sorts, and nothing in this class removes entries.
        /// </summary>
        internal static ConcurrentBag<TraceEntry> Entries = new ConcurrentBag<TraceEntry>();

        /// <summary>
        /// Windows-only API; TryGetProcessorNumber calls it only after confirming the platform.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessorNumber")]
        private static extern uint GetCurrentProcessorNumber();

        private static int? TryGetProcessorNumber()
        {
            try
            {
                // Checking the platform first keeps other systems from loading kernel32, and the
                // catch turns any loading or call failure into null, so this method never throws.
                if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return null;
                }

                return (int)GetCurrentProcessorNumber();
            }
            catch (Exception _)
            {
                return null;
            }
        }
        internal static void Trace(WorkItem workItem, string stage)
        {
            if (Enabled)
            {
                Thread currentThread = Thread.CurrentThread;
                Process currentProcess = Process.GetCurrentProcess();
                var entry = new TraceEntry
                {
                    ThreadId = currentThread.ManagedThreadId,
                    JobId = workItem.Id,
                    JobName = workItem.Name,
                    Stage = stage,
                    Timestamp = DateTime.UtcNow,
                    IsBackground = currentThread.IsBackground,
                    IsThreadPoolThread = currentThread.IsThreadPoolThread,
                    TaskId = Task.CurrentId,
                    ProcessId = currentProcess.Id,
                    ProcessName = currentProcess.ProcessName,
                    Status = workItem.Status,
                    ProcessorNumber = TryGetProcessorNumber()
                };
                Entries.Add(entry);
                Console.WriteLine($"{entry}");
                IronSoftware.Logger.Log($"{entry}", ConsoleColor.Magenta);
            }
        }

        /// <summary>
        /// Overwrites any existing file at path, because append is false, and writes UTF-8 text.
        /// </summary>
        public static void WriteReport(string path)
        {
            using StreamWriter streamWriter = new StreamWriter(path, append: false, Encoding.UTF8);
            streamWriter.WriteLine("Timestamp\tState\tProcess\tNumber\tName\tProcess\tThread\tTask\tSequence\tBackground\tPool");
            // Sorting by JobId and then Timestamp groups each job's stages together in time order,
            // whatever order the bag returns.
            foreach (TraceEntry item in from x in Entries
                                        orderby x.JobId, x.Timestamp
                                        select x)
            {
                // The timestamp keeps only minutes, seconds and milliseconds, so the row order
                // comes from the sort rather than from this column.
                streamWriter.WriteLine($"{item.JobId}\t{item.Timestamp:mm:ss.fff}\t{item.Status}\t{item.ThreadId}\t{item.JobName}\t{item.Stage}\t{item.IsBackground}\t{item.IsThreadPoolThread}\t{item.TaskId}\t{item.ProcessId}\t{item.ProcessName}\t{item.ProcessorNumber}");
            }
        }
    }
}
