/*
 * Builds numbered output file paths from a template path, and wraps byte arrays in streams.
 */
using System;
using System.IO;
namespace Iron.Pdf.Extensions
{
    internal static class OutputPathHelper
    {
        internal static string GetIndexedFilePath(
                string path,
                int index,
                int count,
                string defaultExtension)
        {
            // The extension falls back to defaultExtension when the path has none.
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(path);
            string text = Path.GetExtension(path);
            if (string.IsNullOrWhiteSpace(text))
            {
                text = defaultExtension;
            }

            string directoryName = Path.GetDirectoryName(path);
            // A placeholder token in the name is replaced by the index at every occurrence;
            // without one, a separator and the index are appended only when count exceeds a
            // threshold from easilm.ncmkjp.
            if (fileNameWithoutExtension.Contains(easill.ncmkjm(167497)))
            {
                fileNameWithoutExtension = fileNameWithoutExtension.Replace(easill.ncmkjm(167497), $"{index}");
            }
            else if (count > easilm.ncmkjp(0))
            {
                fileNameWithoutExtension = $"{fileNameWithoutExtension}{easill.ncmkjm(167506)}{index}";
            }

            // A bare file name has an empty directory part, so the result is just the new file
            // name.
            return Path.Combine(directoryName, fileNameWithoutExtension + text);
        }

        internal static Stream ToStream(byte[] bytes)
        {
            // The stream reads the given array directly and cannot grow; its position is set
            // explicitly before it is returned.
            Stream obj = new MemoryStream(bytes);
            obj.Position = easilm.ncmkjp(1);
            return obj;
        }
    }
}
