/*
 * Gives the BaseVersionFactory the expected NuGet package name and version by operating system, in
 * the same shape as wjqgtw but with other keys. Platforms other than Linux, Windows and macOS get
 * a fallback name.
 */
#pragma warning disable SA1300 // Element should begin with upper-case letter

namespace Iron.Pdf.Extensions;

using IronSoftware.Deployment;
using System;
using System.Runtime.InteropServices;

internal class wjqgtz : BaseVersionFactory
{
    public override string GetExpectedNuGetName()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) return wjqhfv.bodsvl(64746);
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return wjqhfv.bodsvl(64573);

        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            // wjqguf.nivdpf() is lower-cased before the marker test, so letter case in that value
            // does not affect the match.
            if (wjqguf.nivdpf().ToLower().Contains(wjqhfv.bodsvl(64595))) return wjqhfv.bodsvl(64589);
            return wjqhfv.bodsvl(64621);
        }

        return wjqhfv.bodsvl(64911);
    }

    /// <summary>
    /// Linux, Windows and macOS share one version string. Any other platform throws
    /// NotSupportedException instead of returning the empty initial value.
    /// </summary>
    public override string GetExpectedNuGetVersion()
    {
        var version = string.Empty;
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            version = wjqhfv.bodsvl(64996);
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            version = wjqhfv.bodsvl(64996);
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            version = wjqhfv.bodsvl(64996);
        else throw new NotSupportedException(wjqhfv.bodsvl(64786));
        return version;
    }
}
