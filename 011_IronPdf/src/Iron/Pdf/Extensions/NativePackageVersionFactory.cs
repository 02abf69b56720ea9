/*
 * Picks the expected native package name for the running OS. It checks Linux, then Windows, then
 * macOS, and uses a fallback name on any other platform. The expected version is a fixed
 * StringTable entry.
 */
using System.Runtime.InteropServices;
using IronSoftware.Deployment;

namespace Iron.Pdf.Extensions;

internal class NativePackageVersionFactory : BaseVersionFactory
{
    public override string GetExpectedNuGetName()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) return StringTable.Get(179610);
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return StringTable.Get(179590);
        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            // On macOS, the lowercased string from emithn.qqvaks is searched for a fixed substring
            // to choose between two names.
            if (emithn.qqvaks().ToLower().Contains(StringTable.Get(179622)))
                return StringTable.Get(179545);
            else
                return StringTable.Get(179580);
        }

        return StringTable.Get(179486);
    }

    public override string GetExpectedNuGetVersion()
    {
        return StringTable.Get(179456);
    }
}
