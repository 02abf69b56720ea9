/*
 * Holds process-wide settings as static properties: product constants, Chrome GPU and
 * thread-manager switches, and the location of the temporary folder. Several properties forward to
 * other types. The temp folder path is guarded by a lock, so it is resolved once and then reused.
 */
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;

namespace Iron.Pdf.Extensions;

internal static class Runtime
{
    internal const string ProductName = "IronPdf";

    internal const string PublicKeyToken = "94e1c31412563c75";

    internal static readonly string ProductInfo = "";

    private static volatile string _tempFolderPath = null;

    private static volatile bool throwOnTempFolderPathChange = false;

    private static readonly string lockObj = string.Intern(typeof(Runtime).FullName);

    internal static bool ForceProcessingThread { get; set; } = false;

    internal static bool StateMachineLoggingEnabled
    {
        get => ChromeTaskLogging.Enabled;
        set => ChromeTaskLogging.Enabled = value;
    }

    private static bool ChromeGpuFromEnvironment
    {
        get
        {
            // Any of three environment variables being present, whatever its value, turns this on;
            // it is read once, when ChromeGpuEnabled is initialized.
            return Environment.GetEnvironmentVariable("CHROME_GPU_FLAG_A") != null
                || Environment.GetEnvironmentVariable("CHROME_GPU_FLAG_B") != null
                || Environment.GetEnvironmentVariable("CHROME_GPU_FLAG_C") != null;
        }
    }

    public static string CustomDirectory { get; set; } = null;

    public static bool ChromeGpuEnabled { get; set; } = ChromeGpuFromEnvironment;

    public static bool ChromePathsDiscovered { get; set; } = false;

    /// <summary>
    /// Enables voluminous output from the Chrome thread manager
    /// </summary>
    public static bool VerboseThreadManagerOutput { get; set; } = true;

    public static bool AlwaysDedicatedThread { get; set; } = false;

    public static bool PerOsChromeTracking { get; set; } = false;

    public static string ChromeInstallPath { get; set; } = null;

    /// <summary>
    /// Forwards to the thread manager's static field, which sizes the semaphore only when the
    /// manager instance is first created.
    /// </summary>
    public static int ChromeConcurrency
    {
        get => ChromeSingleThreadManager.Concurrency;
        set => ChromeSingleThreadManager.Concurrency = value;
    }

    public static ChromeGpuModes ChromeGpuMode { get; set; } = ChromeGpuModes.Disabled;

    internal static string AppTempFolderPath
    {
        get
        {
            lock (lockObj)
            {
                // The lock is reentrant, so reading TempFolderPath inside it does not deadlock;
                // the subfolder is created on first use and its path is returned.
                var temp = Path.Combine(TempFolderPath, ".ironpdf");
                if (!Directory.Exists(temp))
                {
                    Directory.CreateDirectory(temp);
                }

                return temp;
            }
        }
    }

    /// <summary>
    /// Path where IronPDF will default to placing all temporary files.
    /// </summary>
    public static string TempFolderPath
    {
        set
        {
            lock (lockObj)
            {
                if (_tempFolderPath != null)
                {
                    // Setting the same path again, ignoring case, returns without changing
                    // anything.
                    if (string.Equals(_tempFolderPath, value, StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                    else if (throwOnTempFolderPathChange)
                    {
                        throw new IronPdfProductException($"The TempFolderPath can only be set once. It is already set to '{_tempFolderPath}'.");
                    }
                }

                string newPath = "";
                // Null resets the path to the system temp folder; any other value is made absolute
                // against the current directory, so "tmp" under /app becomes /app/tmp.
                if (value == null)
                {
                    newPath = Path.GetTempPath();
                }
                else
                {
                    newPath = Path.GetFullPath(value);
                }

                _tempFolderPath = newPath;
            }
        }
        get
        {
            lock (lockObj)
            {
                // If no path has been set yet, the system temp folder is used and then kept.
                if (_tempFolderPath == null)
                {
                    _tempFolderPath = Path.GetTempPath();
                }

                return _tempFolderPath;
            }
        }
    }
}
