/*
 * Reports the host operating system as a name and a version string. The platform kind and the
 * parsed Linux release are cached in Lazy fields, so each detector runs at most once per process.
 * The Linux name and version come from the cached release and fall back to "linux" or an empty
 * string when it is null. The Windows and macOS versions come from OSInterop calls. GetOSVersion
 * never returns null, because each branch substitutes an empty string.
 */
using System;

namespace IronPdf.Extensions
{
    static partial class OSDetector
    {
        public static string GetOSName()
        {
            switch (GetPlatform())
            {
                case OperatingSystemKind.Windows:
                    return "windows";
                case OperatingSystemKind.Linux:
                    return GetLinuxName() ?? "linux";
                case OperatingSystemKind.OSX:
                    return "osx";
                default:
                    return "unknown";
            }
        }

        public static string GetOSVersion()
        {
            switch (GetPlatform())
            {
                case OperatingSystemKind.Windows:
                    return OSInterop.Windows.GetVersion() ?? string.Empty;
                case OperatingSystemKind.Linux:
                    return GetLinuxVersion() ?? string.Empty;
                case OperatingSystemKind.OSX:
                    return GetMacVersion() ?? string.Empty;
                default:
                    return string.Empty;
            }
        }

        private static string GetMacVersion()
        {
            Version version;
            // Subtracts 4 from the kernel release major number, so a release of "19.6.0" yields
            // "15"; unparseable releases or majors below 5 give "unknown".
            bool parsed = Version.TryParse(OSInterop.Darwin.GetKernelRelease(), out version);
            if (!parsed || version.Major < 5)
                return "unknown";
            return string.Format("{0}", version.Major - 4);
        }

        public static OperatingSystemKind GetPlatform() => _platform.Value;

        private static string GetLinuxName()
        {
            LinuxRelease release = _linuxRelease.Value;
            if (release == null)
                return null;
            return release.Id;
        }

        private static string GetLinuxVersion()
        {
            LinuxRelease release = _linuxRelease.Value;
            if (release == null)
                return null;
            return release.Version;
        }

        /// <summary>
        /// Cuts an ubuntu version at its first space, turning "20.04.1 LTS" into "20.04.1". It
        /// modifies and returns the same object and leaves a null version untouched.
        /// </summary>
        private static LinuxRelease NormalizeRelease(LinuxRelease release)
        {
            string version = release.Version;
            int index = version != null ? version.IndexOf(' ') : -1;
            if (release.Id == "ubuntu" && index != -1)
                release.Version = release.Version.Substring(0, index);
            return release;
        }

        private static readonly Lazy<OperatingSystemKind> _platform = new Lazy<OperatingSystemKind>(new Func<OperatingSystemKind>(DetectPlatform));

        private static readonly Lazy<LinuxRelease> _linuxRelease = new Lazy<LinuxRelease>(new Func<LinuxRelease>(ReadLinuxRelease));

        private class LinuxRelease
        {
            public string Id;
            public string Version;
        }
    }
}
