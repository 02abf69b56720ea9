/*
 * Reports a name and a version string for the host operating system. The platform is detected once
 * through RuntimeInformation and cached in a Lazy. On Linux, a distribution record read from one
 * of two files is cached the same way, so the file work happens only on first use. Both public
 * methods switch on the cached platform. Windows and macOS versions come from esytvu members and
 * Linux ones from the cached record, with every version path falling back to an empty string
 * instead of null.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class OperatingSystemInfo
    {
        public static string GetOperatingSystemName()
        {
            esytvs platform = GetPlatform();
            switch (platform)
            {
                case esytvs.Windows:
                    return esyylf.vnctqi(552439);
                case esytvs.Linux:
                    string distributionName = GetLinuxDistributionName();
                    // Falls back to a fixed string when no distribution record was read or its
                    // Name is null.
                    return distributionName != null ?
                        distributionName :
                        esyylf.vnctqi(552447);
                case esytvs.OSX:
                    return esyylf.vnctqi(552421);
            }
            // Reached for esytvs.Unknown or any other value outside the three handled cases.
            return esyylf.vnctqi(552430);
        }

        public static string GetOperatingSystemVersion()
        {
            esytvs platform = GetPlatform();
            switch (platform)
            {
                case esytvs.Windows:
                    return esytvu.rhqubr.yjseqz() ?? string.Empty;
                case esytvs.Linux:
                    return GetLinuxDistributionVersion() ?? string.Empty;
                case esytvs.OSX:
                    return GetMacOsVersion() ?? string.Empty;
            }
            return string.Empty;
        }

        private static string GetMacOsVersion()
        {
            // Versions that fail to parse, or whose major part is below esyylg.vnctql(3), give a
            // fixed string. Otherwise the major number minus esyylg.vnctql(1) is formatted into a
            // template.
            if (!Version.TryParse(esytvu.rhqubq.awisni(), out var version) || version.Major < esyylg.vnctql(3))
            {
                return esyylf.vnctqi(552342);
            }
            return string.Format(esyylf.vnctqi(552339), version.Major - esyylg.vnctql(1));
        }

        public static esytvs GetPlatform()
        {
            return
                _platform.Value;
        }

        private static string GetLinuxDistributionName()
        {
            var distribution = _linuxDistribution.Value;
            return distribution?.Name;
        }

        private static string GetLinuxDistributionVersion()
        {
            var distribution = _linuxDistribution.Value;
            return distribution?.Version;
        }

        /// <summary>
        /// Lazy with a factory uses thread-safe execution by default, so detection runs at most
        /// once even under concurrent first calls.
        /// </summary>
        private static readonly Lazy<esytvs> _platform = new Lazy<esytvs>(DetectPlatform);

        private static readonly Lazy<DistributionInfo> _linuxDistribution = new Lazy<DistributionInfo>(ReadLinuxDistribution);

        /// <summary>
        /// Tries the first file and, only if it is absent, the second. Returns null when neither
        /// exists, or when the second file is empty or its first line matches neither prefix.
        /// </summary>
        private static DistributionInfo ReadLinuxDistribution()
        {
            DistributionInfo data = null;
            if (File.Exists(esyylf.vnctqi(552346)))
            {
                var fileContent = File.ReadAllLines(esyylf.vnctqi(552346));
                // Created as soon as the first file exists, even if no line matches, so Name and
                // Version may both stay null.
                data = new DistributionInfo();
                // A later matching line overwrites the value from an earlier one.
                foreach (var line in fileContent)
                {
                    if (line.StartsWith(esyylf.vnctqi(552330), (StringComparison)esyylg.vnctql(1)))
                    {
                        // Cuts a fixed-length prefix off the line, then trims the two given
                        // characters from both ends of the rest.
                        data.Name = line.Substring(esyylg.vnctql(5)).Trim((char)esyylg.vnctql(41), (char)esyylg.vnctql(40));
                    }
                    else if (line.StartsWith(esyylf.vnctqi(552374), (StringComparison)esyylg.vnctql(1)))
                    {
                        data.Version = line.Substring(esyylg.vnctql(71)).Trim((char)esyylg.vnctql(41), (char)esyylg.vnctql(40));
                    }
                }
            }
            else if (File.Exists(esyylf.vnctqi(552378)))
            {
                var fileContentPdfium = File.ReadAllLines(esyylf.vnctqi(552378));
                var first_line = string.Empty;
                if (fileContentPdfium.Length >= 1)
                {
                    first_line = fileContentPdfium[0];
                    var matched =
                        first_line.StartsWith(esyylf.vnctqi(552278)) ||
                        first_line.StartsWith(esyylf.vnctqi(552313));
                    if (matched)
                    {
                        // The second file only signals a match; the name and version stored are
                        // fixed strings, not read from the file.
                        data = new DistributionInfo();
                        data.Name = esyylf.vnctqi(552299);
                        data.Version = esyylf.vnctqi(552208);
                    }
                }
            }

            if (data != null)
            {
                // Runs for records from either file, but it changes only one with a specific name.
                data = TrimDistributionVersion(data);
            }

            return data;
        }

        private static DistributionInfo TrimDistributionVersion(DistributionInfo distribution)
        {
            var version = distribution.Version;
            // A null Version gives -1, so the cut below is skipped.
            var separatorIndex = version != null ?
                version.IndexOf((char)esyylg.vnctql(6)) :
                -1;
            if (distribution.Name == esyylf.vnctqi(552210) && separatorIndex != -1)
            {
                // Keeps the text before the first separator; for example, a separator at index 2
                // leaves the first two characters.
                distribution.Version = distribution.Version.Substring(0, separatorIndex);
            }
            return distribution;
        }

        private static esytvs DetectPlatform()
        {
            // Checked in the order Windows, Linux, OSX; anything else maps to Unknown.
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
                return esytvs.Windows;
            else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
                return esytvs.Linux;
            else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
                return esytvs.OSX;
            else
                return esytvs.Unknown;
        }

        /// <summary>
        /// Plain mutable record filled field by field, where either field may stay null.
        /// </summary>
        private class DistributionInfo
        {
            public string Name;
            public string Version;
        }
    }
}
