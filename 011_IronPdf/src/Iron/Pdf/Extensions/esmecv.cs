/*
 * Tells the deployment base class which package name and version this build expects, choosing the
 * package name from the running operating system.
 */
using System.Runtime.InteropServices;
using IronSoftware.Deployment;

namespace Iron.Pdf.Extensions
{
    internal class esmecv : BaseVersionFactory
    {
        /// <summary>
        /// Linux is tested before Windows and macOS. On macOS the result depends on whether the
        /// lowercased text from esmdom.pddvwl contains "arm64", and any other platform gets a
        /// fallback message instead of a package name.
        /// </summary>
        public override string GetExpectedNuGetName()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return "IronPdf.Linux";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return "IronPdf";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                if (esmdom.pddvwl().ToLower().Contains("arm64"))
                {
                    return "IronPdf.MacOs";
                }
                return "IronPdf.MacOs.X64";
            }
            return "Unknown or No License. Expected IronPdf";
        }

        public override string GetExpectedNuGetVersion()
        {
            return "2026.10.0";
        }
    }
}
