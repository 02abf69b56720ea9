/*
 * Finds zip archives by name, either as files under an OS-specific folder or as embedded resources
 * of this assembly, and returns their bytes or an oqlhfy built from the resolved name. The static
 * constructor scans both sources once and fills two shared static name maps through the static
 * modymb; the instance methods only read those maps. modymc resolves a requested version through
 * GetFullWindowsPathToZip, whose per-instance cache remembers each answer. If that fails it tries
 * the uocxvn name and finally latestFullPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal sealed class oqlgxb : oqlhgc
    {
        /// <summary>
        /// Maps the key derived from each embedded resource name to the full manifest resource
        /// name; it is consulted only after fileDictionary.
        /// </summary>
        private static Dictionary<string, string> fileDictionaryUsing;
        /// <summary>
        /// Maps a bare file name to its full path on disk; disk entries take priority over
        /// resources in modymb(string).
        /// </summary>
        private static Dictionary<string, string> fileDictionary;
		/// <summary>
		/// Per-instance cache of GetFullWindowsPathToZip results, keyed by the version plus flag
		/// suffixes; misses are stored as null too, so a repeated request skips the scan.
		/// </summary>
		private readonly Dictionary<string, string> fileDictionaryTemp;
		/// <summary>
		/// The first disk file name in invariant-culture order, or null when no disk file was
		/// found; it holds a fileDictionary key, not a full path.
		/// </summary>
		private static readonly string latestFullPath;
		public oqlgxb()
		{
			fileDictionaryTemp = new Dictionary<string, string>();
        }

        /// <summary>
        /// Runs once per process; the search root depends on the OS, and on an unrecognised OS it
        /// stays an empty string, so, like a missing root, it yields no disk files.
        /// </summary>
        static oqlgxb()
        {
			string drive;

			if (!RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				drive = string.Empty;

				if (!RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
				{
					if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
					{
						drive = Environment.ExpandEnvironmentVariables(oqlkwk.mkhgyn(385316));
					}
				}
				else
				{
					drive = oqlkwk.mkhgyn(385219);
				}
			}
			else
			{
				drive = oqlkwk.mkhgyn(385235);
			}

			string[] filesCached = Directory.Exists(drive) ? Directory.GetFiles(drive, oqlkwk.mkhgyn(385297), SearchOption.AllDirectories) : new string[0];

			// Only manifest resources whose names end with the given suffix become candidates.
			string[] resources = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(resource => resource.EndsWith(oqlkwk.mkhgyn(385368))).ToArray();

			modymb(filesCached, resources);

			// Only disk names take part here, so with no disk files this stays null even when
			// matching resources exist.
			latestFullPath = fileDictionary.Keys.OrderBy(name => name, StringComparer.InvariantCulture).FirstOrDefault();
		}

        public string uocxvn => oqlkwk.mkhgyn(385295);

        /// <summary>
        /// Reads the whole archive into memory. A disk file wins over a resource with the same key,
        /// keys match exactly and case-sensitively, and an unknown name throws.
        /// </summary>
        public byte[] modymb(string targetBrowserZip)
        {
			if (fileDictionary.TryGetValue(targetBrowserZip, out string filePath))
			{
				return UnzipAsByte(File.OpenRead(filePath));
			}

            if (fileDictionaryUsing.TryGetValue(targetBrowserZip, out string path))
            {
				return UnzipAsByte(Assembly.GetExecutingAssembly().GetManifestResourceStream(path));
            }

            throw new Exception(oqlkwk.mkhgyn(385285));
        }

        private string GetFullWindowsPathToZip(string version, bool isDebugNetRuntime, bool isNarrowedDownOS)
		{
			string computedFontName = default(string);
			// Both the version and each candidate name are lowercased and stripped of the same
			// trailing characters, so they compare on equal terms.
			version = version.ToLower().TrimEnd((char)oqlkwl.mkhgyn(49), (char)oqlkwl.mkhgyn(142));

			computedFontName = version;
			// Flag words inside the version text are added to the two flag parameters.
			isDebugNetRuntime = isDebugNetRuntime || version.Contains(oqlkwk.mkhgyn(385393));
			isNarrowedDownOS = isNarrowedDownOS || version.Contains(oqlkwk.mkhgyn(385388));

			// The cache key records which flags applied, so the same version with and without
			// flags is cached separately.
			if (isDebugNetRuntime)
				computedFontName += oqlkwk.mkhgyn(385381);
			if (isNarrowedDownOS)
				computedFontName += oqlkwk.mkhgyn(385383);

			if (!fileDictionaryTemp.TryGetValue(computedFontName, out string path))
			{
				// Disk and resource names are merged without duplicates and sorted in invariant
				// order, so when several names qualify, the alphabetically first one wins.
				IEnumerable<string> combined = fileDictionary.Keys.Union(fileDictionaryUsing.Keys).OrderBy(name => name, StringComparer.InvariantCulture);

				foreach (string filename in combined)
				{
					string cleanedUpName = Path.GetFileNameWithoutExtension(filename).ToLower().TrimEnd((char)oqlkwl.mkhgyn(49), (char)oqlkwl.mkhgyn(142));
					// Without flags only an exact match gets in; with a flag set, a longer name
					// beginning with the version is also a candidate.
					if (cleanedUpName == version
						|| ((isDebugNetRuntime || isNarrowedDownOS) && cleanedUpName.StartsWith(version, StringComparison.Ordinal)))
					{
						if (cleanedUpName == version)
							path = filename;
						// A name equal to the version is recorded as a fallback; with a flag set,
						// names that start with the version are examined too, and the loop keeps
						// looking while the requested flags are not satisfied.
						if (isDebugNetRuntime && isNarrowedDownOS)
						{
							// Both flags set: the name passes if it contains both markers that set
							// the flags or ends with either suffix tested here.
							if ((!cleanedUpName.Contains(oqlkwk.mkhgyn(385393)) || !cleanedUpName.Contains(oqlkwk.mkhgyn(385388)))
								&& !cleanedUpName.EndsWith(oqlkwk.mkhgyn(385377), (StringComparison)oqlkwl.mkhgyn(13))
								&& !cleanedUpName.EndsWith(oqlkwk.mkhgyn(385378), (StringComparison)oqlkwl.mkhgyn(13)))
							{
								continue;
							}

							path = filename;
							break;
						}

						if (isDebugNetRuntime)
						{
							// Only isDebugNetRuntime set: the name must contain its marker or end
							// with one of the two suffixes tested here.
							if (!cleanedUpName.Contains(oqlkwk.mkhgyn(385393))
								&& !cleanedUpName.EndsWith(oqlkwk.mkhgyn(385381), (StringComparison)oqlkwl.mkhgyn(13))
								&& !cleanedUpName.EndsWith(oqlkwk.mkhgyn(385375), (StringComparison)oqlkwl.mkhgyn(13)))
							{
								continue;
							}

							path = filename;
							break;
						}

						// With no flags, the first exact match is taken at once.
						if (!isNarrowedDownOS)
						{
							break;
						}

						if (!cleanedUpName.Contains(oqlkwk.mkhgyn(385388))
							&& !cleanedUpName.EndsWith(oqlkwk.mkhgyn(385383), (StringComparison)oqlkwl.mkhgyn(13))
							&& !cleanedUpName.EndsWith(oqlkwk.mkhgyn(385378), (StringComparison)oqlkwl.mkhgyn(13)))
						{
							continue;
						}

						path = filename;
						break;
					}
				}

				// The result, null included, is cached for this instance only; another instance
				// scans again.
				fileDictionaryTemp.Add(computedFontName, path);
			}

            return path;
        }
        /// <summary>
        /// The requested name is tried first, then uocxvn with the same flags, then latestFullPath,
        /// which is itself null when no disk files exist.
        /// </summary>
        public oqlhfy modymc(string computedName, bool isDebugNetRuntime, bool isNarrowedDownOS)
        {
			string path = GetFullWindowsPathToZip(computedName, isDebugNetRuntime, isNarrowedDownOS);
			if (path == null)
			{
				path = GetFullWindowsPathToZip(uocxvn, isDebugNetRuntime, isNarrowedDownOS);
				if (path == null)
				{
					path = latestFullPath;
				}
			}

            return new oqlhfy(path);
        }

        /// <summary>
        /// Rebuilds both static maps from scratch; calling it again replaces the maps but does not
        /// recompute latestFullPath.
        /// </summary>
        public static void modymb(string[] filesCached, string[] legacy)
        {
            fileDictionary = new Dictionary<string, string>();
            fileDictionaryUsing = new Dictionary<string, string>();

			foreach (string file in filesCached)
			{
				string file_name = Path.GetFileName(file);

				// When the same file name occurs in several subdirectories, the path that GetFiles
				// returned first is kept.
				if (!fileDictionary.ContainsKey(file_name))
					fileDictionary.Add(file_name, file);
			}

            foreach (string file in legacy)
            {
                // The key is everything after the last oqlkwl.mkhgyn(99) character in the name
                // without extension, extension included; if that character is absent, LastIndexOf
                // gives -1, nameStart is 0 and the whole resource name becomes the key.
                int nameStart = Path.GetFileNameWithoutExtension(file).LastIndexOf((char)oqlkwl.mkhgyn(99)) + 1;
                string file_name = file.Remove(0, nameStart);

                 // The first resource that yields a given key wins, and later duplicates are
                 // ignored.
                 if (fileDictionaryUsing.ContainsKey(file_name))
                    continue;

                fileDictionaryUsing.Add(file_name, file);
			}
        }

		/// <summary>
		/// Copies the whole stream into a new byte array and disposes the stream, also when copying
		/// fails.
		/// </summary>
		private byte[] UnzipAsByte(Stream entry)
		{
			byte[] fileContents;

			using (var ms = new MemoryStream())
			using (Stream chunk = entry)
			{
				chunk.CopyTo(ms);

				ms.Position = 0;

				fileContents = ms.ToArray();
			}

			return fileContents;
        }
    }
}
