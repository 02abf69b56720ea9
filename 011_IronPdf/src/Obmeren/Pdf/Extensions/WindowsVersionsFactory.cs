/*
 * Chooses the package name and version expected for the running operating system, and separately
 * reads a license key by reflection from a loaded type named LicenseKeyHelper. The two classes
 * share no state, and every failed reflection step yields FallbackValue instead of a key.
 */
using ObmerenSoftware.Deployment;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Obmeren.Pdf.Extensions
{
    internal class WindowsVersionsFactory : BaseVersionFactory
    {
        public override string GetExpectedNuGetName()
        {
            // Platforms are checked in the order Linux, Windows, macOS, and any other platform
            // gets the Windows name.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                return "ObmerenPdf.Linux";
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return "ObmerenPdf";
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                var uname = NativeTest.GetDistributionModel();
                // Any casing of "intel" in the model string selects the Intel package, and every
                // other string, including an empty one, selects Arm.
                if (uname.ToLower().Contains("intel"))
                    return "ObmerenPdf.MacIntel";

                return "ObmerenPdf.MacArm";
            }

            return "ObmerenPdf";
        }

        public override string GetExpectedNuGetVersion()
        {
            string version;
            // All three known platforms get the same string. Unlike the name lookup, any other
            // platform throws.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                version = "2024.3.4";
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                version = "2024.3.4";
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                version = "2024.3.4";
            else
                throw new NotSupportedException("Unknown OS platform");

            return version;
        }
    }

    internal static class ReflectionUtility
    {
        internal static string FallbackValue = "https://licensing.example/?err=";

        internal static string GetLicenseKeyFrom()
        {
            return GetPropertyValue("LicenseKeyHelper", "key");
        }


        private static string GetPropertyValue(string className, string fieldName)
        {

            try
            {

                // The simple type name is matched ordinally and case-sensitively, so the first hit
                // in load order wins. A type-load failure in any assembly aborts the search and
                // returns FallbackValue.
                var assembly = System.AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a.IsDynamic == false)
                    .SelectMany(a => a.GetTypes())
                    .FirstOrDefault(t => t.Name.Equals(className));

                if (assembly == null)
                    return FallbackValue;

                // GetField without binding flags finds only public fields.
                var field = assembly.GetField(fieldName);
                if (field == null)
                    return FallbackValue;
               
                // An instance field or a non-string value throws into the catch, but a stored null
                // is returned as null rather than FallbackValue.
                return (string)field.GetValue(null);

            }
            catch
            {
                // ignored
            }
            return FallbackValue;
        }
    }
}
