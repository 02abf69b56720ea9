/*
 * Starts an external rendering executable, found beside the assembly, as a hidden child process.
 * Launch holds a lock while SetProcessStartInfo picks the command and quoting from the OS string,
 * the process bitness and two static OS flags. It then starts asynchronous reads of the redirected
 * output and error streams, whose lines reach LogOutputLine. The nested OsDetection class works
 * out the OS once and caches it.
 */
using System;
using System.Diagnostics;
using System.IO;
using IronPdf.Localization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Creates an external Wkhtmltopdf process to generate the PDF
    /// </summary>
    internal static class ExternalProcessPDFEngineRenderer
    {
        /// <summary>
        /// Values OsDetection can report; Unknown also marks that detection has not yet produced a
        /// result.
        /// </summary>
        internal enum OSType
        {
            Windows,
            Linux,
            Mac,
            Unknown
        }

        /// <summary>
        /// Whether the current process is 32-bit.
        /// </summary>
        /// <returns></returns>
        public static bool Is32Bit()
        {
            try
            {
                // IntPtr is 4 bytes in a 32-bit process and 8 in a 64-bit one; any failure is
                // logged and treated as not 32-bit.
                return IntPtr.Size == 4;
            }
            catch (Exception ex)
            {
                Logging.Log(ex, ConsoleColor.DarkRed);
                return false;
            }
        }

        #region OS Detection

        private const string os_osx = "osx";
        private const string os_windows = "windows";
        private const string os_linux = "linux";
        /// <summary>
        /// Shared by every call to Launch so that only one process is configured and started at a
        /// time.
        /// </summary>
        private static object _launchLock = new object();

        private static readonly bool _isOsWindows;
        private static readonly bool _isOsOsx;

        /// <summary>
        /// Sets only the Mac flag; the Windows flag keeps its default false. These two flags, not
        /// OsDetection, choose the command inside the windows branch of SetProcessStartInfo.
        /// </summary>
        static ExternalProcessPDFEngineRenderer()
        {
            _isOsOsx = true;
        }

        public static bool IsOsWindows
        {
            get { return _isOsWindows; }
        }

        public static bool IsOsOsx
        {
            get { return _isOsOsx; }
        }

        /// <summary>
        /// The currently selected OS
        /// </summary>
        public static string SelectedOsString
        {
            // Linux is tested before Mac, and anything else, including an undetected OS, falls
            // through to the windows string.
            get
            {
                if (OsDetection.IsOs(OSType.Linux))
                {
                    return os_linux;
                }

                if (OsDetection.IsOs(OSType.Mac))
                {
                    return os_osx;
                }

                return os_windows;
            }
        }
        #endregion

        #region Find Exe
        /// <summary>
        /// Returns a full file path, not a directory: the executable name replaces IronPdf.dll in
        /// the assembly location, so /app/bin/IronPdf.dll becomes /app/bin/wkhtmltopdf.exe; returns
        /// null if no file exists there.
        /// </summary>
        internal static string GetAssemblyDirectory()
        {
            var filename = "wkhtmltopdf.exe";
            var assemblyLocation = typeof(ExternalProcessPDFEngineRenderer).Assembly.Location;
            
            var dllDirectory = assemblyLocation.Replace(@"IronPdf.dll", filename);
            //if app is already in runtime folder, support the current folder
            var runtimeDirectory = assemblyLocation.Replace(@"IronPdf.dll", filename);

            if (IsOsOsx && File.Exists(dllDirectory))
            {
                return dllDirectory;
            }
            
            if (File.Exists(runtimeDirectory))
            {
                return runtimeDirectory;
            }
            
            return null;
        }

        #endregion

        #region Setting up PDF Process

        static Process SetProcessStartInfo(string args)
        {
            var startInfo = new ProcessStartInfo();
            var pathToExe = GetAssemblyDirectory();
            var process = new Process();

            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.UseShellExecute = false;
            // Redirection requires UseShellExecute to be false, so these become true; they let
            // Launch read both streams asynchronously.
            startInfo.RedirectStandardError = startInfo.UseShellExecute == false;
            startInfo.RedirectStandardOutput = startInfo.UseShellExecute == false;
            // Lets the Process raise its Exited event for whoever holds the returned instance.
            process.EnableRaisingEvents = true;

            // A missing executable yields null; Launch then fails when calling Start on it, logs
            // the exception and also returns null.
            if (string.IsNullOrEmpty(pathToExe))
            {
                Logging.Log("Invalid path to executable is null.", ConsoleColor.Red);
                return null;
            }

            var os = SelectedOsString;
            
            // The quoted args travel as a single argument. For example, on 64-bit Linux the
            // command is mono with arguments "/app/bin/wkhtmltopdf.exe" -q "args".
            if (os == "windows")
            {
                if (IsOsOsx)
                {
                    startInfo.FileName = pathToExe;
                    startInfo.Arguments = $@"""{args}""";
                }
                if (IsOsWindows)
                {
                    startInfo.FileName = "mono";
                    startInfo.Arguments = $@"""{pathToExe}"" -q ""{args}""";
                }
            }
            else if (os == "osx" || os == "linux")
            {
                // On Mac or Linux a 32-bit process runs the executable through sh instead of mono,
                // with the same argument layout.
                if (Is32Bit())
                {
                    startInfo.FileName = "sh";
                    startInfo.Arguments = $@"""{pathToExe}"" -q ""{args}""";
                }
                else
                {
                    startInfo.FileName = "mono";
                    startInfo.Arguments = $@"""{pathToExe}"" -q ""{args}""";
                }
            }

            // Handlers are attached before Start but only fire once Launch calls the
            // BeginErrorReadLine and BeginOutputReadLine methods.
            process.ErrorDataReceived += delegate (object sender, DataReceivedEventArgs e)
            {
                e.LogOutputLine(true);
            };

            process.OutputDataReceived += delegate (object sender, DataReceivedEventArgs e)
            {
                 e.LogOutputLine(false);
            };
            
            process.StartInfo = startInfo;

            return process;
        }


        #endregion

        #region External Process

        /// <summary>
        /// Starts an Process using the Process class based on a HTML file, image HTML element, HTML string, URL, or Zip of HTML
        /// We call this PDF Engine
        /// </summary>
        /// <param name="args"></param>
        public static Process Launch(string args)
        {
            lock (_launchLock)
            {
                try
                {
                    var process = SetProcessStartInfo(args);
                    // Start reports false when no new process was started, in which case neither
                    // stream is read.
                    var started = process.Start();

                    if (started)
                    {
                        // BeginErrorReadLine throws unless the stream was redirected, hence the
                        // check; reading of the error stream begins before the output stream.
                        if (process.StartInfo.RedirectStandardError == true)
                        {
                            process.BeginErrorReadLine();
                        }
                    }

                    if (started)
                    {
                        if (process.StartInfo.RedirectStandardOutput == true)
                        {
                            process.BeginOutputReadLine();
                        }
                    }

                    // The process is returned without waiting for it to exit.
                    return process;
                }
                catch (Exception ex)
                {
                    Logging.Log(ex, ConsoleColor.DarkRed);
                }

                return null;
            }
        }

        #endregion

        #region Logging / Output
        /// <summary>
        /// Logs a non-empty line received from the process
        /// </summary>
        /// <param name="e"></param>
        /// <param name="isErrorMessage"></param>
        public static void LogOutputLine(this DataReceivedEventArgs e, bool isErrorMessage)

        {
            // Null marks the end of a stream and blank lines carry nothing, so both are skipped;
            // output and error lines are logged alike, in red.
            if (!string.IsNullOrWhiteSpace(e.Data))
            {
                Logging.Log(e.Data, ConsoleColor.Red);
            }
        }
        #endregion

        /// <summary>
        /// Detects the OS once and caches it in _selectedOs for later queries.
        /// </summary>
        internal static class OsDetection
        {
            public static bool IsOs(OSType os)
            {
                // Unknown doubles as the not-yet-detected marker, so if GetOS itself returns
                // Unknown, detection reruns on every call.
                if (_selectedOs == OSType.Unknown)
                {
                    _selectedOs = GetOS();
                }

                return os == _selectedOs;
            }

            private static OSType GetOS()
            {
                var p = Environment.OSVersion.Platform;
                // The raw value 128 is handled like Unix: a Mac directory check, else Linux.
                if ((int)p == 128)
                {
                    return CheckMacOs() ? OSType.Mac : OSType.Linux;
                }

                switch (p)
                {
                    case PlatformID.Win32S:
                    case PlatformID.Win32Windows:
                    case PlatformID.Win32NT:
                    case PlatformID.WinCE:
                    {
                        return OSType.Windows;
                    }
                    case PlatformID.Unix: // Mac can be encoded as Unix
                    {
                        return CheckMacOs() ? OSType.Mac : OSType.Linux;
                    }
                    case PlatformID.MacOSX:
                    {
                            return OSType.Mac;
                    }
                    default:
                    {
                        return OSType.Unknown;
                    }
                }
            }

            static bool CheckMacOs()
            {
                // The non-short-circuit & probes all four directories; the OS counts as Mac only
                // if each of them exists.
                return (Directory.Exists(@"/Applications")
                        & Directory.Exists(@"/System")
                        & Directory.Exists(@"/Users")
                        & Directory.Exists(@"/Volumes"));
            }

            private static OSType _selectedOs = OSType.Unknown;
        }
    }
}
