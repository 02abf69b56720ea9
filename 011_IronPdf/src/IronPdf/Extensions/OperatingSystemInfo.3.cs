/*
 * Reports the host operating system's name and version as strings. The platform is detected once
 * through RuntimeInformation, and Linux distribution details are read once from one of two files;
 * both results are cached in Lazy fields for the process lifetime. On Linux, details come from the
 * first file if it exists, otherwise from a prefix check on the second file's first line.
 * GetOperatingSystemVersion maps every missing value to an empty string, so it never returns null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace IronPdf.Extensions
{
    internal static class OperatingSystemInfo
    {
        /// <summary>
        /// Lazy with a factory is thread-safe by default, so DetectPlatform runs at most once even
        /// with concurrent callers.
        /// </summary>
        private static readonly Lazy<tmlade> platform = new Lazy<tmlade>(DetectPlatform);
        /// <summary>
        /// A null result is cached too, so the files are not read again. With the default Lazy
        /// mode, an exception thrown while reading is cached and rethrown on every later access.
        /// </summary>
        private static readonly Lazy<HostEnvironmentDetails> hostEnvironmentDetails = new Lazy<HostEnvironmentDetails>(ReadHostEnvironmentDetails);
        public static string GetOperatingSystemName()
        {
            var osPlatform = GetPlatform();
            switch (osPlatform)
            {
                case tmlade.Windows:
                    return tmlesr.cilcds(552076);
                case tmlade.Linux:
                    var distributionName = GetDistributionName();
                    // Falls back to a fixed name when neither file was found or no line supplied a
                    // name.
                    return distributionName ?? tmlesr.cilcds(552116);
                case tmlade.OSX:
                    return tmlesr.cilcds(552114);
                default:
                    return tmlesr.cilcds(552123);
            }
        }
        public static string GetOperatingSystemVersion()
        {
            var osPlatform = GetPlatform();
            switch (osPlatform)
            {
                case tmlade.Windows:
                    return tmladg.ryebdp.lwnyyg() ?? string.Empty;
                case tmlade.Linux:
                    return GetDistributionVersion() ?? string.Empty;
                case tmlade.OSX:
                    return GetMacOSVersion() ?? string.Empty;
                default:
                    return string.Empty;
            }
        }
        private static string GetMacOSVersion()
        {
            // Returns a fixed string when the version cannot be parsed or its major part is below
            // the threshold. Otherwise the major number is shifted down by a constant and
            // formatted; the minor and build parts are ignored.
            if (!Version.TryParse(tmladg.ryebdo.uvmdhn(), out var version) || version.Major < tmless.cilcdv(3))
            {
                return tmlesr.cilcds(552099);
            }

            return string.Format(tmlesr.cilcds(552104), version.Major - tmless.cilcdv(1));
        }
        public static tmlade GetPlatform()
        {
            return platform.Value;
        }
        private static string GetDistributionName()
        {
            return hostEnvironmentDetails.Value?.Name;
        }
        private static string GetDistributionVersion()
        {
            return hostEnvironmentDetails.Value?.Version;
        }
        private static HostEnvironmentDetails ReadHostEnvironmentDetails()
        {
            HostEnvironmentDetails hed = null;
            // When several lines match the same prefix, the last one wins, because each match
            // overwrites the field.
            if (File.Exists(tmlesr.cilcds(552023)))
            {
                string[] lines = File.ReadAllLines(tmlesr.cilcds(552023));
                hed = new HostEnvironmentDetails();
                foreach (string line in lines)
                {
                    if (line.StartsWith(tmlesr.cilcds(552007), StringComparison.OrdinalIgnoreCase))
                    {
                        // Skips a fixed-length prefix, then trims the two given characters from
                        // both ends of the remaining value.
                        hed.Name = line.Substring(tmless.cilcdv(5)).Trim((char)tmless.cilcdv(41), (char)tmless.cilcdv(40));
                    }
                    else if (line.StartsWith(tmlesr.cilcds(552003), StringComparison.OrdinalIgnoreCase))
                    {
                        hed.Version = line.Substring(tmless.cilcdv(71)).Trim((char)tmless.cilcdv(41), (char)tmless.cilcdv(40));
                    }
                }
            }
            else if (File.Exists(tmlesr.cilcds(552055)))
            {
                string[] lines = File.ReadAllLines(tmlesr.cilcds(552055));
                // Only the first line is checked. An empty file leaves the details null, so the
                // Linux name falls back.
                if (lines.Length >= 1)
                {
                    string line = lines[0];
                    if (line.StartsWith(tmlesr.cilcds(552035)) || line.StartsWith(tmlesr.cilcds(551990)))
                    {
                        hed = new HostEnvironmentDetails();
                        hed.Name = tmlesr.cilcds(551968);
                        hed.Version = tmlesr.cilcds(551981);
                    }
                }
            }
            if (hed != null)
            {
                // Skipped when no details were found, because TrimVersionFlavor reads both fields.
                hed = TrimVersionFlavor(hed);
            }
            return hed;
        }
        private static HostEnvironmentDetails TrimVersionFlavor(HostEnvironmentDetails hed)
        {
            var version = hed.Version;
            if (version != null)
            {
                // Cuts the version at the first occurrence of the separator character, but only
                // for one specific distribution name. Other names keep their full version.
                var index = version.IndexOf((char)tmless.cilcdv(6));
                if ((hed.Name == tmlesr.cilcds(551983)) && (index != -1))
                {
                    hed.Version = hed.Version.Substring(0, index);
                }
            }
            return hed;
        }
        /// <summary>
        /// The checks run in a fixed order and the first match wins. Any other OS reports Unknown.
        /// </summary>
        private static tmlade DetectPlatform()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return tmlade.Windows;
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return tmlade.Linux;
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return tmlade.OSX;
            }
            return tmlade.Unknown;
        }
        /// <summary>
        /// A mutable holder whose fields stay null when no matching line was found.
        /// </summary>
        private class HostEnvironmentDetails
        {
            public string Name;
            public string Version;
        }
    }
}
