/*
 * Locates the pdfium native binary. The static constructor picks a search directory for the
 * current OS and scans it recursively for files named pdfium.*. It also gathers embedded resources
 * ending in pdfium.dll. AddFoundPaths indexes both sets by bare file name into static dictionaries
 * that every instance shares. GetFileBytes prefers a disk file and falls back to the embedded
 * resource. GetParentPath tries the requested name, then pdfium.dll, then the alphabetically first
 * file found on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal sealed partial class __Path : PathBase
    {
        private static Dictionary<string, string> _ReadPaths;
        private static Dictionary<string, string> _AllPaths;
        private static readonly string PdfiumPath;
        private readonly Dictionary<string, string> _Paths;

        static __Path()
        {
            var searchPath = RuntimeInformation.IsOSPlatform(OSPlatform.OSX)
                ? "/usr/local/lib/ironpdf/"
                : string.Empty;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                 searchPath = "/usr/lib/ironpdf/";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // On Windows the search covers the user's NuGet package cache under the profile
                // folder.
                searchPath = Environment.ExpandEnvironmentVariables(@"%userprofile%\.nuget\packages\");
            }

            // On a platform none of the checks match, searchPath stays empty, Directory.Exists is
            // false and no disk files are indexed.
            var foundFiles = Directory.Exists(searchPath)
                ? Directory.GetFiles(searchPath, @"pdfium.*", SearchOption.AllDirectories)
                : new string[0];
            // Only resource names ending exactly in pdfium.dll are collected.
            var localPdfiumNames =
                System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames()
                    .Where(name => name.EndsWith(@"pdfium.dll")).ToArray();

            AddFoundPaths(foundFiles, localPdfiumNames);
            // The keys are bare file names, so this fallback is a name such as pdfium.dll rather
            // than a full path; it is null when the disk scan found nothing.
            PdfiumPath = _ReadPaths.Keys.OrderBy(path => path, StringComparer.InvariantCulture)
                                   .FirstOrDefault();
        }

        public __Path()
        {
            _Paths = new Dictionary<string, string>();
        }

        /// <summary>
        /// Pdfium dll name.
        /// </summary>
        public string MainPath => "pdfium.dll";

        /// <summary>
        /// Locate the binary file.
        /// </summary>
        /// <param name="name">Path name must end with dll or so.</param>
        /// <returns></returns>
        public byte[] GetFileBytes(string name)
        {
            // A disk copy wins over an embedded resource with the same name.
            if (_ReadPaths.TryGetValue(name, out var validPath))
            {
                return File.ReadAllBytes(validPath);
            }

            if (_AllPaths.TryGetValue(name, out validPath))
            {
                var reader = System.Reflection.Assembly.GetExecutingAssembly()
                    .GetManifestResourceStream(validPath);
                return ReadAllBytes(reader);
            }

            throw new Exception("IronPdf needed binaries couldn't be found.");
        }


        /// <summary>
        /// Locate the directory.
        /// </summary>
        /// <param name="name">Path name must end with dll or so.</param>
        /// <param name="isInWindows"></param>
        /// <param name="isX86"></param>
        /// <returns></returns>
        public PathInfo GetParentPath(string name, bool isInWindows, bool isX86)
        {
            // Falls back first to the main dll name and then to PdfiumPath, which may still be
            // null.
            var validPath = FindPath(name, isInWindows, isX86);

            if (validPath == null)
                validPath = FindPath(MainPath,  isInWindows, isX86);

            if (validPath == null)
                validPath = PdfiumPath;

            return new PathInfo(validPath);
        }
        

        /// <summary>
        /// Rebuilds both static dictionaries from scratch, replacing what every instance sees.
        /// </summary>
        public static void AddFoundPaths(string[] paths, string[] manifestResourcesNames)
        {
            _ReadPaths = new Dictionary<string, string>();

            foreach (var path in paths)
            {
                var name = System.IO.Path.GetFileName(path);
                // Keeps the first path returned by Directory.GetFiles for each file name; later
                // duplicates in other folders are ignored.
                if (!_ReadPaths.ContainsKey(name))
                    _ReadPaths.Add(name, path);
            }

            _AllPaths = new Dictionary<string, string>();
            foreach (var path in manifestResourcesNames)
            {
                // Strips the resource prefix up to the last dot before the extension: for
                // A.B.pdfium.dll the name without extension is A.B.pdfium, its last dot is at
                // index 3, and removing 4 characters leaves pdfium.dll.
                var name = path.Remove(0, System.IO.Path.GetFileNameWithoutExtension(path).LastIndexOf('.') + 1);
                if (_AllPaths.ContainsKey(name))
                    continue;
                _AllPaths.Add(name, path);
            }
        }

        private byte[] ReadAllBytes(Stream stream)
        {
            // Both the copy buffer and the resource stream are disposed once the bytes are copied
            // out.
            using (var memory = new MemoryStream())
            using (stream)
            {
                stream.CopyTo(memory);
                memory.Position = 0;
                return memory.ToArray();
            }
        }
    }
}
