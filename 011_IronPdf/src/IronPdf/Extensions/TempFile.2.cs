/*
 * Creates an empty, uniquely named scratch file in the first folder from a fixed list that accepts
 * both a write and a read-back, and deletes it on Dispose. The name joins a new GUID, the managed
 * thread id and the AppDomain id.
 */
using System;
using System.IO;
using System.Threading;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    internal class TempFile : IDisposable
    {
        private string filePath;

        public TempFile(string extension = "tmp")
        {
            var n = AppDomain.CurrentDomain.FriendlyName;
            // Trim strips '$' and '<' only from the ends, so "<pdf$" becomes "pdf".
            string fileName = Guid.NewGuid().ToString() + Thread.CurrentThread.ManagedThreadId + AppDomain.CurrentDomain.Id + "." + extension.Trim('$', '<');
            // Folders are tried in this order: a subfolder named after the AppDomain inside the
            // installation temp folder, that folder itself, the system temp path, then a fixed
            // Windows temp path.
            string[] folders = new string[] { Path.Combine(Installation.TempFolderPath, n), Installation.TempFolderPath, System.IO.Path.GetTempPath(), @"C:\Windows\Temp\" };
            for (int i = 0; i < folders.Length; i++)
            {
                string folder = folders[i];
                try
                {
                    Directory.CreateDirectory(folder);
                    string path = Path.Combine(folder, fileName);
                    File.WriteAllBytes(path, new byte[0]);
                    // Any exception here or above is swallowed and the next folder is tried.
                    File.ReadAllBytes(path);
                    FilePath = path;
                    return;
                }
                catch
                {}
            }
            // Reached only when every folder failed.
            throw new IronPdfProductException("No file could be opened for a temporary write. <q8c6d27bfece48bb7b59fb93850001732>");
        }

        public string FilePath { get {return filePath;} private set{filePath=value;}         }

        /// <summary>
        /// A missing file is skipped and delete errors are swallowed, so calling Dispose more than
        /// once does not throw.
        /// </summary>
        public void Dispose()
        {
            string path = FilePath;
            if (path == null)
            {
                return;
            }
            if (File.Exists(FilePath))
            {
                try
                {
                    File.Delete(FilePath);
                }
                catch
                { }
            }
        }


        public override string ToString()
        {
            return FilePath;
        }
    }
}
