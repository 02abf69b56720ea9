/*
 * Creates an empty, uniquely named file in the first usable temp folder from a fixed priority
 * list, and deletes it again on Dispose. Each candidate folder is created, then the file is
 * written and read back. Any failure moves on to the next folder, and the constructor throws only
 * when every folder fails. The chosen path is kept in TempFilePath, which ToString also returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    internal class TemporaryCoreIOExecutableFile : IDisposable
    {
        private string m_TempFilePath;
        public string TempFilePath
        {
            get
            {
                return m_TempFilePath;
            }
            private set
            {
                m_TempFilePath = value;
            }
        }

        public TemporaryCoreIOExecutableFile(string filename = "tmp")
        {
            string[] Priority = null;
            string tempPath = null;

            // For filename "tmp", the pieces join as the GUID, the thread id, the app domain id,
            // ".", "tmp". Trim strips only leading and trailing dots and backslashes, so ".\\exe"
            // becomes "exe".
            string[] paths = new string[]{   Guid.NewGuid().ToString(),
                    Thread.CurrentThread.ManagedThreadId.ToString(),
                    AppDomain.CurrentDomain.Id.ToString(), ".",
                    filename.Trim('.', '\\')};

            string tempname = string.Concat(paths);

            // Folders are tried in order: the "unknownplatform" subfolder of the installation temp
            // folder, that folder itself, the system temp path, then a fixed Windows temp path.
            Priority = new string[] { Path.Combine(Installation.TempFolderPath, "unknownplatform"), Installation.TempFolderPath, Path.GetTempPath(), @"c:\Windows\Temp" };

            int intIndex = 0;


            while (intIndex < Priority.Length)
            {
                tempPath = Priority[intIndex];
                try
                {
                    System.IO.Directory.CreateDirectory(tempPath);
                    TempFilePath = Path.Combine(tempPath, tempname);
                    // Create an empty file
                    File.WriteAllBytes(TempFilePath, new byte[0]);
                    File.ReadAllBytes(TempFilePath); // Fails here if file could not be created or read
                    return;  // success;
                }
                catch
                {
                }
                intIndex = intIndex + 1;
            }
            // Reached only after all four folders fail; TempFilePath then holds the last path
            // tried.
            throw new IronPdfProductException("IronPdf Temp directories are unavailable.");
        }

        public void Dispose()
        {
            //  Now try to delete the test file.
            if (File.Exists(TempFilePath))
            {
                try
                {
                    // delete the created temp file.
                    System.IO.File.Delete(TempFilePath);
                }
                catch
                {
                    // Cleanup failed.
                    //  We can live without it.
                }
            }
        }
        public override string ToString()
        {
            return TempFilePath;
        }
    }
}
