using IronSoftware.Deployment;
using System;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Provides the expected NuGet package name and version for the current platform.
    /// </summary>
    internal class lqkcjp : BaseVersionFactory
    {
        /// <summary>
        /// Returns the expected NuGet package name for the current runtime's OS.
        /// </summary>
        public override string GetExpectedNuGetName()
        {
            // Platforms are checked in order, and the first match decides the name.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                return lqkcuv.hvjunt(823);

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return lqkcuv.hvjunt(745);

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                // On macOS the name depends on a case-insensitive match against the value from
                // lqkcjy.lkiqtq.
                if (lqkcjy.lkiqtq().ToLower().Contains(lqkcuv.hvjunt(651)))
                {
                    return lqkcuv.hvjunt(665);
                }
                return lqkcuv.hvjunt(689);
            }
            // An unrecognised OS still gets a name, whereas GetExpectedNuGetVersion throws for it.
            return lqkcuv.hvjunt(612);
        }

        /// <summary>
        /// Returns the expected NuGet package version for the current runtime's OS.
        /// </summary>
        public override string GetExpectedNuGetVersion()
        {
            string version;
            // All three supported platforms share one version. Any other OS throws
            // NotSupportedException.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                version = lqkcuv.hvjunt(537);
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                version = lqkcuv.hvjunt(537);
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                version = lqkcuv.hvjunt(537);
            else
                throw new NotSupportedException(lqkcuv.hvjunt(548));
            return version;
        }
    }
}
