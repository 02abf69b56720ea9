namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using IronPdf.Abstractions;
    using IronSoftware.Exceptions;

    /// <summary>
    /// Represents the OSExtensions.
    /// </summary>
    internal static class OSExtensions
    {
        private const string Linux = "linux";
        private const string OSX = "osx";
        private const string Windows = "windows";      
        private static readonly object CriticalSection = new object();        
        private static readonly bool is64bit;
        private static readonly bool isUnixOrMacOS;        

        public static bool IsRunningWix() {
            try {
                return Type.GetType("WixSharp.PackageExtender") != null;
            }catch(Exception e) {
                ExHandling.ConsoleErrorLog(e);//must be set after the log is initiated.
                return false;
            }
        }

        static OSExtensions()
        {           
            isUnixOrMacOS = true;
        }

        /// <summary>
        /// Gets a value indicating whether Is64BitProcess.
        /// </summary>
        public static bool Is64bitProcess => is64bit;

        /// <summary>
        /// Gets a value indicating whether IsUnixOrMacOSProcess.
        /// </summary>
        public static bool IsUnixOrMacOSProcess => isUnixOrMacOS;

        /// <summary>
        /// Gets the OSLoaderPath value.
        /// </summary>
        public static string OSLoaderPath
        {
            get
            {
                if (OSPlatform.Is(OperatingSystem.Linux))
                {
                    return Linux;
                }

                if (OSPlatform.Is(OperatingSystem.MacOS))
                {
                    return OSX;
                }

                return Windows;
            }
        }

        /// <summary>Gets the location of the currently executing IronPdf assembly</summary>
        internal static string GetIronPdfAssemblyPath() {
            var assemblyLocation = typeof(OSExtensions).Assembly.Location; //good performance, really fast
            var filePathWindows = assemblyLocation.Replace("IronPdf.dll", "IronPdf.Rendering.Loader.exe");
            var filePathUnix = assemblyLocation.Replace("IronPdf.dll", "BelviRo.Linux.x64");


            if (IsUnixOrMacOSProcess && File.Exists(filePathWindows))
            {
                return filePathWindows;
            }

            if (File.Exists(filePathUnix))
            {
                return filePathUnix;
            }

            return null;
        }


        /// <summary>Creates a process to be started later using the given arguments.</summary>
        /// <param name="arguments">Arguments to be passed to the process.</param>
        /// <returns>System.Diagnostics.Process.</returns>
        private static Process CreateProcess(string arguments)
        {
            var startInfo = new ProcessStartInfo();
            var filePath = GetIronPdfAssemblyPath();

            if (string.IsNullOrEmpty(filePath)) {
                ExHandling.ConsoleWriteError("Unable to find IronPdf.Rendering.Dependency");
                return null;
            }

            startInfo.CreateNoWindow = true;//Must be set to false for debugging            
            startInfo.UseShellExecute = false;//this allows output to go to the same console instead of a new console, it must be disabled to log            
            startInfo.RedirectStandardError = !startInfo.UseShellExecute;
            startInfo.RedirectStandardOutput = !startInfo.UseShellExecute;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;//hides the black screen to user

            var platform = OSLoaderPath;
            if (platform == "osx" || platform == "linux")
            {
                if (IsRunningWix())
                {
                    startInfo.FileName = "<unreadable-5>";
                    startInfo.Arguments = "\"" + filePath + "\"" + " \"" + arguments + "\"" + ""; //always include quotes to avoid Linux space seperation. Must use and escape.
                }
                else
                {
                    startInfo.FileName = "IronPdf.Rendering.Loader.exe";
                    startInfo.Arguments = "\"" + filePath + "\"" + " \"" + arguments + "\"" + ""; //always include quotes to avoid Linux space seperation. Must use and escape.
                }
            }

            if (platform == "windows")
            {
                if (IsUnixOrMacOSProcess)
                {
                    startInfo.FileName = filePath;
                    startInfo.Arguments = "\"" + arguments + "\"";
                }

                if (Is64bitProcess)
                {
                    startInfo.FileName = "IronPdf.Rendering.Loader.exe";
                    startInfo.Arguments = "\"" + filePath + "\"" + " \"" + arguments + "\"" + ""; //always include quotes to avoid Linux space seperation. Must use and escape.
                }

            }


            var newProcess = new Process();
            newProcess.EnableRaisingEvents = true;

            newProcess.ErrorDataReceived += (sender, args) => args.WriteDataToConsole(true);

            newProcess.OutputDataReceived += (sender, args) => args.WriteDataToConsole(false);

            newProcess.StartInfo = startInfo;
            return newProcess;
        }


        /// <summary>Starts the specified .exe with the indicated arguments.</summary>
        /// <param name="arguments">Arguments to be passed to the process.</param>
        /// <returns>System.Diagnostics.Process.</returns>
        public static Process StartProcess(string arguments)
        {
            lock (CriticalSection)
            {
                try
                {
                    var newProcess = CreateProcess(arguments);

                    var started = newProcess.Start();
                    if (started && newProcess.StartInfo.RedirectStandardError)
                    {
                        newProcess.BeginErrorReadLine();
                    }

                    if (started && newProcess.StartInfo.RedirectStandardOutput)
                    {
                        newProcess.BeginOutputReadLine();
                    }

                    return newProcess;
                }
                catch (Exception ex)
                {
                    ExHandling.ConsoleErrorLog(ex);//must be set after the log is initiated.
                }

                return null;
            }
        }        


        /// <summary>Writes the data from a DataReceivedEventArgs event to the console</summary>
        /// <param name="args">The DataReceivedEventArgs passed from the Process event</param>
        public static void WriteDataToConsole(this DataReceivedEventArgs args, bool isStdError)
        {
            if (string.IsNullOrWhiteSpace(args.Data))
            {
                return;
            }

            ExHandling.ConsoleWriteError(args.Data);
        }

        /// <summary>
        /// Detects the operating system of the host.
        /// </summary>
        internal static class OSPlatform
        {
            private static OperatingSystem currentOS = OperatingSystem.Unknown;

            /// <summary>
            /// Gets a value indicating whether the host runs the given operating system.
            /// </summary>
            public static bool Is(OperatingSystem operatingSystem)
            {
                if (currentOS == OperatingSystem.Unknown)
                {
                    currentOS = Detect();
                }

                return operatingSystem == currentOS;
            }

            private static OperatingSystem Detect()
            {
                var platform = Environment.OSVersion.Platform;

                if (platform == PlatformID.Unix || (int)platform == 128)
                {
                    if (Directory.Exists("<unreadable-1>") & Directory.Exists("<unreadable-2>") & Directory.Exists("<unreadable-3>") & Directory.Exists("<unreadable-4>"))
                    {
                        return OperatingSystem.MacOS;
                    }

                    return OperatingSystem.Linux;
                }

                switch (platform)
                {
                    case PlatformID.Win32S:
                    case PlatformID.Win32Windows:
                    case PlatformID.Win32NT:
                    case PlatformID.WinCE:
                        return OperatingSystem.Windows;
                    case PlatformID.MacOSX:
                        return OperatingSystem.MacOS;
                    default:
                        return OperatingSystem.Unknown;
                }
            }
        }

        internal enum OperatingSystem
        {
            Windows = 0,
            Linux = 1,
            MacOS = 2,
            Unknown = 3
        }
    }
}
