/*
 * Works out, per operating system, where Chrome and the Pdfium library are found, and builds a
 * libgdiplus install hint from a reported version. The operating system is detected once and
 * cached. On Linux, and on OSX for Pdfium, the paths come from a dependency text file that is read
 * and parsed once, on first need. The public getters turn any missing path into an empty string,
 * so callers never get null from them.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions {
    internal static class StringExtensions {
        /// <summary>
        /// Holds the two parsed paths; either stays null if the file has no matching line.
        /// </summary>
        private class PlatformDependencies {
            public string ChromePath;
            public string PdfiumPath;
        }

        /// <summary>
        /// Each value is computed on the first access of Value and then reused, so a dependency
        /// file added or changed later is not picked up.
        /// </summary>
        private static readonly Lazy<IOperatingSystem> _operatingSystem = new Lazy<IOperatingSystem>(FindOperatingSystem);
        private static readonly Lazy<PlatformDependencies> _platformDependencies = new Lazy<PlatformDependencies>(FindPlatformDependencies);

        public static string GetChromePath() {
            switch(_operatingSystem.Value) {
                case IOperatingSystem.Windows: return "chrome.exe";
                case IOperatingSystem.Linux: return GetDependencyChromePath() ?? string.Empty;
                case IOperatingSystem.OSX: return "chrome.exe";
                default: return string.Empty;
            }
        }
        public static string GetPdfiumPath() {
            switch(_operatingSystem.Value) {
                case IOperatingSystem.Windows: return Installation.Windows.FindPdfiumPath() ?? string.Empty;
                case IOperatingSystem.Linux: return GetDependencyPdfiumPath() ?? string.Empty;
                // On OSX the path comes from the dependency settings, as on Linux.
                case IOperatingSystem.OSX: return GetDependencyPdfiumPath() ?? string.Empty;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// If the version string does not parse or its major part is below 4, a fixed message is
        /// returned. Otherwise the suggested version is the major part minus 4, so a reported 6.2
        /// yields 2.0.
        /// </summary>
        private static string GetPdfiumDependencySuggestion() {
            Version version;
            if(!Version.TryParse(Installation.Osx.GetVersion(), out version) || version.Major < 4) {
                return "Don't have libgdiplus 10.0 installed. Must be at least libgdiplus 10.0 " +
                    "to use this version of IronPDF. Please install via a command similar to this:" +
                    "'sudo apt install libgdiplus=7.0' (0.0 part of the version is variable.)";
            }
            return string.Format("Don't have libgdiplus {0}.0 installed. Must be " +
                "'libgdiplus {0}.0' or higher to use this " +
                "version of IronPDF on Linux. Please install via a command similar to this: " +
                "'sudo apt install libgdiplus={0}.0' " +
                "(0.0 part of the version is variable.)", version.Major - 4);
        }

        public static IOperatingSystem GetCurrentOS() => _operatingSystem.Value;

        private static string GetDependencyChromePath() {
            var dependencies = _platformDependencies.Value;
            if(dependencies == null) {
                return null;
            }
            return dependencies.ChromePath;
        }
        private static string GetDependencyPdfiumPath() {
            var dependencies = _platformDependencies.Value;
            if(dependencies == null) {
                return null;
            }
            return dependencies.PdfiumPath;
        }

        /// <summary>
        /// Checks Windows, then Linux, then OSX; for Unknown both path getters return an empty
        /// string.
        /// </summary>
        private static IOperatingSystem FindOperatingSystem() {
            if(RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
                return IOperatingSystem.Windows;
            }
            if(RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) {
                return IOperatingSystem.Linux;
            }
            if(RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) {
                return IOperatingSystem.OSX;
            }
            return IOperatingSystem.Unknown;
        }
        /// <summary>
        /// Relative file names resolve against the current working directory. The defaults file is
        /// read only when the primary file is absent. Returns null when neither yields data, which
        /// the getters map to empty strings.
        /// </summary>
        private static PlatformDependencies FindPlatformDependencies() {
            var platformDepsFileName = "platformDependencies.txt";
            PlatformDependencies result = null;

            if(File.Exists(platformDepsFileName)) {
                var lines = File.ReadAllLines(platformDepsFileName);
                result = new PlatformDependencies();
                foreach(var line in lines) {
                    // Both prefixes are eight characters including the trailing space, hence
                    // Substring(8). Surrounding quotes and spaces are stripped, and a later
                    // matching line overwrites an earlier one.
                    if(line.StartsWith("chrome: ", StringComparison.Ordinal)) {
                        result.ChromePath = line.Substring(8).Trim('\"', ' ');
                    } else if(line.StartsWith("pdfium: ", StringComparison.Ordinal)) {
                        result.PdfiumPath = line.Substring(8).Trim('\"', ' ');
                    }
                }
            } else if (File.Exists(@"PlatformDependencies/LinuxChromeDependencyDefaults.txt")) {
                var lines = File.ReadAllLines(@"PlatformDependencies/LinuxChromeDependencyDefaults.txt");
                if (lines.Length >= 1) {
                    var firstLine = lines[0];
                    // Only the first line's prefix is checked; its value is ignored and fixed
                    // defaults are used instead.
                    if (firstLine.StartsWith("chrome:") || firstLine.StartsWith("pdfium:")) {
                        result = new PlatformDependencies();
                        result.ChromePath = "chrome";
                        result.PdfiumPath = "libpdfium.so";
                    }
                }
            }

            if(result != null) {
                result = TrimPdfiumPath(result);
            }
            return result;
        }
        /// <summary>
        /// Cuts the Pdfium path at its first semicolon, but only when the Chrome path is exactly
        /// "chrome"; for example "libpdfium.so;x" becomes "libpdfium.so".
        /// </summary>
        private static PlatformDependencies TrimPdfiumPath(PlatformDependencies dependencies) {
            var pdfiumPath = dependencies.PdfiumPath;
            var separatorIndex = pdfiumPath != null ? pdfiumPath.IndexOf(';') : -1;
            if(dependencies.ChromePath == "chrome" && separatorIndex != -1) {
                dependencies.PdfiumPath = dependencies.PdfiumPath.Substring(0, separatorIndex);
            }
            return dependencies;
        }
    }
}
