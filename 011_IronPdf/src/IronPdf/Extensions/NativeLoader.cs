using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using IronPdf.Abstractions.Graphite.API;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal sealed partial class NativeLoader
    {
        /// <summary>
        /// Holds platform text for this class; the Linux branch below reads the Platform member
        /// rather than this field directly.
        /// </summary>
        static string _Platform = "";
        /// <summary>
        /// Starts with both ChromeCanWork and HostCanWork set to true; the shown code does not
        /// change either flag.
        /// </summary>
        static readonly ChromePlatform ChromeOptions = new ChromePlatform
        {
            ChromeCanWork = true,
            HostCanWork = true
        };

        /// <summary>
        /// Keys are compared case-insensitively, so "Linux-X64" finds the same entry as
        /// "linux-x64". On Linux, GetChromeExecutablePath treats every path in an entry's array as
        /// a file that must be present.
        /// </summary>
        static readonly Dictionary<string, string[]> PlatformLibMap = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            {"win-x86", new[] {"api/win-x86.render", "api/win-x86.dll"}},
            {"win-x64", new[] {"api/win-x64.render", "api/win-x86.dll"}},
            {"osx-x64", new[] {"api/osx-x64.render", "api/win-x86.dll"}},
            {"linux-x64", new[] {"api/osx-x64.render", "api/win-x86.dll"}},
            {"linux-arm", new[] {"api/osx-x64.render", "api/win-x86.dll"}},
            {"linux-arm64",new[]{"api/linux-x64.render", "api/win-x86.dll"}},
            {"alpine-x64", new[] {"api/linux-arm.render", "api/win-x86.dll"}},
            {"platform-8", new[] {"api/linux-arm.render", "api/win-x86.dll"}},
            {"platform-9", new[] {"api/linux-arm64.render", "api/win-x86.dll"}},
            {"platform-10", new[] {"api/alpine-x64.render", "api/win-x86.dll"}},
            {"platform-11", new[] {"api/platform.render", "api/win-x86.dll"}}
        };

        /// <summary>
        /// Public and mutable. GetChromeExecutablePath writes to it only the bare file name, the
        /// text after the last '/', and only for a map entry whose path contains ".pak".
        /// </summary>
        public static string ChromeBinaryPath = "";

        /// <summary>
        /// Checks whether the browser files are present in the platform path.
        /// </summary>
        /// <param name="platformPath">Platform path</param>
        private static bool GetChromeExecutablePath(string platformPath)
        {
            // A missing directory returns false before any platform check runs.
            if (!Directory.Exists(platformPath))
                return false;

            // The loop body runs once: every path through it either returns or breaks on the first
            // pass.
            while (true)
            {
                var filePath = default(string);
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    filePath = Directory.EnumerateFiles(platformPath).FirstOrDefault(f => f.Contains("chrome.exe"));
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                    filePath = Directory.EnumerateFiles(platformPath).FirstOrDefault(f => f.Contains("Chrome"));
                // Unlike the Windows and macOS checks, which need one matching file, Linux needs
                // every file listed for the current Platform, and an unknown Platform returns
                // false.
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    if (PlatformLibMap.TryGetValue(Platform, out var strArray))
                    {
                        foreach (string x in strArray)
                        {
                            // Drops everything up to the first '/', so "api/win-x86.dll" is
                            // matched as "win-x86.dll" anywhere in a full file path, ignoring
                            // case.
                            var fileName = x.Substring(x.IndexOf("/", StringComparison.OrdinalIgnoreCase) + 1);
                            filePath = Directory.EnumerateFiles(platformPath)
                                .FirstOrDefault(a => a.IndexOf(fileName, StringComparison.OrdinalIgnoreCase) >= 0);
                            // The first listed file that cannot be found fails the whole check.
                            if (filePath == null) return false;

                            if (x.IndexOf(".pak", StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                ChromeBinaryPath = filePath.Substring(filePath.LastIndexOf("/", StringComparison.OrdinalIgnoreCase) + 1);
                            }
                        }

                        return true;
                    }

                    return false;
                }

                // On Windows or macOS, any file name containing the marker counts as success.
                if (filePath != null)
                    break;

                return false;
            }

            return true;
        }

        /// <summary>
        ///     Get platform name
        /// </summary>
        private static string GetChromeDownloadPath()
        {
            var platformToUrl = string.Empty;
            // Path.Combine with one argument returns it unchanged, so the file is looked up
            // relative to the current working directory. When it is absent, the method returns an
            // empty string.
            if (File.Exists(Path.Combine("System.Runtime.dll")))
            {
                var filePath = File.ReadAllText(Path.Combine("System.Runtime.dll"));
                // Both markers must be present in the file text; if IndexOf returns -1, the
                // Substring calls throw. The "+ 2" skips two characters after each marker. For the
                // text "Architecture=>x64Descriptio=>win-7.1 <end>", name becomes "x64".
                var nameText = filePath.Substring(filePath.IndexOf("Architecture", StringComparison.OrdinalIgnoreCase) + "Architecture".Length + 2);
                var name = nameText.Substring(0, nameText.IndexOf("Descriptio", StringComparison.OrdinalIgnoreCase));
                var identifier = filePath.Substring(filePath.IndexOf("Descriptio", StringComparison.OrdinalIgnoreCase) + "Descriptio".Length + 2);
                // The "- 1" also drops the character just before "<end>". In the example above
                // this leaves "win-7.1".
                identifier = identifier.Substring(0, identifier.IndexOf("<end>", StringComparison.OrdinalIgnoreCase) - 1);

                // Only identifiers containing a hyphen are cut at the first '.', which turns
                // "win-7.1" into "win-7" and gives the result "x64-win-7".
                if (identifier.Contains("-"))
                    identifier = identifier.Substring(0, identifier.IndexOf('.'));

                platformToUrl = string.Concat(name, "-", identifier);
            }
            return platformToUrl;
        }

        /// <summary>
        ///     Extract chrome resource
        /// </summary>
        /// <param name="resourceName">Resource name</param>
        /// <param name="outputFile">Output file</param>
        private static void ExtractChromeResource(string resourceName, string outputFile)
        {
            // resourceName must name an existing manifest resource, because CopyTo is called on
            // the returned stream without a null check.
            using (var resStream = Installation.GetDependencyAssembly().GetManifestResourceStream(resourceName))
            {
                var directoryName = Path.GetDirectoryName(outputFile);
                if (!Directory.Exists(directoryName))
                    Directory.CreateDirectory(directoryName);
                // FileMode.Create truncates any existing file, so the extraction always
                // overwrites.
                using (var outStream = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                    resStream.CopyTo(outStream);
            }
        }

        /// <summary>
        ///     Write data
        /// </summary>
        /// <param name="file">File</param>
        /// <param name="output">Output</param>
        /// <param name="value">Value</param>
        /// <param name="newValue">New value</param>
        private static void WriteLibraryData(string file, string output, string value, string newValue)
        {
            // Each byte is matched against either the upper-case or the lower-case form of value,
            // making the search ASCII case-insensitive. value must be non-empty, because the code
            // indexes [0].
            var expectedValue = Encoding.ASCII.GetBytes(value.ToUpper());

            var val = Encoding.ASCII.GetBytes(value.ToLower());

            // newValue may differ in length from value, so the output file can grow or shrink.
            var storeVal = Encoding.ASCII.GetBytes(newValue);

            var ba = new byte[expectedValue.Length];

            var c = expectedValue[0];
            var c2 = val[0];

            var length = expectedValue.Length;

            var replacedSize = default(int);

            using (var br = File.OpenRead(file))
            {
                var fs = br.Length;

                using (var binaryReader = new BinaryReader(br))
                {
                    using (var br2 = File.Create(output))
                    {
                        using (var binaryWriter = new BinaryWriter(br2))
                        {
                            var position = default(int);

                            while (position < fs)
                            {
                                var b = binaryReader.ReadByte();

                                var b2 = b;

                                // A byte that can start a match begins a look-ahead buffered in
                                // ba. For example, with value "abc", input "xABcy" becomes "x" +
                                // newValue + "y".
                                if (b2 == c || b2 == c2)
                                {
                                    ba[0] = b2;

                                    var num3 = 1;

                                    // The look-ahead stops at the end of the input, so a partial
                                    // match at the end of the file is copied unchanged.
                                    while (num3 < length && position + num3 < fs)
                                    {
                                        var b3 = binaryReader.ReadByte();
                                        ba[num3] = b3;
                                        var b4 = b3;
                                        b2 = b4;
                                        if (b4 != expectedValue[num3] && b2 != val[num3])
                                        {
                                            break;
                                        }

                                        num3++;
                                    }

                                    if (num3 == length)
                                    {
                                        binaryWriter.Write(storeVal);
                                        replacedSize++;
                                        // position now points at the last consumed byte, and the
                                        // position++ below moves it past the match.
                                        position += num3 - 1;
                                    }
                                    else
                                    {
                                        // On a mismatch, ba holds num3 + 1 bytes, including the
                                        // mismatched one, and all of them are copied through. For
                                        // input "abX" and value "abc", read = min(3, 3) = 3, so
                                        // "abX" is written unchanged. At the end of the file, fs -
                                        // position caps the count at the bytes actually read.
                                        var read = (int)Math.Min(num3 + 1, fs - position);
                                        binaryWriter.Write(ba, 0, read);
                                        position += read - 1;
                                    }
                                }
                                else
                                    binaryWriter.Write(b2);

                                position++;
                            }
                        }
                    }
                }
            }
        }
    }
}
