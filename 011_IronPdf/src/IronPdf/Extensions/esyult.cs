/*
 * Resolves a font family plus bold and italic flags to a key naming a font file on disk or an
 * embedded resource, and turns such a key back into font bytes. The static constructor scans an
 * OS-specific font directory and this assembly's manifest resources once, and pnvcfh fills two
 * shared static maps from key to file path or resource name. rkiubw asks FindFontKey for the
 * requested family, then the yspxmd family, then defaultFontKey. FindFontKey caches each answer
 * per instance. rkiubv prefers a file over a resource with the same key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IronPdf.Extensions
{
    internal sealed class esyult : esyuuu
    {
        private static Dictionary<string, string> resourceFonts;
        private static Dictionary<string, string> fileFonts;
        /// <summary>
        /// First file key in invariant-culture order, or null when no font file was found. Resource
        /// fonts never become this default.
        /// </summary>
        private static readonly string defaultFontKey;
        /// <summary>
        /// Per-instance cache from normalised family plus style suffixes to the chosen key. Misses
        /// are cached as null too.
        /// </summary>
        private readonly Dictionary<string, string> resolvedFonts;

        public esyult()
        {
            resolvedFonts = new Dictionary<string, string>();
        }
        public string yspxmd
        {
            get
            {
                return esyylf.vnctqi(602527);
            }
        }

        /// <summary>
        /// fileFonts is checked first, so a file shadows a resource with the same key. The opened
        /// stream is disposed by ReadAllBytes. A key found in neither map raises a plain Exception.
        /// </summary>
        public byte[] rkiubv(string faceName)
        {
            string path;
            if (fileFonts.TryGetValue(faceName, out path))
            {
                return ReadAllBytes(File.OpenRead(path));
            }
            if (resourceFonts.TryGetValue(faceName, out path))
            {
                return ReadAllBytes(Assembly.GetExecutingAssembly().GetManifestResourceStream(path));
            }
            throw new Exception(esyylf.vnctqi(602501));
        }

        /// <summary>
        /// Each step of the fallback chain keeps the same style flags, and each FindFontKey call
        /// fills the cache. The key passed to esyuuq is still null when no family matches and no
        /// font file exists.
        /// </summary>
        public esyuuq rkiubw(string familyName, bool isBold, bool isItalic)
        {
            string path = FindFontKey(familyName, isBold, isItalic);
            if (path == null)
            {
                path = FindFontKey(yspxmd, isBold, isItalic);
                if (path == null)
                {
                    path = defaultFontKey;
                }
            }
            return new esyuuq(path);
        }
        private string FindFontKey(string familyName, bool isBold, bool isItalic)
        {
            // A null familyName throws on ToLower. Candidates get the same lowercasing and
            // trailing-character trim, so both sides compare in one form.
            familyName = familyName.ToLower().TrimEnd(new[]
            {
                (char)esyylg.vnctql(96),
                (char)esyylg.vnctql(139)
            }
            );
            // Style words inside the family name itself are added to the bold and italic
            // arguments.
            isBold = isBold || familyName.Contains(esyylf.vnctqi(602552));
            isItalic = isItalic || familyName.Contains(esyylf.vnctqi(602545));
            // The cache key adds the bold and italic suffixes, so one family requested in
            // different styles is cached separately.
            string key = familyName;
            if (isBold)
            {
                key += esyylf.vnctqi(602533);
            }
            if (isItalic)
            {
                key += esyylf.vnctqi(602535);
            }
            string path;
            if (resolvedFonts.TryGetValue(key, out path))
            {
                return path;
            }
            // Union drops keys present in both maps. The invariant sort makes the choice
            // independent of directory or manifest order.
            IEnumerable<string> source = fileFonts.Keys.Union(resourceFonts.Keys)
                                         .OrderBy(name => name, StringComparer.InvariantCulture);
            IEnumerator<string> enumerator = source.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string text2 = enumerator.Current;
                    string text3 = Path.GetFileNameWithoutExtension(text2).ToLower().TrimEnd(new[]
                    {
                        (char)esyylg.vnctql(96),
                        (char)esyylg.vnctql(139)
                    }
                    );
                    // Names that equal the normalised family name are considered and, for a styled
                    // request, names that start with it, so the style checks below examine the
                    // family and its styled variants.
                    if (!(text3 == familyName)
                        && !((isBold || isItalic) && text3.StartsWith(familyName, StringComparison.Ordinal)))
                    {
                        continue;
                    }
                    // An exact match is remembered before its style is checked. If no candidate
                    // passes the style test, the last exact match is returned.
                    if (text3 == familyName)
                    {
                        path = text2;
                    }
                    // Bold and italic together: a name passes if it contains both style words or
                    // ends in either of two endings. Otherwise the scan goes on.
                    if (isBold && isItalic)
                    {
                        if (!(text3.Contains(esyylf.vnctqi(602552)) && text3.Contains(esyylf.vnctqi(602545)))
                            && !text3.EndsWith(esyylf.vnctqi(602529), (StringComparison)esyylg.vnctql(1))
                            && !text3.EndsWith(esyylf.vnctqi(602540), (StringComparison)esyylg.vnctql(1)))
                        {
                            continue;
                        }
                        path = text2;
                        break;
                    }
                    // Bold only: a name passes if it contains the bold word, ends with the bold
                    // cache suffix, or ends with one other ending.
                    if (isBold)
                    {
                        if (!text3.Contains(esyylf.vnctqi(602552))
                            && !text3.EndsWith(esyylf.vnctqi(602533), (StringComparison)esyylg.vnctql(1))
                            && !text3.EndsWith(esyylf.vnctqi(602543), (StringComparison)esyylg.vnctql(1)))
                        {
                            continue;
                        }
                        path = text2;
                        break;
                    }
                    // Reached only by a plain request, which admits exact matches alone, so the
                    // first exact match in sorted order wins.
                    if (!isItalic)
                    {
                        break;
                    }
                    if (!text3.Contains(esyylf.vnctqi(602545))
                        && !text3.EndsWith(esyylf.vnctqi(602535), (StringComparison)esyylg.vnctql(1))
                        && !text3.EndsWith(esyylf.vnctqi(602540), (StringComparison)esyylg.vnctql(1)))
                    {
                        continue;
                    }
                    path = text2;
                    break;
                }
            }
            finally
            {
                if (!(enumerator == null))
                {
                    enumerator.Dispose();
                }
            }
            // Add cannot collide here because the key was just missing. A stored null stops later
            // identical requests from rescanning.
            resolvedFonts.Add(key, path);
            return path;
        }

        /// <summary>
        /// Rebuilds both static maps from scratch, so a second call discards earlier entries. Among
        /// duplicate keys the first occurrence wins.
        /// </summary>
        public static void pnvcfh(string[] fontFiles, string[] resourceNames)
        {
            string[] array = default;
            fileFonts = new Dictionary<string, string>();
            resourceFonts = new Dictionary<string, string>();
            array = fontFiles;
            for (int i = 0; i < array.Length; i++)
            {
                string text = array[i];
                string fileName = Path.GetFileName(text);
                if (!(fileFonts.ContainsKey(fileName)))
                {
                    fileFonts.Add(fileName, text);
                }
            }
            array = resourceNames;
            for (int j = 0; j < array.Length; j++)
            {
                var text2 = array[j];
                // For a resource named Fonts.Sample.ttf, the stripped name Fonts.Sample has its
                // last dot at index 5, so start is 6 and the key is Sample.ttf. With no inner dot,
                // start is 0 and the whole name is kept.
                int start = Path.GetFileNameWithoutExtension(text2).LastIndexOf('.') + 1;
                string text3 = text2.Remove(0, start);
                if (!(resourceFonts.ContainsKey(text3)))
                {
                    resourceFonts.Add(text3, text2);
                }
            }
        }

        private byte[] ReadAllBytes(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            using (stream)
            {
                stream.CopyTo(memoryStream);
                memoryStream.Position = 0L;
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// Runs once, before the type is first used. macOS is tested before Linux and Windows, and
        /// only the Windows path goes through environment-variable expansion.
        /// </summary>
        static esyult()
        {
            string text;

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                text = esyylf.vnctqi(602579);
            }
            else
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    text = esyylf.vnctqi(602563);
                }
                else
                {
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        text = Environment.ExpandEnvironmentVariables(esyylf.vnctqi(602598));
                    }
                    else
                    {
                        // On an unrecognised OS the path is empty, so no font files are scanned.
                        text = string.Empty;
                    }
                }
            }
            string text2 = esyylf.vnctqi(602513);
            // A missing directory yields no files, not an exception. Otherwise the search is
            // recursive and filtered by the pattern in text2.
            var array = Directory.Exists(text)
                        ? Directory.GetFiles(text, text2, SearchOption.AllDirectories)
                        : new string[0];
            string[] array2 = Assembly.GetExecutingAssembly().GetManifestResourceNames()
                               .Where(name => name.EndsWith(esyylf.vnctqi(602538)))
                               .ToArray();
            pnvcfh(array, array2);
            defaultFontKey = fileFonts.Keys
                             .OrderBy(name => name, StringComparer.InvariantCulture)
                             .FirstOrDefault();
        }
    }
}
