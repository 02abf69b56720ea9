/*
 * Unpacks native runtime files from archives embedded as resources into a target folder, under an
 * architecture subfolder. wqnimc chooses that subfolder and returns early when IsDeployed finds
 * the expected files there. Otherwise it walks every entry of each matching resource archive and
 * skips entries for the other architecture or another operating system. On Linux, a nested archive
 * is opened and only the files listed in distroFiles for the detected distribution are taken from
 * it; one kind of entry is patched after extraction by ReplaceInFile. The static xuhpbr records a
 * deployed file name found during extraction or during the deployment check.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IronPdf.Assets.Rendering.Universal;

namespace IronPdf.Extensions
{
    internal sealed class esypmy
    {
        /// <summary>
        /// Stays blank until a Linux read gives a non-blank result, so an empty read is repeated on
        /// each access; on other systems it is never filled.
        /// </summary>
        private static string cachedDistro = "";
        private static string LinuxDistro
        {
            get
            {
                if (string.IsNullOrWhiteSpace(cachedDistro) && RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    cachedDistro = ReadLinuxDistro();
                }
                return cachedDistro;
            }
        }

        /// <summary>
        /// Passed to esyvnb.ovyfor for every extraction except the one that writes the nested Linux
        /// archive itself, which passes null.
        /// </summary>
        private static readonly esyviy extractOptions = new esyviy() { nyytuo = true, nyytup = true };
        /// <summary>
        /// Keys are distribution names in the form ReadLinuxDistro builds, compared ignoring case.
        /// Each value lists the files to pull from the nested archive, which IsDeployed later
        /// requires. Every entry shares the same second file, and some distributions share the
        /// first.
        /// </summary>
        private static readonly Dictionary<string, string[]> distroFiles = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { esyylf.vnctqi(14518), new[] { esyylf.vnctqi(14520), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14453), new[] { esyylf.vnctqi(14462), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14336), new[] { esyylf.vnctqi(14345), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14803), new[] { esyylf.vnctqi(14788), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14830), new[] { esyylf.vnctqi(14520), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14736), new[] { esyylf.vnctqi(14745), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14755), new[] { esyylf.vnctqi(14677), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14712), new[] { esyylf.vnctqi(14462), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14690), new[] { esyylf.vnctqi(14612), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(14655), new[] { esyylf.vnctqi(14624), esyylf.vnctqi(14403) } },
            { esyylf.vnctqi(16074), new[] { esyylf.vnctqi(14520), esyylf.vnctqi(14403) } }
        };
        /// <summary>
        /// Set during extraction when a listed name contains esyylf.vnctqi(15300), and in
        /// ContainsAllFiles when a required name contains esyylf.vnctqi(14531); it is left
        /// unchanged if neither happens.
        /// </summary>
        public static string xuhpbr = "";

        internal static void wqnimc(string folder, string resourceName = "zipdata.standard.zip", bool reserved = false)
        {
            string archDir;
            string skippedPrefix;
            // The two values swap between 64-bit and 32-bit processes, so entries for the other
            // architecture are always skipped.
            if (Environment.Is64BitProcess)
            {
                archDir = esyylf.vnctqi(14985);
                skippedPrefix = esyylf.vnctqi(14989);
            }
            else
            {
                // 32-bit Linux and macOS are rejected before any file is read or written.
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux) || RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    throw new PlatformNotSupportedException(esyylf.vnctqi(15029));
                }
                archDir = esyylf.vnctqi(14989);
                skippedPrefix = esyylf.vnctqi(14985);
            }
            // The deployment check runs inside the lock, so a second caller waiting on the same
            // lock object returns early once the first has finished deploying.
            lock (folder)
            {
                if (IsDeployed(folder + esyylf.vnctqi(14865) + archDir)) return;

                string[] files;

                var resources = IronPdfResources.ListResources();
                // Every resource whose name ends with resourceName is unpacked, not just the first
                // match.
                for (int i = 0; i < resources.Length; i++)
                {
                    var resource = resources[i];
                    if (!resource.EndsWith(resourceName)) continue;
                    using (var stream = IronPdfResources.GetResource(resource))
                    using (var archive = esyvnh.qlrcbs(stream, null))
                        foreach (var entry in archive.nlbkdq)
                        {
                            if (entry.xndtyw.StartsWith(skippedPrefix)) continue;
                            // Entries ending in this text are skipped, and entries with the next
                            // two endings are kept only on Windows and on macOS respectively.
                            if (entry.xndtyw.EndsWith(esyylf.vnctqi(14865), StringComparison.Ordinal)) continue;
                            if (entry.xndtyw.EndsWith(esyylf.vnctqi(14867)))
                                if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                                {
                                    continue;
                                }
                            if (entry.xndtyw.EndsWith(esyylf.vnctqi(14872)))
                                if (!RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                                {
                                    continue;
                                }
                            // If the text is absent, IndexOf gives -1 and the +1 makes the whole
                            // entry name the relative path.
                            var relative = entry.xndtyw.Substring(entry.xndtyw.IndexOf(esyylf.vnctqi(14865), StringComparison.Ordinal) + 1);
                            var path = Path.Combine(folder, archDir, relative);
                            if (entry.xndtyw.EndsWith(esyylf.vnctqi(14855)))
                            {
                                // On systems other than Linux, entries with this ending are
                                // neither extracted nor otherwise handled.
                                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                                {
                                    // An existing copy on disk is reused instead of being
                                    // extracted again.
                                    if (!File.Exists(path))
                                    {
                                        esyvnb.ovyfor(entry, folder + esyylf.vnctqi(14865) + archDir, null);
                                    }

                                    using (var inner = esyvnk.rkwlwm(path ?? "", null))
                                    {
                                        File.Delete(path);
                                        // An unrecognised or unreadable distribution stops
                                        // deployment with an exception that names archDir and the
                                        // distribution.
                                        if (!distroFiles.TryGetValue(LinuxDistro, out files))
                                        {
                                            throw new PlatformNotSupportedException(esyylf.vnctqi(14860) + archDir + esyylf.vnctqi(14899) + LinuxDistro + esyylf.vnctqi(14909));
                                        }

                                        foreach (var file in files)
                                        {
                                            var matcher = new EntryNameMatcher();
                                            matcher.Name = archDir + esyylf.vnctqi(14865) + file;
                                            // Names are compared ignoring case; a listed file
                                            // missing from the nested archive is skipped without
                                            // error.
                                            var match = inner.nlbkdq.FirstOrDefault(matcher.Matches);
                                            if (match != null)
                                            {
                                                esyvnb.ovyfor(match, folder, extractOptions);

                                                if (file.IndexOf(esyylf.vnctqi(15300), StringComparison.OrdinalIgnoreCase) >= 0)
                                                {
                                                    xuhpbr = match.xndtyw.Substring(match.xndtyw.IndexOf(esyylf.vnctqi(14865), StringComparison.Ordinal) + 1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                esyvnb.ovyfor(entry, folder, extractOptions);

                                // Entries with this ending are rewritten after extraction: the
                                // patched copy goes to a temporary path, the original is deleted,
                                // and the copy is moved into its place.
                                if (entry.xndtyw.EndsWith(esyylf.vnctqi(15354)))
                                {
                                    var tempPath = "";
                                    try
                                    {
                                        tempPath = path + esyylf.vnctqi(15260);
                                        // A leftover temporary file from an earlier run is removed
                                        // first, because File.Move fails if the target exists.
                                        if (File.Exists(tempPath)) File.Delete(tempPath);
                                        ReplaceInFile(path, tempPath, esyylf.vnctqi(15262), esyylf.vnctqi(15290));
                                        if (File.Exists(path)) File.Delete(path);
                                        File.Move(tempPath, path);
                                    }
                                    catch (Exception ex)
                                    {
                                        // The failure is logged with the entry name and then
                                        // rethrown, so deployment stops.
                                        esyteg.jxvrlj(esyylf.vnctqi(15174) + entry.xndtyw + esyylf.vnctqi(15201), ex, ConsoleColor.DarkRed);
                                        throw ex;
                                    }
                                }
                            }
                        }

                }
            }
        }

        /// <summary>
        /// Returns true only if the directory exists and holds every file required for the current
        /// system. On Linux the result rests entirely on the distribution's list, and an unknown
        /// distribution gives false. A system that is neither Windows, macOS nor Linux passes once
        /// the directory exists.
        /// </summary>
        private static bool IsDeployed(string directory)
        {
            var exists = Directory.Exists(directory);
            if (!exists) return false;

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                var found = ContainsAllFiles(directory, new[] { esyylf.vnctqi(15203), esyylf.vnctqi(15117) });
                if (!found) return false;
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                if (!ContainsAllFiles(directory, new[] { esyylf.vnctqi(15152), esyylf.vnctqi(14556) })) return false;
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                if (distroFiles.TryGetValue(LinuxDistro, out string[] expected))
                    return ContainsAllFiles(directory, expected);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks names in order and returns false at the first one with no match; an empty list
        /// gives true. Each name is reduced to the part after its first esyylf.vnctqi(14529), or
        /// kept whole when that text is absent (-1 + 1 = 0). A file matches when its full path
        /// contains that part, ignoring case.
        /// </summary>
        private static bool ContainsAllFiles(string directory, string[] names)
        {
            foreach (var name in names)
            {
                var matcher = new FileNameMatcher();
                matcher.Fragment = name.Substring(name.IndexOf(esyylf.vnctqi(14529), StringComparison.OrdinalIgnoreCase) + 1);
                var found = Directory.EnumerateFiles(directory).FirstOrDefault(matcher.Matches);
                if (found == null)
                {
                    return false;
                }

                if (name.IndexOf(esyylf.vnctqi(14531), StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Side effect: the found file's name after the last esyylf.vnctqi(14529) in
                    // its path is stored in xuhpbr.
                    xuhpbr = found.Substring(found.LastIndexOf(esyylf.vnctqi(14529), StringComparison.Ordinal) + 1);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns an empty string when the release file is absent. Otherwise it joins an id and a
        /// version, cut from the file's text around fixed key strings, with esyylf.vnctqi(14481)
        /// between them.
        /// </summary>
        private static string ReadLinuxDistro()
        {
            var distro = "";
            if (File.Exists(esyylf.vnctqi(14561)))
            {
                var content = File.ReadAllText(esyylf.vnctqi(14561));

                // The +2 skips two characters past the key before the id begins.
                var idPart = content.Substring(content.IndexOf(esyylf.vnctqi(14483), StringComparison.Ordinal) + esyylf.vnctqi(14483).Length + 2);
                var id = idPart.Substring(0, idPart.IndexOf(esyylf.vnctqi(14471), StringComparison.Ordinal));

                var version = content.Substring(content.IndexOf(esyylf.vnctqi(14465), StringComparison.Ordinal) + esyylf.vnctqi(14465).Length + 2);
                // The version ends at a different delimiter depending on whether it already
                // contains the joining text.
                if (version.Contains(esyylf.vnctqi(14481)))
                    version = version.Substring(0, version.IndexOf(esyylf.vnctqi(14516), StringComparison.Ordinal) - 1);
                else version = version.Substring(0, version.IndexOf(','));

                distro = id + esyylf.vnctqi(14481) + version;
            }
            return distro;
        }

        /// <summary>
        /// Copies sourcePath to targetPath byte by byte and writes replacement wherever search
        /// occurs, matching each byte in either case, so mixed case counts as a match. The search
        /// must be non-empty ASCII. Example with search "ab": input "aBc" becomes replacement +
        /// "c", while "aXc" is copied unchanged.
        /// </summary>
        private static void ReplaceInFile(string sourcePath, string targetPath, string search, string replacement)
        {
            var upper = Encoding.ASCII.GetBytes(search.ToUpper());
            var buffer = new byte[upper.Length];

            var lower = Encoding.ASCII.GetBytes(search.ToLower());
            var firstLower = lower[0];
            var firstUpper = upper[0];

            var length = buffer.Length;
            var replacementBytes = Encoding.ASCII.GetBytes(replacement);

            using (var input = File.OpenRead(sourcePath))
            {
                long total = input.Length;

                using (var reader = new BinaryReader(input))
                    using (var output = File.OpenWrite(targetPath))
                        using (var writer = new BinaryWriter(output))
                        {
                            for (var position = 0; position < total; position++)
                            {
                                byte read = reader.ReadByte();

                                var current = read;
                                if (read == firstUpper || current == firstLower)
                                {
                                    buffer[0] = current;
                                    int index;
                                    // Reads ahead at most length - 1 bytes and stops early at end
                                    // of file or at the first byte that matches neither case.
                                    for (index = 1; index < length && position + index < total; index++)
                                    {
                                        byte next;
                                        buffer[index] = next = reader.ReadByte();

                                        if ((current = next) == upper[index])
                                        {
                                            continue;
                                        }
                                        if (current != lower[index])
                                        {
                                            break;
                                        }
                                    }

                                    // On a full match the replacement is written, and the outer
                                    // loop's increment finishes consuming the matched bytes.
                                    if (index == length)
                                    {
                                        writer.Write(replacementBytes);
                                        position += index - 1;
                                        continue;
                                    }
                                    // On a partial match the bytes read so far are copied out,
                                    // including the mismatching byte unless the scan stopped at
                                    // end of file. With "aXc", index is 1, so "aX" is written and
                                    // position advances past the "X".
                                    writer.Write(buffer, 0, position + index < total ? index + 1 : index);
                                    position += index;
                                }
                                else
                                {
                                    writer.Write(current);
                                }
                            }
                        }
            }
        }

        /// <summary>
        /// Carries the name for the FirstOrDefault predicate: an exact match on the entry name,
        /// ignoring case.
        /// </summary>
        private sealed class EntryNameMatcher
        {

            public string Name;

            internal bool Matches(esyvnl entry)
            {
                return string.Equals(entry.xndtyw, Name, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Matches when the fragment appears anywhere in the path, ignoring case, so the first such
        /// file in enumeration order is chosen.
        /// </summary>
        private sealed class FileNameMatcher
        {

            public string Fragment;

            internal bool Matches(string fileName)
            {
                return fileName.IndexOf(Fragment, StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }
    }
}
