using System;
using System.IO;
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Provides centralized access to settings, configurations, and utilities for IronPDF operations.
/// </summary>
internal static class auxlkr
{
    private static bool primaryOption = true;

    private static string? customValue = null;

    /// <summary>
    /// Evaluated once during static initialization; true if any of the three variables exists, even
    /// when empty, and later environment changes are not picked up.
    /// </summary>
    private static bool configureForCi = IsCiEnvironment;

    private static bool secondaryOption = true;

    private static bool extraOption = false;

    internal static bool sehttu
    {
        get => primaryOption;
        set => primaryOption = value;
    }

    internal static bool sehttv
    {
        // Forwards to the flag that switches auxlkn thread diagnostics on and off.
        get => auxlkn.jmjblt;
        set => auxlkn.jmjblt = value;
    }

    /// <summary>
    ///     Gets a value indicating whether IronPDF should automatically configure itself for CI/CD environments.
    /// </summary>
    /// <returns>True if IronPDF should configure for CI/CD; otherwise, false.</returns>
    private static bool IsCiEnvironment => Environment.GetEnvironmentVariable(mbrtkp[118]) is not null
                                  || Environment.GetEnvironmentVariable(mbrtkp[119]) is not null
                                  || Environment.GetEnvironmentVariable(mbrtkp[120]) is not null;

    public static string? sehttx
    {
        get => customValue;
        set => customValue = value;
    }

    public static bool sehtty
    {
        get => configureForCi;
        set => configureForCi = value;
    }

    public static bool sehttz
    {
        get => secondaryOption;
        set => secondaryOption = value;
    }

    public static bool sehtua
    {
        get => extraOption;
        set => extraOption = value;
    }

    public static bool sehtub
    {
        // Read once when the auxlko singleton is created.
        get => useDedicatedThread;
        set => useDedicatedThread = value;
    }

    public static bool sehtuc
    {
        get => threadOption;
        set => threadOption = value;
    }

    public static string? sehtud
    {
        get => customSetting;
        set => customSetting = value;
    }

    public static int sehtue
    {
        get => auxlko.hdrfow;
        // Takes effect only if set before the auxlko singleton is first accessed.
        set => auxlko.hdrfow = value;
    }

    public static ChromeGpuModes sehtuf
    {
        get => gpuMode;
        set => gpuMode = value;
    }

    internal static readonly string? wlkbaq = null;

    internal const string wlkbao = "IronPdf";

    internal const string wlkbap = "94e1c31412563c75";

    private static volatile string? tempFolderPath = null;

    // Tracks whether the temporary folder has been read (after which it can no longer be changed)
    private static volatile bool tempFolderAccessed = false;

    // Object to lock the critical sections of the temporary folder members
    private static readonly string syncRoot = string.Intern(typeof(auxlkr).FullName!);

    /// <summary>
    ///     Gets the file system path to the directory where IronPDF creates temporary HTTP files.
    /// </summary>
    /// <returns>The absolute path of a subfolder of the temporary folder, created if it does not exist yet.</returns>
    internal static string? sehtug
    {
        get
        {
            // Monitor locks are reentrant, so reading sehtuh inside this lock does not deadlock;
            // that read also fixes the temporary folder.
            lock (syncRoot)
            {
                var httpTemporaryDirectory = Path.Combine(sehtuh, mbrtkp[121]);
                if (!Directory.Exists(httpTemporaryDirectory))
                {
                    Directory.CreateDirectory(httpTemporaryDirectory);
                }
                return httpTemporaryDirectory;
            }
        }
    }

    public static string? sehtuh
    {
        set
        {
            lock (syncRoot)
            {
                // Setting the same path again, compared ordinally, returns early; a different path
                // is rejected once the folder has been read.
                if (tempFolderPath != null)
                {
                    if (string.Equals(tempFolderPath, value, StringComparison.Ordinal)) return;
                    if (tempFolderAccessed) throw new IronPdfProductException(mbrtkp[122] + tempFolderPath + mbrtkp[123]);
                }

                // Null selects the system temp path; other values are made absolute against the
                // current directory.
                var tmpFolderPath = ""; // make sure this is always absolute path
                if (value == null) tmpFolderPath = Path.GetTempPath();
                else tmpFolderPath = Path.GetFullPath(value);
                tempFolderPath = tmpFolderPath;
            }
        }
        get
        {
            lock (syncRoot)
            {
                // Marked even on a plain read, so any later attempt to set a different folder
                // throws.
                tempFolderAccessed = true;
                if (tempFolderPath == null)
                    tempFolderPath = Path.GetTempPath();
                return tempFolderPath;
            }
        }
    }

    /// <summary>
    ///     Controls whether queued work is executed on a dedicated thread instead of the thread pool.
    /// </summary>
    private static bool useDedicatedThread = true;

    private static bool threadOption = true;

    private static string? customSetting;

    /// <summary>
    ///     Specifies the GPU rendering mode IronPDF uses to rasterize pages and decode media.
    /// </summary>
    private static ChromeGpuModes gpuMode = ChromeGpuModes.Auto;
}
