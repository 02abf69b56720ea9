/*
 * Finds an engine executable beside this assembly and starts it as a hidden child process whose
 * output is logged. StartProcess takes a lock, gets a configured Process from CreateProcess,
 * starts it, and begins asynchronous reads of stderr and stdout, sending each non-blank line
 * through LogOutput to esyteg.jxvrlh. CreateProcess chooses the path with GetEngineExecutablePath
 * and the launch command with OperatingSystemName, IsLinux and IsHostTypeAvailable. Failures are
 * logged through esyteg.jxvrli and produce null.
 */
using System;
using System.Diagnostics;
using System.IO;
namespace IronPdf.Extensions
{
    internal static class EngineProcess
    {
        private const string LinuxName = "linux";
        private const string OsxName = "osx";
        private const string WindowsName = "windows";
        /// <summary>
        /// Serializes StartProcess so that only one process is built and started at a time.
        /// </summary>
        private static object processLock = new object();
        /// <summary>
        /// isLinux is true on a detected Linux host; isWindows is true on any other host.
        /// </summary>
        private static readonly bool isLinux = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux);

        private static readonly bool isWindows = !isLinux;

        /// <summary>
        /// Type.GetType returns null for an unknown name. Any exception is logged and treated as
        /// the type being unavailable.
        /// </summary>
        public static bool IsHostTypeAvailable()
        {
            try
            {
                return Type.GetType(esyylf.vnctqi(14302)) != null;
            }
            catch (Exception exception)
            {
                esyteg.jxvrli(exception, ConsoleColor.DarkRed);
                return false;
            }
        }
        public static bool IsWindows { get { return isWindows; } }
        public static bool IsLinux { get { return isLinux; } }
        /// <summary>
        /// Checked afresh on every read, with Linux tested before OSX, unlike the cached isLinux
        /// flag. Any other platform gets the third value.
        /// </summary>
        public static string OperatingSystemName
        {
            get
            {
                if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
                {
                    return esyylf.vnctqi(14275);
                }
                if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
                {
                    return esyylf.vnctqi(14281);
                }
                return esyylf.vnctqi(14325);
            }
        }
        /// <summary>
        /// Derives two candidate paths by substring replacement on this assembly's location. On
        /// Linux the Linux candidate is checked first, then the Windows candidate is checked on any
        /// host; null means neither file exists.
        /// </summary>
        internal static string GetEngineExecutablePath()
        {
            var executingLocation = typeof(EngineProcess).Assembly.Location;
            var appLocationLinux = executingLocation.Replace(esyylf.vnctqi(14333), esyylf.vnctqi(14330));
            var appLocationWindows = executingLocation.Replace(esyylf.vnctqi(14333), esyylf.vnctqi(14313));
            if (IsLinux)
            {
                if (File.Exists(appLocationLinux))
                {
                    return appLocationLinux;
                }
            }
            if (File.Exists(appLocationWindows))
            {
                return appLocationWindows;
            }
            return null;
        }
        /// <summary>
        /// Returns null when no executable is found, and StartProcess then hits that as an
        /// exception on Start.
        /// </summary>
        private static Process CreateProcess(string arguments)
        {
            var statInfo = new ProcessStartInfo();
            var ret = new Process();
            ret.EnableRaisingEvents = true;
            var operatingSystem = OperatingSystemName;

            var wkhFilepath = GetEngineExecutablePath();
            if (string.IsNullOrEmpty(wkhFilepath))
            {
                esyteg.jxvrlh(esyylf.vnctqi(14232), ConsoleColor.Cyan);
                return null;
            }

            // On Linux the executable runs directly with the arguments wrapped in a pair of
            // constants. Otherwise a separate launcher runs, taking the path and the arguments as
            // its own argument string.
            if (operatingSystem == esyylf.vnctqi(14241))
            {
                if (IsLinux)
                {
                    statInfo.FileName = wkhFilepath;
                    statInfo.Arguments = esyylf.vnctqi(14163) + arguments + esyylf.vnctqi(14163);
                }
                if (IsWindows)
                {
                    statInfo.FileName = esyylf.vnctqi(14173);
                    statInfo.Arguments = esyylf.vnctqi(14163) + wkhFilepath + esyylf.vnctqi(14148) + arguments + esyylf.vnctqi(14144);
                }
            }
            else if (operatingSystem == esyylf.vnctqi(14249) || operatingSystem == esyylf.vnctqi(14167))
            {
                // Both launchers receive the same argument string; only the executable differs. If
                // the OS name matches neither branch, FileName stays unset and Start throws, which
                // StartProcess catches.
                if (EngineProcess.IsHostTypeAvailable())
                {
                    statInfo.FileName = esyylf.vnctqi(14147);
                    statInfo.Arguments = esyylf.vnctqi(14163) + wkhFilepath + esyylf.vnctqi(14148) + arguments + esyylf.vnctqi(14144);
                }
                else
                {
                    statInfo.FileName = esyylf.vnctqi(14173);
                    statInfo.Arguments = esyylf.vnctqi(14163) + wkhFilepath + esyylf.vnctqi(14148) + arguments + esyylf.vnctqi(14144);
                }
            }
            // Redirection requires UseShellExecute to be false, so both redirect flags end up
            // true.
            statInfo.UseShellExecute = false;
            statInfo.CreateNoWindow = true;
            statInfo.WindowStyle = ProcessWindowStyle.Hidden;
            statInfo.RedirectStandardError = statInfo.UseShellExecute == false;
            statInfo.RedirectStandardOutput = statInfo.UseShellExecute == false;

            // These handlers fire only after StartProcess calls BeginErrorReadLine and
            // BeginOutputReadLine.
            ret.ErrorDataReceived += (s, e) => e.LogOutput(true);
            ret.OutputDataReceived += (s, e) => e.LogOutput(false);


            ret.StartInfo = statInfo;
            return ret;
        }
        public static Process StartProcess(string arguments)
        {
            lock (processLock)
            {
                try
                {
                    var proc = CreateProcess(arguments);
                    // The asynchronous reads can begin only after a successful Start. The process
                    // is returned without waiting for it, so the caller owns it from then on.
                    var started = proc.Start();
                    if (started == true)
                    {
                        if (proc.StartInfo.RedirectStandardError == true)
                        {
                            proc.BeginErrorReadLine();
                        }
                    }
                    if (started == true)
                    {
                        if (proc.StartInfo.RedirectStandardOutput == true)
                        {
                            proc.BeginOutputReadLine();
                        }
                    }
                    return proc;
                }
                catch (Exception exception)
                {
                    esyteg.jxvrli(exception, ConsoleColor.DarkRed);
                }
                return null;
            }
        }
        /// <summary>
        /// Data is null when the stream closes, so that end signal and any blank lines are dropped.
        /// </summary>
        public static void LogOutput(this DataReceivedEventArgs eventArgs, bool err)
        {
            if (!string.IsNullOrWhiteSpace(eventArgs.Data))
            {
                esyteg.jxvrlh(eventArgs.Data, ConsoleColor.Cyan);
            }
        }
    }
}
