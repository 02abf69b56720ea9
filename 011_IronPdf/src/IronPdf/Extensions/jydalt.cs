/*
 * Resolves font names to font bytes, using font files found under an operating-system font
 * directory and fonts embedded as assembly resources. The static constructor gathers both sources
 * and passes them to ycamji(string[], string[]). After that the code reads txeefp for file paths
 * and txeefo for resource names. ycamjj turns a name plus bold and italic flags into a jydauq by
 * trying FindFont for that name, then FindFont for the jiawdj name, then defaultFont.
 * ycamji(string) returns the bytes of a named font. Each instance keeps its own lookupCache of
 * FindFont results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal partial class jydalt : jydauu
    {
        /// <summary>
        /// Static maps shared by all instances. ycamji(string) uses txeefp values as file paths and
        /// txeefo values as manifest resource names, and FindFont treats the keys of both as
        /// candidate font names.
        /// </summary>
        private static Dictionary<string, string> txeefo;
        private static Dictionary<string, string> txeefp;
        /// <summary>
        /// Per-instance memo of FindFont results, keyed by the normalized name plus style suffixes.
        /// Null results are stored too, so a miss is not rescanned.
        /// </summary>
        readonly Dictionary<string, string> lookupCache;
        /// <summary>
        /// The first txeefp key in invariant-culture order, or null when txeefp is empty. Resource
        /// fonts in txeefo are never considered here.
        /// </summary>
        private static readonly string defaultFont;

        static jydalt()
        {
            String fontDirectory;
            // The branch order picks one directory per OS. On any other platform the empty path
            // fails Directory.Exists, so no font files are scanned.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                fontDirectory = jydelf.pobmof(381165);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                fontDirectory = jydelf.pobmof(381181);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                fontDirectory = System.Environment.ExpandEnvironmentVariables(jydelf.pobmof(381122));
            }
            else
            {
                fontDirectory = string.Empty;
            }
            // Searches the directory and all its subdirectories for files that match one pattern.
            string[] fontFiles = Directory.Exists(fontDirectory) ? Directory.GetFiles(fontDirectory, jydelf.pobmof(380975), SearchOption.AllDirectories) : new string[0];

            // Keeps only embedded resources whose names end with one fixed suffix.
            string[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(resourceName => resourceName.EndsWith(jydelf.pobmof(380950))).ToArray();

            ycamji(fontFiles, resourceNames);

            // Must come after the ycamji call, because it reads txeefp.
            defaultFont = txeefp.Keys.OrderBy(key => key, StringComparer.InvariantCulture).FirstOrDefault();
        }

        public jydalt() => this.lookupCache = new Dictionary<string, string>();
        public string jiawdj => jydelf.pobmof(380969);

        /// <summary>
        /// Looks the exact name up as a file first and then as a resource, so a name present in
        /// both resolves to the file. A name found in neither throws a plain Exception.
        /// </summary>
        public byte[] ycamji(string fontName)
        {
            if (txeefp.TryGetValue(fontName, out var location))
            {
                return this.ReadAll(File.OpenRead(location));
            }

            if (txeefo.TryGetValue(fontName, out location))
            {
                return this.ReadAll(Assembly.GetExecutingAssembly()
                    .GetManifestResourceStream(location));
            }

            throw new Exception(jydelf.pobmof(380963));
        }

        /// <summary>
        /// Three-step fallback: the requested name, then the jiawdj name with the same styles, then
        /// defaultFont. defaultFont ignores the styles and may be null.
        /// </summary>
        public jydauq ycamjj(
            string fontName,
            bool bold,
            bool italic)
        {
            var found = this.FindFont(fontName, bold, italic);
            if (found == null) found = this.FindFont(this.jiawdj, bold, italic);
            if (found == null) found = defaultFont;
            return new jydauq(found);
        }

        private string FindFont(
            string fontName,
            bool bold,
            bool italic)
        {
            var key = default(string);

            // Lowercases the name and strips any trailing run of two fixed characters. Candidates
            // get the same treatment below so the two compare equal.
            fontName = fontName.ToLower().TrimEnd(new[] { (char)jydelg.pobmof(49), (char)jydelg.pobmof(142) });
            // Style words in the name are added to the bold and italic values passed in.
            bold = bold || fontName.Contains(jydelf.pobmof(380943));
            italic = italic || fontName.Contains(jydelf.pobmof(380938));
            // Each requested style adds one suffix to the cache key, so one name can have up to
            // four cache entries.
            key = fontName;
            if (bold)
                key += jydelf.pobmof(380931);
            if (italic)
                key += jydelf.pobmof(380929);
            // On a miss, TryGetValue sets found to null. That null is what gets cached and
            // returned if no candidate matches.
            if (lookupCache.TryGetValue(key, out string found)) return found;

            // Candidates from both maps are deduplicated and visited in invariant-culture order,
            // so the same font set gives the same result on every run.
            foreach (var candidate in txeefp.Keys.Union(txeefo.Keys).OrderBy(name => name, StringComparer.InvariantCulture))
            {
                var candidateName = Path.GetFileNameWithoutExtension(candidate).ToLower().TrimEnd(new[] { (char)jydelg.pobmof(49), (char)jydelg.pobmof(142) });
                // An exact name matches and, for a styled request, a name that starts with it.
                if (candidateName == fontName
                    || ((bold || italic) && candidateName.StartsWith(fontName, StringComparison.Ordinal)))
                {
                    // An exact match is recorded before the style checks. If no candidate passes
                    // them, the last exact match in sorted order is returned.
                    if (candidateName == fontName)
                        found = candidate;
                    // For bold-italic, a candidate is accepted if it contains both style words or
                    // ends with either of two suffixes. The first such candidate wins.
                    if (bold && italic)
                    {
                        if (!candidateName.Contains(jydelf.pobmof(380943)) || !candidateName.Contains(jydelf.pobmof(380938))) if (!candidateName.EndsWith(jydelf.pobmof(380959), StringComparison.InvariantCultureIgnoreCase) && !candidateName.EndsWith(jydelf.pobmof(380956), StringComparison.InvariantCultureIgnoreCase)) continue;
                        found = candidate;
                        break;
                    }

                    // For bold only, a candidate is accepted if it contains the bold word, ends
                    // with the same suffix used for the bold cache key, or ends with one other
                    // suffix.
                    if (bold)
                    {
                        if (!candidateName.Contains(jydelf.pobmof(380943)) && !candidateName.EndsWith(jydelf.pobmof(380931), StringComparison.InvariantCultureIgnoreCase) && !candidateName.EndsWith(jydelf.pobmof(380953), StringComparison.InvariantCultureIgnoreCase)) continue;
                        found = candidate;
                        break;
                    }

                    // With neither style requested, only exact matches get this far, so the first
                    // exact match is returned.
                    if (!italic) break;

                    // For italic only, the test mirrors the bold one, using the italic word, the
                    // italic cache-key suffix and one other suffix.
                    if (!candidateName.Contains(jydelf.pobmof(380938)) && !candidateName.EndsWith(jydelf.pobmof(380929), StringComparison.InvariantCultureIgnoreCase) && !candidateName.EndsWith(jydelf.pobmof(380956), StringComparison.InvariantCultureIgnoreCase)) continue;
                    found = candidate;
                    break;
                }
            }

            // The key was absent at the TryGetValue check above, so Add records it here.
            lookupCache.Add(key, found);
            return found;
        }

        /// <summary>
        /// Copies the whole stream into memory and disposes the source. Callers therefore hand over
        /// ownership of the stream.
        /// </summary>
        private byte[] ReadAll(Stream source)
        {
            byte[] bytes;
            using (var buffer = new MemoryStream())
            {
                using (var input = source)
                {
                    input.CopyTo(buffer);
                }

                buffer.Position = 0;
                bytes = buffer.ToArray();
            }

            return bytes;
        }
    }
}
