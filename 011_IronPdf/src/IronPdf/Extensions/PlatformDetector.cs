/*
 * Sorts the running platform into a jyczvn value and derives a framework-style system name and an
 * OS version string from it. The platform and the distribution info are each computed once,
 * lazily, through their Lazy wrappers, on first use of GetPlatform or the private distribution
 * getters. Mobile results come from the distribution info, Box results from a parsed version and
 * Desktop results from jyczvp.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class PlatformDetector
    {
        /// <summary>
        /// DetectPlatform runs only on the first read of Value, and later reads return the cached
        /// result.
        /// </summary>
        private static readonly Lazy<jyczvn> platform = new Lazy<jyczvn>(DetectPlatform);

        private static readonly Lazy<DistributionInfo> distribution = new Lazy<DistributionInfo>(ReadDistributionInfo);

        public static String GetSystemName()
        {
            switch (GetPlatform())
            {
                case jyczvn.Desktop:
                    return ".net46";
                case jyczvn.Mobile:
                    // A missing distribution id falls back to ".net35".
                    String id = GetDistributionId();
                    if (id == null)
                        return ".net35";
                    return id;
                case jyczvn.Box:
                    return ".net40";
                default:
                    return ".net20";
            }
        }

        public static String GetOsVersion()
        {
            switch (GetPlatform())
            {
                case jyczvn.Desktop:
                    return jyczvp.ajouli.vuvhem() ?? String.Empty;
                case jyczvn.Mobile:
                    return GetDistributionVersion() ?? String.Empty;
                case jyczvn.Box:
                    return GetMacVersion() ?? String.Empty;
                default:
                    return String.Empty;
            }
        }

        private static String GetMacVersion()
        {
            Version version;
            // An unparsable version or a major below 5 yields a fixed string; otherwise the major
            // minus 4 is formatted in, so major 14 gives 10.
            if (!Version.TryParse(jyczvp.ajoulh.blwdjk(), out version) || version.Major < 5)
                return jydelf.pobmof(329052);
            return String.Format(jydelf.pobmof(329047), version.Major - 4);
        }

        public static jyczvn GetPlatform()
        {
            return platform.Value;
        }

        private static String GetDistributionId()
        {
            var info = distribution.Value;
            // Null info yields null, which callers turn into ".net35" or an empty string.
            if (info == null)
                return null;
            return info.Id;
        }

        private static String GetDistributionVersion()
        {
            var info = distribution.Value;
            if (info == null)
                return null;
            return info.Version;
        }

        private static DistributionInfo NormalizeVersion(DistributionInfo info)
        {
            String version = info.Version;
            int index = version != null ? version.IndexOf('.') : -1;
            // For one specific id, the version is cut to its major part, so "12.4" becomes "12";
            // the same instance is changed and returned.
            if (info.Id == jydelf.pobmof(328920) && index != -1)
                info.Version = info.Version.Substring(0, index);
            return info;
        }

        private class DistributionInfo
        {
            public String Id;

            public String Version;
        }
    }
}
