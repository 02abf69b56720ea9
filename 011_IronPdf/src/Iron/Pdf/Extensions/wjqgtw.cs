/*
 * Gives the BaseVersionFactory the expected NuGet package name and version for the running
 * operating system. Linux and Windows each map to one name. On macOS the name depends on whether
 * the lower-cased wjqguf.nivdpf() contains a marker, and any other platform gets a fallback name.
 * The version is the same for all three platforms, and any other platform throws
 * NotSupportedException.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Runtime.InteropServices;
using IronSoftware.Deployment;

internal class wjqgtw : BaseVersionFactory
{
    public override string GetExpectedNuGetName()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) return wjqhfv.bodsvl(548);
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return wjqhfv.bodsvl(600);
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            if (wjqguf.nivdpf().ToLower().Contains(wjqhfv.bodsvl(949))) return wjqhfv.bodsvl(978);
            else return wjqhfv.bodsvl(1010);
        }
        else return wjqhfv.bodsvl(775);
    }

    public override string GetExpectedNuGetVersion()
    {
        var ver = string.Empty;
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            ver = wjqhfv.bodsvl(829);
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            ver = wjqhfv.bodsvl(829);
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            ver = wjqhfv.bodsvl(829);
        else throw new NotSupportedException(wjqhfv.bodsvl(808));
        return ver;
    }
}
