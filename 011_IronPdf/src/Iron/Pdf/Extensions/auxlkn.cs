using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Provides debugging utilities for tracking thread execution within IronPDF operations.
/// </summary>
internal static class auxlkn
{
    internal static bool jmjblt = false;
    internal static ConcurrentBag<ewsjdd> jmjblu = new();

    [DllImport("kernel32.dll")]
    private static extern uint GetCurrentProcessorNumber();

    /// <summary>
    ///     Retrieves the ID of the processor core on which the current thread is executing.
    /// </summary>
    /// <returns>
    ///     The processor core ID, or null if the platform doesn't support this operation
    ///     or an error occurs during retrieval.
    /// </returns>
    private static int? GetCurrentProcessorId()
    {
        try
        {
            // GetCurrentProcessorNumber exists only in kernel32, so other platforms get null
            // without calling it, and a failed call also yields null.
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows)
                ? (int)GetCurrentProcessorNumber()
                : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    ///     Records debugging information about the current thread and job context for thread tracking diagnostics.
    /// </summary>
    /// <param name="jobContext">The job context containing thread and workflow metadata to be logged.</param>
    /// <param name="sourceMethod">The name of the method where this debugging instrumentation was invoked.</param>
    internal static void jlhgnf(auxlkl jobContext, string sourceMethod)
    {
        // Returns before any allocation or process query, so tracking costs nothing unless the
        // flag is set.
        if (!jmjblt) return;

        var currentThread = Thread.CurrentThread;

        var currentProcess = Process.GetCurrentProcess();

        var item = new ewsjdd
        {
            mbrtum = currentThread.ManagedThreadId,
            mbrtun = jobContext.mfolhn,
            mbrtuo = jobContext.mfolho,
            mbrtup = sourceMethod,
            mbrtuq = DateTime.UtcNow,
            mbrtur = currentThread.IsBackground,
            mbrtus = currentThread.IsThreadPoolThread,
            mbrtut = Task.CurrentId,
            mbrtuu = currentProcess.Id,
            mbrtuv = currentProcess.ProcessName,
            mbrtux = jobContext.mfolhp,
            mbrtuw = GetCurrentProcessorId()
        };
        // Stored so jlhgng can export it later; the same entry is also written to the console and
        // the logger.
        jmjblu.Add(item);

        Console.WriteLine(string.Format(mbrtkp[106], item));

        IronSoftware.Logger.Log(string.Format(mbrtkp[106], (object)item), (System.ConsoleColor)auxlmd.uuraee(8));
    }

    /// <summary>
    ///     Exports collected debugging information to a text file for thread analysis and troubleshooting.
    /// </summary>
    /// <param name="fileName">The path to the output file where debug information will be written.</param>
    public static void jlhgng(string fileName)
    {
        // An existing file is appended to, so each export adds its own header line followed by the
        // entries.
        var fileExisted = File.Exists(fileName);

        using var writer = new StreamWriter(fileName, fileExisted, System.Text.Encoding.UTF8);
        writer.WriteLine(mbrtkp[107]);
        // Sorted by mbrtun, then by UTC timestamp, so each job's entries appear together in time
        // order.
        foreach (var item in jmjblu.OrderBy(x => x.mbrtun)
                     .ThenBy(x => x.mbrtuq))
            writer.WriteLine(string.Format(mbrtkp[108],
                item.mbrtun, item.mbrtuq, item.mbrtux, item.mbrtum, item.mbrtuo,
                item.mbrtup, item.mbrtur, item.mbrtus, item.mbrtut, item.mbrtuu,
                item.mbrtuv, item.mbrtuw));
    }

    /// <summary>
    ///     Represents a snapshot of thread or task execution information at a specific point in time for debugging purposes.
    /// </summary>
    internal class ewsjdd
    {
        internal int mbrtum { get; set; }

        internal int mbrtun { get; set; }

        internal string mbrtuo { get; set; }

        internal string mbrtup { get; set; }

        internal DateTime mbrtuq { get; set; }

        internal bool mbrtur { get; set; }

        internal bool mbrtus { get; set; }

        internal int? mbrtut { get; set; }

        internal int mbrtuu { get; set; }

        internal string mbrtuv { get; set; }

        internal int? mbrtuw { get; set; }

        internal auxlkp mbrtux { get; set; }

        /// <summary>
        /// Used by jlhgnf when the entry is formatted for the console and the logger.
        /// </summary>
        public override string ToString() => string.Format(mbrtkp[105], this.mbrtuq, this.mbrtum, this.mbrtuo, this.mbrtun, this.mbrtux, this.mbrtup);
    }
}
