/*
 * Helpers for output files and streams: one derives a per-page file path from an output path, the
 * other wraps a byte array in a MemoryStream.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class PathHelper
    {
        internal static string GetPathWithPageNumber(string outputPath, int pageNumber, int index, string defaultExtension)
        {
            string fileName = Path.GetFileNameWithoutExtension(outputPath);
            string extension = Path.GetExtension(outputPath);
            if (string.IsNullOrWhiteSpace(extension))
            {
                // defaultExtension is concatenated directly, so it must include its leading dot.
                extension = defaultExtension;
            }
            string directory = Path.GetDirectoryName(outputPath);
            // A "{page}" token in the name is replaced by the page number; without it, ".<page>"
            // is appended only when index is above 1, so a single output keeps its plain name.
            if (fileName.Contains("{page}"))
            {
                fileName = fileName.Replace("{page}",$"{pageNumber}");
            }
            else if (index > 1)
            {
                // Example: "out/report.pdf" with pageNumber 3 and index 2 gives
                // "out/report.3.pdf".
                fileName = $"{fileName}.{pageNumber}";
            }

            return Path.Combine(directory, fileName + extension);
        }

        /// <summary>
        /// Wraps the bytes in a stream positioned at the start.
        /// </summary>
        internal static Stream GetMemoryStream(byte[] renderResult)
        {
            // The stream wraps the array without copying it.
            MemoryStream memory = new MemoryStream(renderResult);
            memory.Position = 0;
            return memory;
        }
    }
}
