using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IronPdf.Extensions
{
    internal sealed partial class Installation
    {
        private static string InstallationLocation;
        private static readonly NLogLogger Logger;
        private static readonly Dictionary<string, string[]> ValidTemplatesForIdentifier;
        public static string LicenseKey;
        /// <summary>
        /// Checks whether the folder holds the files expected for the current platform
        /// </summary>
        private static bool FindInstallationFolder(string folder)
        {
            if (!Directory.Exists(folder))
            {
                return false;
            }

            string dllfile = null;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // The platform checks do not exclude each other in code; each match overwrites
                // dllfile.
                dllfile = Directory.EnumerateFiles(folder).FirstOrDefault(j => j.Contains("License.cs"));
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                dllfile = Directory.EnumerateFiles(folder).FirstOrDefault(j => j.Contains("License.cs"));
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                // An Identifier with no entry in the table skips the loop, so LicenseKey stays as
                // it was.
                if (ValidTemplatesForIdentifier.TryGetValue(Identifier, out var validTemplatesForIdentifier))
                {
                    foreach (string key in validTemplatesForIdentifier)
                    {
                        // The file name to look for is the part of the key after its first
                        // underscore, so "A_B" gives "B". A key with no underscore is used whole,
                        // because IndexOf returns -1 and adding 1 gives 0.
                        string fileName = key.Substring(key.IndexOf("_", StringComparison.OrdinalIgnoreCase) + 1);
                        dllfile = Directory.EnumerateFiles(folder).FirstOrDefault(j => j.IndexOf(fileName, StringComparison.OrdinalIgnoreCase) >= 0);
                        // Every template must match a file, and the first one that doesn't ends
                        // the search.
                        if (dllfile == null)
                        {
                            return false;
                        }
                        if (key.IndexOf("NORTHWIND", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // The key is taken from the matched full path: everything after its
                            // last underscore, including any extension. For example
                            // "/lib/x_ABC.so" gives "ABC.so".
                            LicenseKey = dllfile.Substring(dllfile.LastIndexOf("_", StringComparison.Ordinal) + 1);
                        }
                    }
                }
                // On Linux this method always returns false, even when every template matches. Its
                // only effect here is setting LicenseKey.
                return false;
            }
            return dllfile != null;
        }

        /// <summary>
        /// Reads the installation folder from the stored NuGet folder location file
        /// </summary>
        private static string FindInstallationFolder()
        {
            string result = "";
            // When the location file is absent, the result is an empty string.
            if (File.Exists("C:\\PROGRAMDATA\\Northwind\\IronPdf.NuGet.FolderLocation.txt"))
            {
                string text = File.ReadAllText("C:\\PROGRAMDATA\\Northwind\\IronPdf.NuGet.FolderLocation.txt");
                string start = text.Substring(text.IndexOf("", StringComparison.Ordinal) + "".Length + 2);
                string folder = start.Substring(0, start.IndexOf("", StringComparison.Ordinal));
                string version = text.Substring(text.IndexOf("", StringComparison.Ordinal) + "".Length + 2);
                version = version.Substring(0, version.IndexOf("", StringComparison.Ordinal) - 1);
                if (version.Contains(""))
                {
                    version = version.Substring(0, version.IndexOf('"'));
                }
                result = string.Concat(folder, "", version);
            }
            return result;
        }

        /// <summary>Copy a file from a Resource to a Location</summary>
        private static void CopyResourceToLocation(string Resource, string DLLname)
        {
            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream file = thisExe.GetManifestResourceStream(Resource))
            {
                var targetpath = Path.GetDirectoryName(DLLname);
                // Directory creation comes before the FileStream opens, because opening fails if
                // the target folder is missing.
                if (!Directory.Exists(targetpath))
                {
                    Directory.CreateDirectory(targetpath);
                }
                // FileMode.Create truncates an existing file, so no stale bytes remain past the
                // new content.
                using (var fileToWriteTo = new System.IO.FileStream(DLLname, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    file.CopyTo(fileToWriteTo);
                }
            }
        }

        /// <summary>Copy a file to a Location, replacing a text in any case with another</summary>
        private static void CopyResourceToLocationUsingReplace(string sourceFile, string DLLname, string find, string replace)
        {
            // Upper and lower forms are compared position by position, so any mix of case matches.
            // This relies on find being ASCII, so both arrays have the same length.
            var upperFind = System.Text.Encoding.ASCII.GetBytes(find.ToUpper());
            var lowerFind = System.Text.Encoding.ASCII.GetBytes(find.ToLower());
            var output = new byte[upperFind.Length];
            int pattern_length = upperFind.Length;
            // An empty find has no first byte, so indexing here throws.
            byte firstUpper = upperFind[0];
            byte firstLower = lowerFind[0];
            // The replacement may differ in length from find, so the output length can differ from
            // the input.
            var actualChanges = System.Text.Encoding.ASCII.GetBytes(replace);
            using (FileStream sourceStream = File.OpenRead(sourceFile))
            {
                var length = sourceStream.Length;
                using (var reader = new BinaryReader(sourceStream))
                using (var fileToWriteTo = new FileStream(DLLname, FileMode.Create, FileAccess.Write))
                using (var writer = new BinaryWriter(fileToWriteTo))
                {
                    // i counts bytes consumed from the source, so the inner reads must be added to
                    // it.
                    for (var i = 0L; i < length; i++)
                    {
                        byte foundByte;
                        if ((foundByte = reader.ReadByte()) == firstUpper || foundByte == firstLower)
                        {
                            output[0] = foundByte;
                            int j;
                            for (j = 1; j < pattern_length && i + j < length; ++j)
                            {
                                output[j] = foundByte = reader.ReadByte();
                                if (foundByte != upperFind[j] && foundByte != lowerFind[j])
                                {
                                    break;
                                }
                            }
                            if (j == pattern_length)
                            {
                                writer.Write(actualChanges);
                                // A full match consumed j bytes, and the loop's own increment
                                // supplies the last one.
                                i += j - 1;
                            }
                            else
                            {
                                // On a partial match, j + 1 bytes have been consumed: the first
                                // byte plus j more reads, or only j when the source ended. They
                                // are written unchanged and are not scanned again. With find "ab"
                                // and data "aab", the bytes "aa" are written as they are, and the
                                // following "ab" is not replaced.
                                writer.Write(output, 0, i + j < length ? j + 1 : j);
                                i += j;
                            }
                        }
                        else writer.Write(foundByte);
                    }
                }
            }
        }

        static Installation()
        {
            InstallationLocation = "";
            Logger = new NLogLogger { LoggingEnabled = true, DebugEnabled = true };
            // Identifier lookups ignore case.
            ValidTemplatesForIdentifier = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
            {
                { "IronSoftware", new[] { "NUGET_PACKAGE_FOLDER_xxxxxxxxxxxxxx", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "northwind", new[] { "MASTER_BUILD_SOLUTION_FOLDER_xxxxxxxxxxxxxxxxxxxx", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "IronPdf.csproj", new[] { "xxxXXXXXXXXXXXXXXXXXXXXX", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "NET_SDK", new[] { "xxxXXXXXXXXXXXXXXXXXXXXX", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "MONO_IDENTIFIER", new[] { "xxxXXXXXXXXXXXXXXXXXXXXX", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "IDENTIFIER_06", new[] { "CSHARP_DOTNET_FULL_PATH_xxxxxxxxxxxx", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "IDENTIFIER_07", new[] { "XXXXXXXXXXXXXXXXXXXXXXXXXXX", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "IDENTIFIER_08", new[] { "XXXXXXXXXXXXXXXXXXXXXXXXXXX", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "IDENTIFIER_09", new[] { "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "IDENTIFIER_10", new[] { "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } },
                { "IDENTIFIER_11", new[] { "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXX" } }
            };
            // LicenseKey starts empty until the Linux folder check finds a matching template.
            LicenseKey = "";
        }
    }
}
