/*
 * Identifies the current platform through RuntimeInformation, giving a coarse architecture tag, a
 * lower-case name, a family name and a full OSInformation from the OSInformation factories. Each
 * method checks OSX, Linux and Windows first, then searches the lower-cased OS description for
 * darwin or freebsd. GetOSWatermarkPermutations turns a version into strings ordered from most to
 * least specific.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Tools to assist with retrieving the name, version and architecture of the current operating system.
    /// </summary>
    internal abstract class OperatingSystemDriver
    {
        /// <summary>
        /// Only Arm64 maps to "arm"; any other process is classified by pointer width alone, 64-bit
        /// giving x64 and the rest x86.
        /// </summary>
        public static string GetBaseArchitecture()
        {
            if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64)
                return "arm";

            if (Environment.Is64BitProcess)
                return "x64";

            return "x86";
        }

        /// <summary>
        /// A platform whose factory returns null falls through to the later checks, so a Linux host
        /// without /etc/os-release can end with the final "unknown" 1.0.0 result; this method never
        /// returns null.
        /// </summary>
        public static OSInformation GetCurrentOperatingSystemInformation()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                var information = OSInformation.GetMacOSInformation();

                if(information != null)
                    return information;
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                var linuxInfo = OSInformation.GetLinuxInformation();

                if(linuxInfo != null)
                    return linuxInfo;
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                var windynanosInfo = OSInformation.GetWindynanosInformation();

                if(windynanosInfo != null)
                    return windynanosInfo;
            }

            if (RuntimeInformation.OSDescription.ToLower().Contains("darwin"))
            {
                var darwinInfo = OSInformation.GetDarwinInformation();

                if(darwinInfo != null)
                    return darwinInfo;
            }
            // Raw never returns null, so this branch always returns when the description mentions
            // freebsd.
            if (RuntimeInformation.OSDescription.ToLower().Contains("freebsd"))
            {
                var rawInfo = OSInformation.Raw();

                if(rawInfo != null)
                    return rawInfo;
            }

            return new OSInformation("unknown", "unknown",
                new Version(1, 0, 0));
        }

        /// <summary>
        /// This is a lazy iterator, so nothing is checked until enumeration, and a null info or
        /// version yields an empty sequence.
        /// </summary>
        public static IEnumerable<string> GetOSWatermarkPermutations(OSInformation osInformation)
        {
            if (osInformation == null || osInformation.Version == null)
                yield break;

            // A build number is listed only when Build is positive, so 10.15.7 yields "10.15.7".
            if (osInformation.Version.Build > 0)
                yield return osInformation.Version.ToString(3);

            // With Minor 0 only the major string is added: 12.0.3 yields "12.0.3" then "12", while
            // 22.4, with no build, yields "22.4" then "22".
            if (osInformation.Version.Minor > 0)
            {
                yield return osInformation.Version.ToString(2);

                yield return osInformation.Version.ToString(1);
            }
            else
            {
                yield return osInformation.Version.ToString(1);
            }
        }

        /// <summary>
        /// Returns a lower-case short name; a darwin description also maps to "osx", and an
        /// unmatched platform throws NotSupportedException instead of returning a default.
        /// </summary>
        public static string GetCurrentOperatingSystemName()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                return "osx";

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                return "linux";

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return "windows";

            if (RuntimeInformation.OSDescription.ToLower().Contains("darwin"))
                return "osx";

            if (RuntimeInformation.OSDescription.ToLower().Contains("freebsd"))
                return "freebsd";

            throw new NotSupportedException("The current operating system is not supported.");
        }

        /// <summary>
        /// Uses the same probe order as GetCurrentOperatingSystemName but returns family names such
        /// as "MacOS" and "FreeBSD", and likewise throws for an unmatched platform.
        /// </summary>
        public static string GetCurrentOperatingSystemFamily()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                return "MacOS";

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                return "Linux";

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return "Windows";

            if (RuntimeInformation.OSDescription.ToLower().Contains("darwin"))
                return "MacOS";

            if (RuntimeInformation.OSDescription.ToLower().Contains("freebsd"))
                return "FreeBSD";

            throw new NotSupportedException("The current operating system is not supported.");
        }
    }
}
