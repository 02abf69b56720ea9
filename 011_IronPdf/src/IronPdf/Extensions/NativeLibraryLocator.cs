/*
 * Decides whether a directory holds the native library for the current operating system, reads a
 * configured value out of a text file, and copies a file while replacing a byte pattern.
 * HasNativeLibrary matches file paths against per-platform markers. On Linux it also requires
 * every file listed for the key yhletb in dependencyFiles, and records one matched name in the
 * shared static LibraryFileName. ReplaceInFile streams the source one byte at a time, matches the
 * search text case-insensitively, and writes the replacement in its place.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class NativeLibraryLocator
    {
        private static string defaultText = "";
        private static readonly jydbiy options = new jydbiy { ilwibt = true, ilwibu = true };

        /// <summary>
        /// Keys are compared case-insensitively, and each maps to two file names that must all be
        /// present; every entry shares the same second name.
        /// </summary>
        private static readonly Dictionary<string, string[]> dependencyFiles = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
{
{ jydelf.pobmof(22132), new[] { jydelf.pobmof(22090), jydelf.pobmof(22293) } },
{ jydelf.pobmof(22025), new[] { jydelf.pobmof(22047), jydelf.pobmof(22293) } },
{ jydelf.pobmof(20927), new[] { jydelf.pobmof(22170), jydelf.pobmof(22293) } },
{ jydelf.pobmof(22223), new[] { jydelf.pobmof(22170), jydelf.pobmof(22293) } },
{ jydelf.pobmof(22148), new[] { jydelf.pobmof(22170), jydelf.pobmof(22293) } },
{ jydelf.pobmof(22312), new[] { jydelf.pobmof(22335), jydelf.pobmof(22293) } },
{ jydelf.pobmof(22066), new[] { jydelf.pobmof(22190), jydelf.pobmof(22293) } },
{ jydelf.pobmof(22360), new[] { jydelf.pobmof(22190), jydelf.pobmof(22293) } },
{ jydelf.pobmof(22379), new[] { jydelf.pobmof(22370), jydelf.pobmof(22293) } },
{ jydelf.pobmof(20917), new[] { jydelf.pobmof(20876), jydelf.pobmof(22293) } },
{ jydelf.pobmof(22213), new[] { jydelf.pobmof(22236), jydelf.pobmof(22293) } },
                    };
        /// <summary>
        /// Set as a side effect of a successful Linux check in HasNativeLibrary, so it only holds a
        /// value after that check has run.
        /// </summary>
        public static string LibraryFileName = "";

        private static bool HasNativeLibrary(string directory)
        {
            bool exists = System.IO.Directory.Exists(directory);
            if (!exists)
            {
                return false;
            }

            string libraryPath = null;

            // These checks are separate ifs, not else-ifs, so the result comes from whichever
            // platform test matches.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // The marker is searched for in the full path returned by EnumerateFiles, not just
                // in the file name.
                libraryPath = Directory.EnumerateFiles(directory).FirstOrDefault(file => file.Contains(jydelf.pobmof(20962)));
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                libraryPath = Directory.EnumerateFiles(directory).FirstOrDefault(file => file.Contains(jydelf.pobmof(20928)));
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                string[] dependencies;
                if (dependencyFiles.TryGetValue(yhletb, out dependencies))
                {
                    for (int index = 0; index < dependencies.Length; index++)
                    {
                        string dependency = dependencies[index];
                        // Takes the text after the first separator; if there is no separator,
                        // IndexOf gives -1, so the substring starts at 0 and the whole name is
                        // used.
                        string fileName = dependency.Substring(dependency.IndexOf(jydelf.pobmof(22421), StringComparison.OrdinalIgnoreCase) + 1);
                        // Matches anywhere in the path, ignoring case; a single missing dependency
                        // makes the whole check fail.
                        libraryPath = Directory.EnumerateFiles(directory).FirstOrDefault(file => file.IndexOf(fileName, StringComparison.OrdinalIgnoreCase) >= 0);
                        if (libraryPath == null)
                        {
                            return false;
                        }
                        // Only the dependency containing this marker sets LibraryFileName, to the
                        // part of the matched path after its last separator.
                        if (dependency.IndexOf(jydelf.pobmof(22419), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            LibraryFileName = libraryPath.Substring(libraryPath.LastIndexOf(jydelf.pobmof(22421), StringComparison.Ordinal) + 1);
                        }
                    }

                    return true;
                }
                // On Linux, a key with no dependency entry counts as no library.
                return false;
            }

            return libraryPath != null;
        }

        private static string ReadConfiguredValue()
        {
            string result = "";
            // If the file is missing, the result is an empty string; otherwise the text must
            // contain each marker, since the Substring calls rely on them being found.
            if (File.Exists(jydelf.pobmof(22517)))
            {
                string content = File.ReadAllText(jydelf.pobmof(22517));
                // Skips the marker plus two more characters, then keeps text up to the next marker
                // as the prefix.
                string section = content.Substring(content.IndexOf(jydelf.pobmof(22486), StringComparison.Ordinal) + jydelf.pobmof(22486).Length + 2);
                string prefix = section.Substring(0, section.IndexOf(jydelf.pobmof(22490), StringComparison.Ordinal));
                string value = content.Substring(content.IndexOf(jydelf.pobmof(22469), StringComparison.Ordinal) + jydelf.pobmof(22469).Length + 2);
                // Cuts one character before the closing marker.
                value = value.Substring(0, value.IndexOf(jydelf.pobmof(22488), StringComparison.Ordinal) - 1);
                if (value.Contains(jydelf.pobmof(22314)))
                {
                    value = value.Substring(0, value.IndexOf((char)jydelg.pobmof(99)));
                }
                // The prefix and the value are joined with the same string that was used for the
                // truncation check above.
                result = string.Concat(prefix, jydelf.pobmof(22314), value);
            }
            return result;
        }

        /// <summary>
        /// The search text must be non-empty, because its first byte is read directly; the
        /// replacement may have a different length, so the output size can change.
        /// </summary>
        private static void ReplaceInFile(string sourcePath, string targetPath, string search, string replacement)
        {
            byte[] upper = Encoding.ASCII.GetBytes(search.ToUpper());
            byte[] lower = Encoding.ASCII.GetBytes(search.ToLower());
            // Holds the bytes read for a candidate match, so they can be written back unchanged if
            // the match fails.
            byte[] buffer = new byte[upper.Length];
            int length = upper.Length;
            byte firstUpper = upper[0];
            byte firstLower = lower[0];
            byte[] replacementBytes = Encoding.ASCII.GetBytes(replacement);
            using (FileStream input = File.OpenRead(sourcePath))
            {
                long size = input.Length;
                using (BinaryReader reader = new BinaryReader(input))
                {
                    using (FileStream output = new FileStream(targetPath, FileMode.Create, FileAccess.Write))
                    {
                        using (BinaryWriter writer = new BinaryWriter(output))
                        {
                            // position counts the bytes consumed from the source, including those
                            // read ahead inside the match loop.
                            for (int position = 0; position < size; position++)
                            {
                                byte current = reader.ReadByte();
                                if (current == firstUpper || current == firstLower)
                                {
                                    buffer[0] = current;
                                    int matched;
                                    for (matched = 1; matched < length && position + matched < size; matched++)
                                    {
                                        // Reading ahead stops at the end of the file when a
                                        // partial match sits at the tail.
                                        byte next = reader.ReadByte();
                                        buffer[matched] = next;
                                        current = next;
                                        // Each byte may match either case on its own, so for the
                                        // search "ab" the input "aB" also matches.
                                        if (current != upper[matched] && current != lower[matched])
                                        {
                                            break;
                                        }
                                    }
                                    if (matched == length)
                                    {
                                        writer.Write(replacementBytes);
                                        // The loop's own increment supplies the last step; for the
                                        // search "ab" in "xaby", the match starts at 1 and
                                        // position ends at 2, so the next read is 'y'.
                                        position += matched - 1;
                                    }
                                    else
                                    {
                                        // After a break, the mismatched byte was already read into
                                        // the buffer, so matched+1 bytes are written; at the end
                                        // of the file, only matched bytes were read.
                                        writer.Write(buffer, 0, position + matched < size ? matched + 1 : matched);
                                        position += matched;
                                    }
                                    continue;
                                }
                                // Bytes that cannot start a match are copied through unchanged.
                                writer.Write(current);
                            }
                        }
                    }
                }
            }
        }
    }
}
