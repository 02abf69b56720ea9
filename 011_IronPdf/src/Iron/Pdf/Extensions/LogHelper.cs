/*
 * Collects debug log entries in memory and can dump them to a text file. When the static debug
 * flag is set, Log captures the caller's member name and line from the timer object, along with
 * thread, task and process details. It stores the entry in a shared concurrent bag and echoes it
 * to the console and to the IronSoftware logger. LogToFile later writes every entry gathered so
 * far. The bag is shared, so entries may be added from any thread while logging is on.
 */
using IronPdf.Logging;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions;

internal static class LogHelper
{
    /// <summary>
    /// Off by default; while false, Log records nothing, so nothing reaches the bag, the console or
    /// the file.
    /// </summary>
    internal static bool debug = false;
    internal static ConcurrentBag<LogEntry> Logs = new ConcurrentBag<LogEntry>();

    /// <summary>
    /// Gives the index of the processor the calling thread is running on, via kernel32, or null on
    /// non-Windows platforms or if the native call throws.
    /// </summary>
    private static int? GetProcessNumber()
    {
        try
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return default(int?);
            }

            return (int)GetCurrentProcessorNumber();
        }
        catch (Exception)
        {
            return default(int?);
        }
    }

    internal static void Log(FuncWithTimer funcTimer, string message)
    {
        if (debug)
        {
            var thread = Thread.CurrentThread;
            var process = Process.GetCurrentProcess();

            var record = new LogEntry()
            {
                Thread = thread.ManagedThreadId,
                LineNumberSS = funcTimer.SourceCallerLineNumber,
                MethodSS = funcTimer.SourceCallerMemberName,
                Message = message,
                TimeStamp = DateTime.UtcNow,
                IsBackground = thread.IsBackground,
                IsThreadPoolThread = thread.IsThreadPoolThread,
                TaskId = Task.CurrentId,
                ProcessId = process.Id,
                ProcessName = process.ProcessName,
                MethodRT = funcTimer.FunctionStart,
                ProcessNumber = GetProcessNumber()
            };
            Logs.Add(record);
            Console.WriteLine($"{record}");
            IronSoftware.Logger.Log($"{record}", ConsoleColor.DarkYellow);
        }
    }

    [System.Runtime.InteropServices.DllImport("kernel32.dll")]
    private static extern uint GetCurrentProcessorNumber();

    /// <summary>
    /// Overwrites any existing file (append is false) and writes UTF-8. Rows are pipe-separated and
    /// sorted by caller line number, with ties broken by timestamp, so entries from one call site
    /// appear together in time order.
    /// </summary>
    public static void LogToFile(string pathToFile)
    {
        // Open the file using a StreamWriter
        using (StreamWriter outputFile = new StreamWriter(pathToFile, false, Encoding.UTF8))
        {
            outputFile.WriteLine("Datetime               FunctionRT Thread Method     Message    IsThreadPoolThread TaskId ProcessId ProcessName    ProcessNumber");

            // Write each entry to the file
            foreach (LogEntry entry in Logs.OrderBy(x => x.LineNumberSS).ThenBy(x => x.TimeStamp))
            {
                outputFile.WriteLine($@"{entry.LineNumberSS}|{entry.TimeStamp:yyyy/MM/dd-hh:mm:ss.fffffff}|{entry.MethodRT}|{entry.Thread}|{entry.MethodSS}|{entry.Message}|{entry.IsBackground}|{entry.IsThreadPoolThread}|{entry.TaskId}|{entry.ProcessId}|{entry.ProcessName}|{entry.ProcessNumber}");
            }
        }
    }

    internal class LogEntry
    {
        internal int Thread { get; set; }
        internal int LineNumberSS { get; set; }
        internal string MethodSS { get; set; }
        internal string Message { get; set; }
        internal DateTime TimeStamp { get; set; }
        internal bool IsBackground { get; set; }
        internal bool IsThreadPoolThread { get; set; }
        internal int? TaskId { get; set; }
        internal int ProcessId { get; set; }
        internal string ProcessName { get; set; }
        internal int? ProcessNumber { get; set; }
        internal GetTypeRT MethodRT { get; set; }

        public override string ToString()
        {
            return $"{TimeStamp:yyyy/MM/dd-hh:mm:ss.fffffff}|{this.Thread}|{MethodSS}:{LineNumberSS}|{MethodRT}|{Message}";
        }
    }
}
