/*
 * Tells the deployment base class which package name and version to expect for the operating
 * system of the running process. Both methods check Linux first, then Windows, then macOS.
 */
using System;
using System.Runtime.InteropServices;
using IronSoftware.Deployment;

namespace Iron.Pdf.Extensions
{
    internal class PackageVersionFactory : BaseVersionFactory
    {
        public override string GetExpectedNuGetName()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                return "IronPdf.Linux";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return "IronPdf";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                // On macOS, the text from vivebn.yypwqi is lowercased and searched for "alpine" to
                // choose between the two macOS package names.
                if(vivebn.yypwqi().ToLower().Contains("alpine"))
                    return "IronPdf.Mac";

                return "IronPdf.MacArm";
            }
            // Any other platform gets a name from viveoi.abscde instead of an exception.
            return viveoi.abscde(186);
        }

        /// <summary>
        /// Every recognized platform gets the same version string. An unrecognized platform throws
        /// NotSupportedException, whereas GetExpectedNuGetName returns a fallback for it.
        /// </summary>
        public override string GetExpectedNuGetVersion()
        {
            string expectedVersion;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                expectedVersion = "2025.7.0.17";
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                expectedVersion = "2025.7.0.17";
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                expectedVersion = "2025.7.0.17";
            else
                throw new NotSupportedException("OS not supported for  IronPDF Extension Package");
            return expectedVersion;
        }
    }
}
