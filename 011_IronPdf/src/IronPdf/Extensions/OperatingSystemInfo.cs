/*
 * Describes the host operating system as a platform key, display name, version and architecture
 * string, and builds that description by one of three detection routes. Linux detection first
 * parses the output of running uname and falls back to bsepum. Windows detection reads the
 * runtime's reported OS version. The name-based route relies on bsepuj. Each route returns null
 * when no version is found.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal partial class OperatingSystemInfo
    {
        private readonly string name;
        private readonly string platform;
        private readonly Version version;
        private readonly string architecture;

        public string Name => name;
        public string Platform => platform;
        public Version Version => version;
        public string Architecture => architecture;

        public OperatingSystemInfo(
            string platform,
            string name,
            Version version,
            string architecture = null)
        {
            this.name = name;
            this.platform = platform;
            this.version = version;
            // GetArchitecture and GetWindowsArchitecture can both return null, so null is stored
            // as an empty string and Architecture never returns null.
            this.architecture = architecture != null ? architecture : string.Empty;
        }

        /// <summary>
        /// Doubled braces print as literal braces, giving text such as {Name: Linux, Platform:
        /// linux, Version: 5.4, Architecture: x64}.
        /// </summary>
        public override string ToString() => string.Format("{{{0}: {1}, {2}: {3}, {4}: {5}, {6}: {7}}}", nameof(Name), Name, nameof(Platform), Platform, nameof(Version), Version, nameof(Architecture), Architecture);

        public static OperatingSystemInfo DetectFromSystemName()
        {
            string name;
            Version version;
            if (!OperatingSystemInfo.bsepuj(out name, out version))
                return null;
            // The platform key is the lowercased name, so a name of MacOSX gives platform macosx,
            // which is also the form GetArchitecture matches on.
            return new OperatingSystemInfo(name.ToLowerInvariant(), name, version, OperatingSystemInfo.GetArchitecture(name, version));
        }

        public static OperatingSystemInfo DetectLinux()
        {
            Version version = OperatingSystemInfo.GetLinuxVersion();
            if (version != null)
                return new OperatingSystemInfo("linux", "Linux", version, OperatingSystemInfo.bsepuo(version));
            return null;
        }

        public static OperatingSystemInfo DetectWindows()
        {
            Version version = OperatingSystemInfo.GetWindowsVersion();
            if (version != null)
                return new OperatingSystemInfo("windows", "Windows", version, OperatingSystemInfo.GetWindowsArchitecture(version));
            return null;
        }

        private static Version GetWindowsVersion() => Environment.OSVersion.Version;

        /// <summary>
        /// Maps a name, compared without regard to case, and the version's major number to an
        /// architecture string. For example, linux with 6.x gives x86 and macosx with 21.x gives
        /// arm64. Any other name or major number gives null.
        /// </summary>
        private static string GetArchitecture(string systemName, Version systemVersion)
        {
            switch (systemName.ToLowerInvariant())
            {
                case "linux":
                    switch (systemVersion.Major)
                    {
                        case 5:
                            return "x64";
                        case 6:
                            return "x86";
                        case 7:
                            return "arm";
                        default:
                            return null;
                    }
                case "macosx":
                    int major = systemVersion.Major;
                    if (major == 19)
                        return "x64";
                    if (major == 21)
                        return "arm64";
                    return major == 23 ? "arm64" : null;
                default:
                    return null;
            }
        }

        private static Version GetLinuxVersion()
        {
            Version osVer;
            if (OperatingSystemInfo.TryGetKernelVersion(out osVer))
                return osVer;
            // Used only when uname gives no parsable output. Returns null when both sources fail.
            return OperatingSystemInfo.bsepum(out osVer) ? osVer : null;
        }

        private static bool TryGetKernelVersion(out Version osVer)
        {
            osVer = null;
            string input = OperatingSystemInfo.RunCommand("uname", "-sr");
            // Succeeds only if the whole output parses as a Version. On null or empty output,
            // osVer stays null and false is returned.
            return !String.IsNullOrEmpty(input) && Version.TryParse(input, out osVer);
        }

        /// <summary>
        /// Always null, so a Windows result ends up with an empty Architecture once the constructor
        /// runs.
        /// </summary>
        private static string GetWindowsArchitecture(Version osVer) => null;

        /// <summary>
        /// Upper-cases the first character and lower-cases the rest, so hELLO becomes Hello. An
        /// empty string comes back unchanged.
        /// </summary>
        private static string Capitalize(string text)
        {
            if (text.Length > 0)
                return Char.ToUpperInvariant(text[0]).ToString() + text.Substring(1).ToLowerInvariant();
            return text.ToUpperInvariant();
        }

        /// <summary>
        /// Runs a program without the shell and returns its standard output with trailing
        /// whitespace removed. Returns an empty string when the process does not start or anything
        /// throws.
        /// </summary>
        private static string RunCommand(string fileName, string arguments)
        {
            string stdOut = string.Empty;
            try
            {
                using (Process process = new Process()
                {
                    StartInfo = new ProcessStartInfo()
                    {
                        FileName = fileName,
                        Arguments = arguments,
                        RedirectStandardOutput = true,
                        UseShellExecute = false
                    }
                })
                {
                    if (process.Start())
                    {
                        // An empty trim array trims whitespace. Output is read to the end before
                        // WaitForExit, because waiting first could block once the redirected pipe
                        // buffer fills.
                        stdOut = process.StandardOutput.ReadToEnd().TrimEnd(new char[0]);
                        process.WaitForExit();
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is reported through curadt and not rethrown, so callers see only the
                // empty result.
                curadt.fkinod(new InvalidOperationException("Failed to execute " + fileName + " with args " + arguments, ex), ConsoleColor.Magenta);
            }
            return stdOut;
        }
    }
}
