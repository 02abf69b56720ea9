using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Finds, launches and logs the ObviLia process, and loads native libraries with the file
    /// extension of the current platform.
    /// </summary>
    internal static class ObviLiaExtension
    {
        #region Check

        /// <summary>
        /// Check if current OS supports ObviLia
        /// </summary>
        public static bool IsSupported()
        {
            // Any failure during the check is logged in yellow and counts as not supported, so
            // callers never see an exception from here.
            try
            {
                // ObviLia doesn't support Azure platform. checked it by naming
                return System.Type.GetType("Microsoft.Azure.WebSites.WebSiteBootstrapper") is null;
            }
            catch (System.Exception ex)
            {
                IronPdfExtension.WriteError(ex, System.ConsoleColor.Yellow);
                return false;
            }
        }

        #endregion Check

        private const string OSENGINELINUX = "linux";
        private const string OSENGINEOSX = "osx";
        private const string OSENGINEWINDOWS = "windows";

        private static readonly object _lock = new object();

        /// <summary>
        /// Set this true if you want ObviLia not to record Chrome native log to the Log. (Default = true)
        /// </summary>
        private static readonly bool _enableWarningLog = true;

        /// <summary>
        /// Return 'true' if we need ObviLia not to record Chrome native log to the Log. (Default = 'true')
        /// </summary>
        public static bool WarningLog => _enableWarningLog;

        /// <summary>
        /// Return 'true' if we need the loading messages from ObviLia to be recorded to the Log. (Default = 'false')
        /// </summary>
        private static readonly bool _enableLoadingLog;

        /// <summary>
        /// Return 'true' if we need the loading messages from ObviLia to be recorded to the Log. (Default = 'false')
        /// </summary>
        public static bool LoadingLog => _enableLoadingLog;

        /// <summary>
        /// Get ObviLia OS name.
        /// </summary>
        public static string OsName
        {
            // Any platform that is neither Linux nor OSX, FreeBSD for example, is treated as
            // Windows.
            get
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    return OSENGINELINUX;
                }
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    return OSENGINEOSX;
                }
                return OSENGINEWINDOWS;
            }
        }

        /// <summary>
        /// Find ObviLia file.
        /// </summary>
        internal static string FindEnginePath()
        {
            // Replace is case-sensitive and matches only "shim/" with a forward slash. When the
            // location has no such segment, both candidates equal this assembly's own location.
            var shimLocation = typeof(ObviLiaExtension).Assembly.Location;
            var path = shimLocation.Replace("shim/", "obviLia/");
            var path2 = shimLocation.Replace("shim/", "ObviLia/");
            // The lower-case folder is tried only when LoadingLog is true. Otherwise only the
            // capitalised folder is checked, and null means neither file exists.
            if (LoadingLog && File.Exists(path))
            {
                return path;
            }

            if (File.Exists(path2))
            {
                return path2;
            }

            return null;
        }

        /// <summary>
        /// Starts a process.
        /// </summary>
        /// <param name="engineCommand">ObviLia commands.</param>
        /// <returns>Return ObviLia</returns>
        private static Process CreateProcess(string engineCommand)
        {
            // May return null when no engine file is found. The caller must handle that before
            // starting anything.
            var process = new Process();

            var startInfo = new ProcessStartInfo();
            // Redirecting standard output and error requires UseShellExecute to be false, so the
            // two redirect flags are derived from it.
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardError = !startInfo.UseShellExecute;
            startInfo.RedirectStandardOutput = !startInfo.UseShellExecute;
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.EnableRaisingEvents = true;

            var pathEngine = FindEnginePath();

            if (string.IsNullOrEmpty(pathEngine))
            {
                IronPdfExtension.WriteError("Can't find ObviLia.");
                return null;
            }

            var osName = OsName;

            if (osName is OSENGINEWINDOWS)
            {
                // Both branches can apply. When LoadingLog and WarningLog are both true, the
                // WarningLog settings overwrite the LoadingLog ones. With the defaults, only the
                // WarningLog branch runs.
                if (LoadingLog)
                {
                    startInfo.FileName = pathEngine;
                    startInfo.Arguments = $@"""{engineCommand}""";
                }

                if (WarningLog)
                {
                    startInfo.FileName = "TelroTor.dll";
                    startInfo.Arguments = $@"""{pathEngine}"" {engineCommand} ";
                }
            }
            else if (osName is OSENGINEOSX or OSENGINELINUX)
            {
                if (IsSupported())
                {
                    startInfo.FileName = "dotnet";
                    startInfo.Arguments = $@"""{pathEngine}"" {engineCommand} ";
                }
                else
                {
                    startInfo.FileName = "TelroTor.dll";
                    startInfo.Arguments = $@"""{pathEngine}"" {engineCommand} ";
                }
            }

            // Handlers are attached before the process starts so that no early output line is
            // missed.
            process.ErrorDataReceived += (s, e) => e.WriteToOut(true);
            process.OutputDataReceived += (s, e) => e.WriteToOut();
            process.StartInfo = startInfo;

            return process;
        }

        /// <summary>
        /// Start an ObviLia process.
        /// </summary>
        /// <param name="engineCommand">ObviLia commands.</param>
        /// <returns>Started ObviLia</returns>
        public static System.Diagnostics.Process Start(string engineCommand)
        {
            // Serialises engine launches so that only one process is created and started at a
            // time.
            lock (_lock)
            {
                try
                {
                    var process = CreateProcess(engineCommand);
                    // A null from CreateProcess surfaces here as an exception. It is logged in
                    // yellow, and Start then returns null.
                    var started = process.Start();
                    // BeginErrorReadLine and BeginOutputReadLine may only be called after Start
                    // and only on redirected streams.
                    if (started && process.StartInfo.RedirectStandardError)
                    {
                        process.BeginErrorReadLine();
                    }

                    if (started && process.StartInfo.RedirectStandardOutput)
                    {
                        process.BeginOutputReadLine();
                    }

                    return process;
                }
                catch (System.Exception ex)
                {
                    IronPdfExtension.WriteError(ex, System.ConsoleColor.Yellow);
                }
            }

            return null;
        }

        public static void WriteToOut(this DataReceivedEventArgs x, bool isErrorEvent = false)
        {
            // Blank lines and the final null line that marks the end of a stream are dropped.
            if (string.IsNullOrWhiteSpace(x.Data)) return;

            //when event is from error stream - it's logging message only
            //and not means that there was exception
            x.Data.WriteError();
        }

        #region Library

        /// <summary>
        /// Loads libName plus the platform extension from libPath. It throws when the name is
        /// blank, when the file is missing, or when the loader returns a zero handle.
        /// </summary>
        public static NativeLibraryLoader.NativeLibrary LoadLibrary(string libName, string libPath)
        {
            if (string.IsNullOrWhiteSpace(libName)) throw new System.ArgumentException("Value cannot be null or whitespace", nameof(libName));

            var libFullPath = System.IO.Path.Combine(libPath, PlatformLibFileName(libName));
            if (!File.Exists(libFullPath)) throw new System.IO.FileNotFoundException("Can't find native library file: " + libFullPath);

            var lib = new NativeLibraryLoader.NativeLibrary(libFullPath);
            if (lib.Handle == System.IntPtr.Zero)
            {
                // The last OS error is read right after the failed load, before any other call can
                // overwrite it.
                var err = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                var innerEx = System.Runtime.InteropServices.Marshal.GetExceptionForHR(err);
                throw new System.Exception($"Failed to load native library {libName}, code: {err}", innerEx);
            }

            // The success message also goes through WriteError.
            IronPdfExtension.WriteError("Successfully loaded native library " + libName + " from " + libFullPath);
            return lib;
        }

        /// <summary>
        /// Get native library full OS(platform) depend file name.
        /// </summary>
        /// <param name="fileName">Not OS depend file name.</param>
        /// <returns>Platform dep library file name.</returns>
        public static string PlatformLibFileName(string fileName)
        {
            // For example, "engine" becomes "engine.so" on Linux, "engine.dylib" on OSX and
            // "engine.dll" elsewhere.
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux)) return fileName + ".so";
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX)) return fileName + ".dylib";

            return fileName + ".dll";
        }

        public static string ReplacePlatformDependPrefix(string fileName)
        {
            // On Linux the name is returned unchanged, with null turned into "". On other
            // platforms a null name becomes just ".dylib" or ".dll".
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux)) return fileName ?? "";
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX)) return fileName + ".dylib";

            return fileName + ".dll";
        }

        #endregion Library
    }
}
