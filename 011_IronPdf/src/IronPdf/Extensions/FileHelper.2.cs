/*
 * Copies a file, creating the destination folder and overwriting any existing file, then clears
 * the read-only attribute on the copy.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal struct FileHelper
    {
        internal static void CopyFile(string sourceFileName, string destinationFileName)
        {
            // A missing source makes the whole copy a silent no-op.
            if(File.Exists(sourceFileName))
            {
                  Directory.CreateDirectory(Path.GetDirectoryName(destinationFileName));
                 File.Copy(sourceFileName, destinationFileName, true);
                ClearReadOnly(destinationFileName);
            }
        }

        internal static void ClearReadOnly(string file)
        {
            if(File.Exists(file))
            {
                File.SetAttributes(file, File.GetAttributes(file) & ~FileAttributes.ReadOnly);
            }
        }
    }
}
