/*
 * Collects runtime platform facts once in the static constructor: OS version, architecture, OS
 * name and platform kind. The first three come from OperatingSystemInfo and IntPtr.Size. Public
 * getters return these cached values. The private helpers build an OS family, a version suffix and
 * an architecture suffix from those properties, using the same kind-minus-one switch as
 * OperatingSystemInfo.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class RuntimePlatform
    {
        private static readonly string runtimePrefix;
        private static readonly int platformKind;
        private static readonly string osVersion;
        private static readonly string osName;
        private static readonly string architecture;

        public static int PlatformKind { get => platformKind; }

        public static string OsVersion { get => osVersion; }

        public static string OsName { get => osName; }

        public static string Architecture { get => architecture; }

        private static string GetArchitecture()
        {
            // The pointer size, 4 or 8 bytes depending on the process bitness, chooses between two
            // architecture strings.
            if (IntPtr.Size != lvmxrj.dykfqh(2))
                return lvmxri.dykfqh(362961);
            return lvmxri.dykfqh(362925);
        }

        private static string FormatArchitectureSuffix()
        {
            // An empty architecture yields no suffix at all rather than a bare separator.
            if (!string.IsNullOrEmpty(Architecture))
                return string.Format(lvmxri.dykfqh(362921), Architecture.ToLowerInvariant());
            return string.Empty;
        }

        private static string FormatVersionSuffix()
        {
            switch (PlatformKind - lvmxrj.dykfqh(1))
            {
                case 0:
                    // The first platform kind takes its suffix from surupu instead of OsVersion.
                    return surupu();
                case 1:
                    // The second kind skips an empty version, while the third below formats
                    // OsVersion even when it is empty.
                    if (string.IsNullOrEmpty(OsVersion))
                        return string.Empty;
                    return string.Format(lvmxri.dykfqh(362916), OsVersion);
                case 2:
                    return string.Format(lvmxri.dykfqh(362916), OsVersion);
                default:
                    return string.Empty;
            }
        }

        private static string GetOsFamily()
        {
            switch (PlatformKind - lvmxrj.dykfqh(1))
            {
                case 0:
                    return lvmxri.dykfqh(362936);
                case 1:
                    // The second kind's family is the lower-cased OS name, which can be a release
                    // Id or the fixed fallback from GetOsName.
                    return OsName.ToLowerInvariant();
                case 2:
                    return lvmxri.dykfqh(362932);
                default:
                    return lvmxri.dykfqh(362928);
            }
        }

        static RuntimePlatform()
        {
            runtimePrefix = lvmxri.dykfqh(362888);
            // Each OperatingSystemInfo call reads the same cached Lazy values, so these four
            // assignments do not depend on one another's order.
            osVersion = OperatingSystemInfo.GetOsVersion();
            architecture = GetArchitecture();
            osName = OperatingSystemInfo.GetOsName();
            platformKind = OperatingSystemInfo.GetPlatformKind();
        }
    }
}
