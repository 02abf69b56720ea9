/*
 * Reports the detected platform's name and version as strings. The platform kind and the release
 * info are each computed once through Lazy fields and then reused. Name and version switch on the
 * same platform kind, falling back to fixed strings or empty when details are missing.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class PlatformDetector
    {
        public static string GetPlatformName()
        {
            switch (GetPlatform())
            {
                case ggafnk.agdmbw:
                    return ggakdc.aibjvo(362689);

                case ggafnk.vqmnnr:
                    string releaseId = GetReleaseId();
                    // Missing release info gives a null id, which is replaced here by a fixed
                    // default name.
                    if (releaseId == null)
                        releaseId = ggakdc.aibjvo(362713);

                    return releaseId;

                case ggafnk.vgqbeq:
                    return ggakdc.aibjvo(362711);

                default:
                    return ggakdc.aibjvo(362670);
            }
        }

        /// <summary>
        /// Every branch returns a non-null string; unknown platforms or missing details yield
        /// empty.
        /// </summary>
        public static string GetPlatformVersion()
        {
            switch (GetPlatform())
            {
                case ggafnk.agdmbw:
                    string systemVersion = ggafnm.dqthre.fjauvu();
                    if (systemVersion == null)
                        systemVersion = string.Empty;

                    return systemVersion;

                case ggafnk.vqmnnr:
                    string releaseVersion = GetReleaseVersion();
                    if (releaseVersion == null)
                        releaseVersion = string.Empty;

                    return releaseVersion;

                case ggafnk.vgqbeq:
                    string mappedVersion = GetMappedVersion();
                    if (mappedVersion == null)
                        mappedVersion = string.Empty;

                    return mappedVersion;

                default:
                    return string.Empty;
            }
        }

        private static string GetMappedVersion()
        {
            // A version that fails to parse, or whose major part is below the threshold, maps to
            // one fixed string instead of a computed one.
            if (!Version.TryParse(ggafnm.dqthrd.mylehm(), out Version version) ||
                version.Major < ggakdd.aibjvo(26))
                return ggakdc.aibjvo(362662);

            // Otherwise the result is the major number minus a fixed offset, inserted into a
            // format string.
            return
                string.Format(
                              ggakdc.aibjvo(362685),
                              (version.Major -
                               ggakdd.aibjvo(13)));
        }

        public static ggafnk GetPlatform() => platform.Value;

        private static string GetReleaseId()
        {
            ReleaseInfo info = releaseInfo.Value;
            if (info == null)
                return null;

            return info.Id;
        }

        private static string GetReleaseVersion()
        {
            ReleaseInfo info = releaseInfo.Value;
            if (info == null)
                return null;

            return info.VersionId;
        }

        private class ReleaseInfo
        {
            public string Id;

            public string VersionId;
        }

        /// <summary>
        /// Lazy with a factory defaults to thread-safe initialization, so the factory runs once and
        /// every caller sees the same value.
        /// </summary>
        private static readonly Lazy<ggafnk> platform =
            new Lazy<ggafnk>(awau);

        private static readonly Lazy<ReleaseInfo> releaseInfo =
            new Lazy<ReleaseInfo>(
                                  awat);

        /// <summary>
        /// For one specific release id only, this cuts VersionId at the first separator character;
        /// a null VersionId yields -1 and is left alone. The same instance is changed and returned.
        /// </summary>
        private static ReleaseInfo TrimReleaseVersion(ReleaseInfo info)
        {
            int separatorIndex = info.VersionId?.IndexOf((char)ggakdd.aibjvo(99)) ?? -1;
            if (info.Id == ggakdc.aibjvo(362786) && separatorIndex != -1)
                info.VersionId =
                    info.VersionId.Substring(ggakdd.aibjvo(0), separatorIndex);

            return info;
        }
    }
}
