/*
 * Reports the NuGet package name expected for the current operating system, checking Linux, then
 * Windows, then macOS, with a separate fallback for any other platform; the expected version is a
 * fixed string.
 */
using IronSoftware.Deployment;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    internal class fsoxnk : BaseVersionFactory
    {
        public override string GetExpectedNuGetName()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return fsoxnl.jgnkqo(228951);
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return fsoxnl.jgnkqo(228923);
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                // On macOS the name depends on whether the lowercased fsowzb.ejfefj() result
                // contains a given string.
                if (fsowzb.ejfefj().ToLower().Contains(fsoxnl.jgnkqo(228893)))
                {
                    return fsoxnl.jgnkqo(228889);
                }
                return fsoxnl.jgnkqo(229113);
            }

            return fsoxnl.jgnkqo(229085);
        }

        public override string GetExpectedNuGetVersion()
        {
            return fsoxnl.jgnkqo(229031);
        }
    }
}
