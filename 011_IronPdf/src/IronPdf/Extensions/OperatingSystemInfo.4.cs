/*
 * Works out the current platform kind and the parsed release details once each, through Lazy
 * values filled by avye and avyd. GetOsName and GetOsVersion subtract one from the kind and switch
 * on it: the first case uses fixed or lvmtls values, the second reads the release details, the
 * third derives a version via GetMacVersion, and any other kind gets a fixed name and an empty
 * version. GetOsVersion never returns null; every branch falls back to string.Empty.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class OperatingSystemInfo
    {
        /// <summary>
        /// Lazy&lt;T&gt; built from a factory alone uses thread-safe execution-and-publication
        /// mode, so each factory runs at most once even under concurrent first access.
        /// </summary>
        private static readonly Lazy<int> platformKind = new Lazy<int>(avye);
        private static readonly Lazy<OsRelease> release = new Lazy<OsRelease>(avyd);

        public static string GetOsName()
        {
            // Subtracting one maps kinds 1 to 3 onto cases 0 to 2; zero, negative and larger kinds
            // all fall to default.
            switch (GetPlatformKind() - lvmxrj.dykfqh(1))
            {
                case 0:
                    return lvmxri.dykfqh(363070);
                case 1:
                    // Falls back to a fixed name when the release details or their Id are null.
                    return GetReleaseId() ?? lvmxri.dykfqh(363062);
                case 2:
                    return lvmxri.dykfqh(363020);
                default:
                    return lvmxri.dykfqh(363015);
            }
        }

        public static string GetOsVersion()
        {
            switch (GetPlatformKind() - lvmxrj.dykfqh(1))
            {
                case 0:
                    return lvmtls.ihexqm.emdwkl() ?? string.Empty;
                case 1:
                    return GetReleaseVersion() ?? string.Empty;
                case 2:
                    return GetMacVersion() ?? string.Empty;
                default:
                    return string.Empty;
            }
        }

        private static string GetMacVersion()
        {
            Version version;
            bool parsed = Version.TryParse(lvmtls.ihexql.ilfbsy(), out version);
            // A failed parse, or a major version below the threshold, returns a fixed string
            // instead of a computed one.
            if (!parsed || version.Major < lvmxrj.dykfqh(32))
                return lvmxri.dykfqh(363039);
            // Reports the parsed major version minus a constant offset, inserted into a format
            // string.
            return string.Format(lvmxri.dykfqh(363034), version.Major - lvmxrj.dykfqh(8));
        }

        public static int GetPlatformKind()
        {
            return platformKind.Value;
        }

        private static string GetReleaseId()
        {
            OsRelease info = release.Value;
            // The Lazy may hold null, so both accessors pass null through for the callers' ??
            // fallbacks.
            return info == null ? null : info.Id;
        }

        private static string GetReleaseVersion()
        {
            OsRelease info = release.Value;
            return info == null ? null : info.VersionId;
        }

        /// <summary>
        /// Cuts VersionId at the first given separator character, but only for one specific Id. It
        /// changes the passed instance in place and returns that same object.
        /// </summary>
        private static OsRelease TrimVersion(OsRelease info)
        {
            string version = info.VersionId;
            int index = version != null ? version.IndexOf((char)lvmxrj.dykfqh(37)) : -1;
            if (info.Id == lvmxri.dykfqh(363163) && index != -1)
                info.VersionId = info.VersionId.Substring(lvmxrj.dykfqh(0), index);

            return info;
        }

        /// <summary>
        /// A plain holder whose fields may be null; the accessors above guard only against the
        /// whole object being null.
        /// </summary>
        private class OsRelease
        {
            public string Id;
            public string VersionId;
        }
    }
}
