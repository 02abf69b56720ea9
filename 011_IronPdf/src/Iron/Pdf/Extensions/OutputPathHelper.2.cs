/*
 * Builds numbered output paths for results saved as several files, and wraps byte arrays in
 * streams.
 */
using System;
using System.IO;
namespace Iron.Pdf.Extensions
{
    internal static class OutputPathHelper
    {
        internal static string GetIndexedPath(string path, int index, int count, string defaultExtension)
        {
            string fileName = Path.GetFileNameWithoutExtension(path);
            string extension = Path.GetExtension(path);
            if (string.IsNullOrWhiteSpace(extension)) extension = defaultExtension;
            string directory = Path.GetDirectoryName(path);
            // A placeholder in the file name is replaced with the formatted index. Otherwise the
            // index is appended by format, but only when count exceeds a threshold. A missing
            // extension falls back to defaultExtension.
            if (fileName.Contains(auxlmc.uuraeb(182725))) fileName = fileName.Replace(auxlmc.uuraeb(182725), string.Format(auxlmc.uuraeb(182778), index));
            else if (count > auxlmd.uuraee(0)) fileName = string.Format(auxlmc.uuraeb(182761), fileName, index);
            return Path.Combine(directory, fileName + extension);
        }

        internal static System.IO.Stream ToStream(byte[] data)
        {
            // MemoryStream wraps the given array without copying it, so later changes to data show
            // through the stream.
            System.IO.Stream stream = new System.IO.MemoryStream(data);
            stream.Position = (long)auxlmd.uuraee(1);
            return stream;
        }
    }
}
