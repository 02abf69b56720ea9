/*
 * Tells the deployment base class which platform package name and version to expect, choosing by
 * the operating system that RuntimeInformation reports.
 */
using System;
using System.Runtime.InteropServices;
using IronSoftware.Deployment;


namespace Iron.Pdf.Extensions
{
    internal class PdfVersionFactory : BaseVersionFactory
    {
        public override string GetExpectedNuGetName()
        {
            // The checks run in the order Linux, Windows, macOS, and the first match wins. Any
            // other operating system gets the generic fallback name.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) return "IronPdf.Linux";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return "IronPdf.Windows";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                if (qisqve.oxlilo().ToLower().Contains("alpine")) return "IronPdf.Linux.Alpine";
                    else return "IronPdf.MacOs";
            }
            return "IronPdf.Platform";
        }

        public override string GetExpectedNuGetVersion()
        {
            string version;

            // The three recognised platforms share one version string. Any other operating system
            // throws NotSupportedException instead of returning a value.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) version = "2025.1.4.11";
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) version = "2025.1.4.11";
                    else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) version = "2025.1.4.11";
                        else throw new NotSupportedException(qisriv.iarhxy(26213));

            return version;
        }
    }
}
