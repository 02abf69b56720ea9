using System.IO;

namespace IronPdf.Extensions
{
    internal struct FileHelper
    {
        #region ===== members =====
        internal static void CopyFile(string sourcePath, string targetPath)
        {
            // Do nothing if source file doesn't exist
            if (!File.Exists(sourcePath))
            {
                return;
            }

            // Create target folder structure if it doesn't exist
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));

            try
            {
                // Remove read-only attribute
                RemoveReadOnly(targetPath);
            }
            catch { }

            // Copy file
            File.Copy(sourcePath, targetPath, true);
        }

        internal static void RemoveReadOnly(string path)
        {
            // Do nothing if file doesn't exist
            if (File.Exists(path) == false)
            {
                return;
            }

            // Remove read-only attribute if it is set
            File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.ReadOnly);
        }
        #endregion
    }
}
