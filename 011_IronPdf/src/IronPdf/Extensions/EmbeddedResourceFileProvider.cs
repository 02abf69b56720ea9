/*
 * Looks up font data by name in two sources: font files found on disk at type initialization, and
 * manifest resources of this assembly whose names end in a fixed suffix. Both lists are handed to
 * kroyig once. The static dictionaries fileResources and embeddedResources are then shared by
 * every instance. xkuyfg turns a requested name plus marker flags into a resource key and caches
 * that result per instance. xkuyff reads the bytes behind a key and prefers a disk file over an
 * embedded resource.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    internal partial class EmbeddedResourceFileProvider : ofotud
    {
        /// <summary>
        /// Maps a key to the manifest resource name that xkuyff opens from this assembly.
        /// </summary>
        private static Dictionary<string, string> embeddedResources;
        /// <summary>
        /// Maps a key to the file path that xkuyff opens. xkuyfg scans its keys before the embedded
        /// ones, and its first key is the fallback when nothing matches.
        /// </summary>
        private static Dictionary<string, string> fileResources;
        /// <summary>
        /// Per-instance memo from the normalized name plus marker suffixes to the chosen key. A
        /// null result is cached too, so a miss is not rescanned.
        /// </summary>
        private readonly Dictionary<string, string> lookupCache;

        /// <summary>
        /// Chooses the font folder by operating system; on any other platform the directory stays
        /// empty and, like a missing folder, yields no font files.
        /// </summary>
        static EmbeddedResourceFileProvider()
        {
            var isOsx = RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
            var directory = string.Empty;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                directory = ofoxdf.ryfcoj(381511);
            }
            else
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    directory = Environment.ExpandEnvironmentVariables(ofoxdf.ryfcoj(384428));
                }
                else
                {
                    directory = isOsx ? ofoxdf.ryfcoj(381559) : directory;
                }
            }
            // A missing folder gives an empty file list instead of an exception from GetFiles.
            var files = Directory.Exists(directory) ? Directory.GetFiles(directory, ofoxdf.ryfcoj(384441), (SearchOption)ofoxdg.ryfcoj(1)) : new string[0];
            var resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(resourceName => resourceName.EndsWith(ofoxdf.ryfcoj(384510))).ToArray();
            kroyig(files, resourceNames);
        }

        public EmbeddedResourceFileProvider()
        {
            lookupCache = new Dictionary<string, string>();
        }

        /// <summary>
        /// Takes ownership of the stream: it is disposed after the copy, so callers must not reuse
        /// it.
        /// </summary>
        private byte[] ReadAllBytes(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            using (stream)
            {
                stream.CopyTo(memoryStream);
                memoryStream.Position = ofoxdg.ryfcoj(0);
                return memoryStream.ToArray();
            }
        }

        public byte[] xkuyff(string name)
        {
            // A disk file wins when both dictionaries hold the same key; a key found in neither
            // throws.
            if (fileResources.TryGetValue(name, out var path)) return ReadAllBytes(File.OpenRead(path));
            if (embeddedResources.TryGetValue(name, out path)) return ReadAllBytes(Assembly.GetExecutingAssembly().GetManifestResourceStream(path));
            throw new Exception(ofoxdf.ryfcoj(384435));
        }

        /// <summary>
        /// Marker words in the name itself are added to the incoming marker flags.
        /// </summary>
        public ofottz xkuyfg(string name, bool hasFirstMarker, bool hasSecondMarker)
        {
            var trimChars = new char[ofoxdg.ryfcoj(7)];
            trimChars[ofoxdg.ryfcoj(0)] = (char)ofoxdg.ryfcoj(49);
            trimChars[ofoxdg.ryfcoj(1)] = (char)ofoxdg.ryfcoj(73);
            name = name.ToLower().TrimEnd(trimChars);

            hasFirstMarker = hasFirstMarker || name.Contains(ofoxdf.ryfcoj(384415));
            hasSecondMarker = hasSecondMarker || name.Contains(ofoxdf.ryfcoj(384410));
            // The flags are recorded as suffixes on the cache key, so the same name asked with and
            // without markers is cached separately.
            var cacheKey = name;
            if (hasFirstMarker) cacheKey += ofoxdf.ryfcoj(384403);
            if (hasSecondMarker) cacheKey += ofoxdf.ryfcoj(384401);

            if (!lookupCache.TryGetValue(cacheKey, out var match))
            {
                var comparison = (StringComparison)ofoxdg.ryfcoj(8);
                // Union keeps file keys ahead of embedded ones and drops duplicate keys, so a disk
                // file is met first.
                foreach (var candidate in fileResources.Keys.Union(embeddedResources.Keys))
                {
                    var candidateName = Path.GetFileNameWithoutExtension(candidate).ToLower().TrimEnd(trimChars);
                    // Candidates whose normalized name equals the request are considered and, for a
                    // marked request, those that start with it; the last equal one is kept if no
                    // marker test breaks.
                    if (candidateName != name
                        && !((hasFirstMarker || hasSecondMarker) && candidateName.StartsWith(name, StringComparison.Ordinal))) continue;

                    if (candidateName == name) match = candidate;
                    // With both flags set, only a candidate that passes the combined marker test
                    // is taken, and the scan stops there. An equal name that fails the test stays
                    // as the fallback match.
                    if (hasFirstMarker && hasSecondMarker)
                    {
                        if ((candidateName.Contains(ofoxdf.ryfcoj(384415)) && candidateName.Contains(ofoxdf.ryfcoj(384410)))
                            || candidateName.EndsWith(ofoxdf.ryfcoj(384495), comparison)
                            || candidateName.EndsWith(ofoxdf.ryfcoj(384492), comparison)) { match = candidate; break; }
                        continue;
                    }

                    if (hasFirstMarker)
                    {
                        if (candidateName.Contains(ofoxdf.ryfcoj(384415))
                            || candidateName.EndsWith(ofoxdf.ryfcoj(384403), comparison)
                            || candidateName.EndsWith(ofoxdf.ryfcoj(384489), comparison)) { match = candidate; break; }
                        continue;
                    }

                    // Without markers, this point is reached only by an equal candidate, so the
                    // first equal name ends the scan.
                    if (!hasSecondMarker) break;

                    if (candidateName.Contains(ofoxdf.ryfcoj(384410))
                        || candidateName.EndsWith(ofoxdf.ryfcoj(384401), comparison)
                        || candidateName.EndsWith(ofoxdf.ryfcoj(384492), comparison)) { match = candidate; break; }
                }

                lookupCache.Add(cacheKey, match);
            }

            // When no match was found, the first file key is used; if no font files were found,
            // First throws InvalidOperationException.
            if (match == null) match = fileResources.Keys.First();

            return new ofottz(match);
        }

        public string mleioj => ofoxdf.ryfcoj(384486);
    }
}
