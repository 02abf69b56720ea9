/*
 * Holds process-wide settings as static properties. MaxConcurrentJobs and JobTimeout forward
 * straight to BrowserPool statics, sharing that class's storage and validation. The temporary
 * folder path is resolved lazily under a shared lock and defaults to the system temp directory.
 * TempSubfolderPath builds a fixed subfolder beneath it and creates it on demand.
 */
using System;
using System.IO;
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;
using Environment = System.Environment;

namespace Iron.Pdf.Extensions;

/// <summary>
///     This class is used to interact with the global settings, such as the thread pool settings of
///     <see cref="BrowserPool" />.
/// </summary>
internal static class Globals
{
    internal const string ProductName = "IronPdf";
    internal const string ProductKeyToken = "94e1c31412563c75";
    internal static readonly string ProductIdentifier = "PRODUCT_IDENTIFIER";

    private static volatile string? _tempFolderPath = null;
    private static volatile bool _tempFolderLocked = false;
    /// <summary>
    /// Both temp-folder properties lock on this interned string, so they serialize.
    /// TempSubfolderPath re-enters the lock through the TempFolderPath getter, which Monitor
    /// allows.
    /// </summary>
    private static readonly string TempFolderLock = string.Intern(typeof(Globals).FullName!);

    internal static bool IsInitialized { get; set; }

    internal static bool DiagnosticLoggingEnabled
    {
        get => DiagnosticLog.IsEnabled;
        set => DiagnosticLog.IsEnabled = value;
    }

    /// <summary>
    /// True when any of three environment variables exists, even with an empty value. It is read
    /// once, when FixFilePermissions is initialized.
    /// </summary>
    private static bool DefaultFixFilePermissions =>
        Environment.GetEnvironmentVariable("ENVIRONMENT_VARIABLE_1") != null
        || Environment.GetEnvironmentVariable("ENVIRONMENT_VARIABLE_2") != null
        || Environment.GetEnvironmentVariable("ENVIRONMENT_VARIABLE_3") != null;

    public static string? CustomBrowserPath { get; set; }

    public static bool FixFilePermissions { get; set; } = DefaultFixFilePermissions;

    public static bool CompressRenderBitmaps { get; set; }

    public static bool SuppressStartupDiagnostics { get; set; } = true;

    public static bool UseDedicatedPoolThread { get; set; }

    public static bool ForceFallbackInstallation { get; set; }

    public static string? AdditionalLinuxDependencies { get; set; }

    /// <summary>
    /// Only a pool constructed after the change uses the new value.
    /// </summary>
    public static int MaxConcurrentJobs { get => BrowserPool.Threads; set => BrowserPool.Threads = value; }

    /// <summary>
    ///     A timeout period. After this time, if a job is still processing, it is considered timed out and will be marked as such.
    ///     <para>The default value is 15 minutes. Set <see cref="System.Threading.Timeout.InfiniteTimeSpan" /> for no timeout.</para>
    /// </summary>
    public static TimeSpan JobTimeout { get => BrowserPool.JobTimeoutToUse; set => BrowserPool.JobTimeoutToUse = value; }

    /// <summary>
    ///     The Chrome GPU mode to use when rendering PDFs.
    /// </summary>
    public static ChromeGpuModes GpuMode { get; set; } = default;

    internal static string TempSubfolderPath
    {
        get
        {
            lock (TempFolderLock)
            {
                var path = Path.Combine(TempFolderPath, "SUBFOLDER");
                // Checked and created while holding the lock, and returned on every call.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }
    }

    public static string TempFolderPath
    {
        set
        {
            lock (TempFolderLock)
            {
                // The same value (ordinal) is a no-op. A different value throws once the locked
                // flag is set; otherwise the stored path is replaced.
                if (_tempFolderPath != null)
                {
                    if (string.Equals(_tempFolderPath, value, StringComparison.Ordinal))
                    {
                        return;
                    }
                    if (_tempFolderLocked)
                    {
                        throw new IronPdfProductException("The temporary folder is already set to '" + _tempFolderPath + "' and can no longer be changed.");
                    }
                }
                // Null resets to the system temp directory. A relative path is resolved against
                // the current directory, e.g. "pdfs" becomes the current directory plus "pdfs".
                _tempFolderPath = value == null ? Path.GetTempPath() : Path.GetFullPath(value);
            }
        }
        get
        {
            lock (TempFolderLock)
            {
                // The first read without a prior set fixes the system temp directory as the path.
                if (_tempFolderPath == null)
                {
                    _tempFolderPath = Path.GetTempPath();
                }
                return _tempFolderPath;
            }
        }
    }
}
