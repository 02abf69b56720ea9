/*
 * Reports the host operating system's name and version as strings, picking the platform once
 * through RuntimeInformation and caching it. mxtxvx and mxtxvy both branch on mxtxwa. On Linux
 * they read distribution details, parsed once on first use, from a release file, with a second
 * file as fallback. On the other platform they derive a version from the kernel version. Lazy<T>
 * built from a factory runs it at most once even under concurrent access, and it caches a thrown
 * exception as well as a result.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal static class fvdywe
	{
        private static readonly Lazy<fvdywb> platform = new Lazy<fvdywb>(DetectPlatform);

        /// <summary>
        /// Holds null when neither release file is found or recognised, so both distribution
        /// getters then return null.
        /// </summary>
        private static readonly Lazy<OsReleaseInfo> osRelease = new Lazy<OsReleaseInfo>(ReadOsRelease);

        private class OsReleaseInfo
        {
            public string DistributionId;

            public string DistributionVersion;
        }

        /// <summary>
        /// Any platform without its own case, including fvdywb.jmfqpo, falls to the default name;
        /// on Linux a fixed name stands in when no distribution id was read.
        /// </summary>
        public static string mxtxvx() {
			switch (mxtxwa()) {
				case fvdywb.gvfvxw:
					return fvedlo.igfdbp( 557046 );
				case fvdywb.mvdvop:
					return GetDistributionId() ?? fvedlo.igfdbp( 557054 );
				case fvdywb.jdjwr:
					return fvedlo.igfdbp( 556992 );
				default:
					return fvedlo.igfdbp( 557007 );
			};
		}

		/// <summary>
		/// Never returns null: each lookup that yields null, and any unlisted platform, gives an
		/// empty string.
		/// </summary>
		public static string mxtxvy() {
			switch (mxtxwa()) {
				case fvdywb.gvfvxw:
					return fvdywd.pjefuh.gtsuuk() ?? string.Empty;
				case fvdywb.mvdvop:
					return GetDistributionVersion() ?? string.Empty;
				case fvdywb.jdjwr:
					return GetMacVersion() ?? string.Empty;
				default:
					return string.Empty;
			};
		}

		private static string GetMacVersion() {
			// A kernel version that fails to parse, or whose major number is below the threshold,
			// gives the fixed fallback string; otherwise the major number minus a fixed offset is
			// formatted in.
			if (Version.TryParse(fvdywd.pjefug.vuxjgg(), out var kernelVersion) && kernelVersion.Major >= fvedlp.igfdbs(26)) {
				return string.Format(fvedlo.igfdbp( 557018 ), kernelVersion.Major - fvedlp.igfdbs(13));
			}
			return fvedlo.igfdbp( 557015 );
		}

		public static fvdywb mxtxwa() {
			return platform.Value;
		}

		private static string GetDistributionId() {
			return osRelease.Value?.DistributionId;
		}

		private static string GetDistributionVersion() {
			return osRelease.Value?.DistributionVersion;
		}


		/// <summary>
		/// Later matching lines overwrite earlier ones, so the last id or version line in the file
		/// wins.
		/// </summary>
		private static OsReleaseInfo ReadOsRelease() {
			if (File.Exists(fvedlo.igfdbp( 556963 ))) {
				var info = new OsReleaseInfo();
				var lines = File.ReadAllLines(fvedlo.igfdbp( 556963 ));
				foreach (string line in lines) {
					if (line.StartsWith(fvedlo.igfdbp( 556979 ), (StringComparison)fvedlp.igfdbs(13))) {
						// Drops a fixed-length prefix, then strips two given characters from both
						// ends of the value.
						info.DistributionId = line.Substring(fvedlp.igfdbs(3)).Trim((char)fvedlp.igfdbs(77), (char)fvedlp.igfdbs(76));
					} else {
						if (line.StartsWith(fvedlo.igfdbp( 556983 ), (StringComparison)fvedlp.igfdbs(13))) {
							info.DistributionVersion = line.Substring(fvedlp.igfdbs(59)).Trim((char)fvedlp.igfdbs(77), (char)fvedlp.igfdbs(76));
						}
					}
				}
				return NormalizeVersion(info);
			}
			// Consulted only when the first file is absent; an empty second file fails the length
			// check and yields null.
			if (File.Exists(fvedlo.igfdbp( 556931 ))) {
				string[] releaseLines = File.ReadAllLines(fvedlo.igfdbp( 556931 ));
				if (releaseLines.Length >= fvedlp.igfdbs(1)) {
					string firstLine = releaseLines[fvedlp.igfdbs(0)];
					if (firstLine.StartsWith(fvedlo.igfdbp( 556951 )) || firstLine.StartsWith(fvedlo.igfdbp( 556924 ))) {
						return NormalizeVersion(new OsReleaseInfo
						{
							DistributionId = fvedlo.igfdbp( 556882 ),
							DistributionVersion = fvedlo.igfdbp( 556885 )
						});
					}
				}
			}
			return null;
		}

		private static OsReleaseInfo NormalizeVersion(OsReleaseInfo info) {
			string version = info.DistributionVersion;
			// A null version gives index -1, so the value is left as is.
			int index = version?.IndexOf((char)fvedlp.igfdbs(60)) ?? (-1);
			if (index != -1 && info.DistributionId == fvedlo.igfdbp( 556891 )) {
				info.DistributionVersion = info.DistributionVersion.Substring(fvedlp.igfdbs(0), index);
			}
			return info;
		}

		private static fvdywb DetectPlatform() {
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
				return fvdywb.gvfvxw;
			}
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) {
				return fvdywb.mvdvop;
			}
			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) {
				return fvdywb.jdjwr;
			}
			return fvdywb.jmfqpo;
		}
	}
}
