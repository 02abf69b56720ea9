/*
 * Gathers architecture and platform details once, in the static constructor, and exposes them as
 * read-only properties. The private part builders then turn those cached values into lowercased or
 * formatted strings, switching on the platform kind.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class RuntimePlatformInfo
    {
        private static readonly string prefix;
        private static readonly ggafnk platform;
        private static readonly string platformVersion;
        private static readonly string platformName;
        private static readonly string architecture;

        public static ggafnk Platform => platform;

        public static string PlatformVersion => platformVersion;

        public static string PlatformName => platformName;

        public static string Architecture => architecture;

        private static string GetArchitecture()
        {
            // Any pointer size other than the compared constant selects the first string.
            if (IntPtr.Size != ggakdd.aibjvo(4))
                return ggakdc.aibjvo(362616);

            return ggakdc.aibjvo(362612);
        }

        private static string GetArchitecturePart()
        {
            // A null or empty architecture gives an empty part instead of a formatted one.
            if (string.IsNullOrEmpty(Architecture))
                return string.Empty;

            return
                string.Format(
                              ggakdc.aibjvo(362608),
                              Architecture.
                                  ToLowerInvariant());
        }

        private static string GetVersionPart()
        {
            switch (Platform)
            {
                case ggafnk.agdmbw:
                    return GetMajorVersionName();

                // This guard runs before the general case, so an empty version gives an empty part
                // rather than a formatted empty value; the later platform branch has no such
                // guard.
                case ggafnk.vqmnnr when
                    string.IsNullOrEmpty(PlatformVersion):
                    return string.Empty;

                case ggafnk.vqmnnr:
                    return string.Format(
                                         ggakdc.aibjvo(362575),
                                         PlatformVersion);

                case ggafnk.vgqbeq:
                    return string.Format(
                                         ggakdc.aibjvo(362575),
                                         PlatformVersion);

                default:
                    return string.Empty;
            }
        }

        private static string GetMajorVersionName()
        {
            // Parse throws on a null, empty or malformed string, so this path requires
            // PlatformVersion to hold a parseable version.
            System.Version version =
                System.Version.
                      Parse(PlatformVersion);

            // One major value is named by its minor part, with unlisted minors giving empty;
            // majors at or above a threshold return their number as text.
            if (version.Major == ggakdd.aibjvo(32))
            {
                if (version.Minor == ggakdd.aibjvo(1))
                    return ggakdc.aibjvo(362570);

                if (version.Minor == ggakdd.aibjvo(2))
                    return ggakdc.aibjvo(362564);

                if (version.Minor == ggakdd.aibjvo(3))
                    return ggakdc.aibjvo(362566);

                return string.Empty;
            }

            if (version.Major >= ggakdd.aibjvo(14))
                return version.Major.ToString();

            return string.Empty;
        }

        private static string GetPlatformPart()
        {
            switch (Platform)
            {
                case ggafnk.agdmbw:
                    return ggakdc.aibjvo(362563);

                case ggafnk.vqmnnr:
                    return PlatformName.ToLowerInvariant();

                case ggafnk.vgqbeq:
                    return ggakdc.aibjvo(362591);

                default:
                    return ggakdc.aibjvo(362587);
            }
        }

        /// <summary>
        /// Static readonly fields get their only assignment here; if a detector call throws, each
        /// later access to this class throws TypeInitializationException.
        /// </summary>
        static RuntimePlatformInfo()
        {
            prefix = ggakdc.aibjvo(362579);
            architecture = GetArchitecture();
            platformName = PlatformDetector.GetPlatformName();
            platform = PlatformDetector.GetPlatform();
            platformVersion = PlatformDetector.GetPlatformVersion();
        }
    }
}
