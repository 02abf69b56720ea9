/*
 * Reports the platform-specific package name and version expected on the current operating system
 * by overriding two BaseVersionFactory methods. Both methods test Linux first, then Windows, then
 * macOS, and take the first match. The name depends on the platform, and on macOS also on text
 * returned by emithn.qqvaks(). The version is one string shared by all three platforms.
 */
using IronSoftware.Deployment;
using System;
using System.Runtime.InteropServices;



namespace Iron.Pdf.Extensions
{
    internal class emithh : BaseVersionFactory
    {
        public override string GetExpectedNuGetName()
        {
            string result;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                result = emitvg.tsmsuy(12321);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                result = emitvg.tsmsuy(13304);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                // On macOS the name splits in two: if the lowercased result of emithn.qqvaks()
                // contains a fixed substring, the first name is used, otherwise the second.
                if (emithn.qqvaks().ToLower().Contains(emitvg.tsmsuy(13210)))
                {
                    result = emitvg.tsmsuy(13214);
                }
                else
                {
                    result = emitvg.tsmsuy(13246);
                }
            }
            else
            {
                // Any other platform still gets a name here, whereas GetExpectedNuGetVersion
                // throws for the same case, so only the version lookup fails on an unrecognised
                // platform.
                result = emitvg.tsmsuy(13146);
            }
            return result;
        }

        public override string GetExpectedNuGetVersion()
        {
            string result;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                // All three supported platforms read the same string index, so they share one
                // version value.
                result = emitvg.tsmsuy(13132);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                result = emitvg.tsmsuy(13132);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                result = emitvg.tsmsuy(13132);
            }
            else
            {
                throw new NotSupportedException(emitvg.tsmsuy(13178));
            }
            return result;
        }
    }
}
