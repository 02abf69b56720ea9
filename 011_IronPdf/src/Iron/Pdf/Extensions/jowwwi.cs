/*
 * Picks the native-asset NuGet package name expected for the current operating system, testing
 * Linux first, then Windows, then macOS.
 */
using System.Runtime.InteropServices;
using IronSoftware.Deployment;

namespace Iron.Pdf.Extensions;
/// <summary>
/// Generates the correct naming conventions for the expected native assemblies per operating system.
///
/// </summary>
internal class jowwwi : BaseVersionFactory
{
    public override string GetExpectedNuGetName()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) return "IronPdf.NativeAssets.Linux";
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return "IronPdf.NativeAssets.Win-x64";
        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            // On macOS the Arm64 package is chosen when the lower-cased text from jowwjo.nqmthe()
            // contains "arm"; any other platform falls back to the generic name.
            if (jowwjo.nqmthe().ToLower().Contains("arm")) return "IronPdf.NativeAssets.OSX-Arm64";

            return "IronPdf.NativeAssets.OSX";
        }

        return "IronPdf.Native";
    }

    public override string GetExpectedNuGetVersion() => jowwwj.GetString(191504);
}
