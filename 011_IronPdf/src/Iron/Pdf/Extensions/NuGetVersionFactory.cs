/*
 * Chooses the expected package name by operating system, testing Linux, then Windows, then macOS,
 * and falling back to a default name. On macOS the lowercased pavswe.qxdfum() result decides
 * between two names; the expected version is a single table string.
 */
using System.Runtime.InteropServices;
using IronSoftware.Deployment;

namespace Iron.Pdf.Extensions;

internal class NuGetVersionFactory : BaseVersionFactory
{
    public override string GetExpectedNuGetName()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            return StringTable.Get(190395);
        }

        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            return StringTable.Get(190375);
        }

        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            if (pavswe.qxdfum().ToLower().Contains(StringTable.Get(190337)))
            {
                return StringTable.Get(190341);
            }

            return StringTable.Get(190437);
        }

        return StringTable.Get(190401);
    }

    public override string GetExpectedNuGetVersion()
    {
        return StringTable.Get(190251);
    }
}
