/*
 * Supplies the package name and version that a deployment check expects for the current operating
 * system, by overriding two members of BaseVersionFactory. Both methods test the platform with
 * RuntimeInformation in the order Linux, Windows, macOS, and the first match wins. On macOS the
 * name also depends on a search inside a string returned by wtageo.heuinn.
 */
using IronSoftware.Deployment;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    class EngineVersionFactory :BaseVersionFactory
    {
        public override string GetExpectedNuGetName()
        {
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
                return wtagqe.oivqyb(5122);
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
                return wtagqe.oivqyb(5158);
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
            {
                // Lowercasing the returned text before the search makes the match
                // case-insensitive, and the result picks one of two macOS names.
                if (Extensions.wtageo.heuinn().ToLower().Contains(wtagqe.oivqyb(5188)))
                    return wtagqe.oivqyb(5184);
                else
                    return wtagqe.oivqyb(5216);
            }
            // Reached on platforms other than the three tested. A name is still returned here,
            // while the version method throws for the same platforms.
            return wtagqe.oivqyb(5252);
        }

        public override string GetExpectedNuGetVersion()
        {
            string version;
            // All three supported platforms receive the same version string, so the branches only
            // serve to reject other platforms with NotSupportedException.
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
                version = wtagqe.oivqyb(5288);
            else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
                version = wtagqe.oivqyb(5288);
            else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
                version = wtagqe.oivqyb(5288);
            else
                throw new NotSupportedException(wtagqe.oivqyb(5337));
            return version;
        }
    }
}
