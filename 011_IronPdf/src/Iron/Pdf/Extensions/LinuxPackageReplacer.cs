/*
 * Overrides the two lookups of BaseVersionFactory to report the package name and version expected
 * on the current operating system. Both methods test Linux, then Windows, then macOS through
 * RuntimeInformation, and the first match decides the result. On macOS the name also depends on
 * the CPU architecture.
 */
using IronSoftware.Deployment;
using System;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    internal class LinuxPackageReplacer : BaseVersionFactory
    {
        /// <summary>
        /// Identifies the expected Nuget package name for the Linux, OSX, and Windows operating systems.
        /// </summary>
        public override string GetExpectedNuGetName()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return "IronPdf.Linux";
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return "IronPdf.Linux";
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                // The architecture text is lowercased before the search, so "Arm64" matches and
                // selects the M1 package, while any other value, such as "X64", falls through to
                // the x64 package.
                if (HThread.NetDefaultOsArchitecture().ToLower().Contains("arm64"))
                {
                    return "IronPdf.MacOS.M1";
                }
                else
                {
                    return "IronPdf.MacOS.x64";
                }
            }
            else
            {
                // An unknown platform gets a plain text name here rather than an exception, unlike
                // GetExpectedNuGetVersion below.
                return "Unsupported Operating System";
            }
        }

        public override string GetExpectedNuGetVersion()
        {
            string result;

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                result = "2026.3.1";
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                result = "2026.3.1";
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                result = "2026.3.1";
            }
            else
            {
                // Any platform outside the three checks fails here instead of returning a version.
                throw new NotSupportedException("Unsupported Operating System");
            }

            return result;
        }
    }
}
