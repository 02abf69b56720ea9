/*
 * Copies a file, creating the target folder and overwriting any existing target, then clears the
 * copy's read-only flag. Both methods return without doing anything when their input file does not
 * exist.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal struct FileHelper
    {
        internal static void CopyFile(string source, string destination)
        {
            if (!File.Exists(source))
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            File.Copy(source, destination, true);
            ClearReadOnly(destination);
        }

        internal static void ClearReadOnly(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }
            File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.ReadOnly);
        }

    }
}
