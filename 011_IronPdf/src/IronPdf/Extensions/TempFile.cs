#pragma warning disable

namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Threading.Tasks;
    using System.Threading;
    using IronPdf.Exceptions;

    /// <summary>
    /// Owns one probed, empty file whose path is fixed at construction; Dispose removes it.
    /// </summary>
    internal class TempFile : IDisposable
    {
        string filePath;
        public TempFile(string extension = "tmp")
        {
            // TempPaths may not be WriteAccess to the _User_.
            string[] folders;
            // Folders are tried in this order and the first that passes the probe wins; the last
            // entry is relative to the process's current directory.
            folders = new[] {
                Path.Combine(Installation.TempFolderPath, "IronSoftware"),
                Installation.TempFolderPath,
                Path.GetTempPath(),
                "./Temp/IronSoftware"
            };

            // GUID must be unique.
            // Thread ID required for when IronPDF is used in Parallel Threads.
            // AppDomain allows unloads under IIS and prevents cross temp file collision.
            var fileName = string.Join("", Guid.NewGuid().ToString(), Thread.CurrentThread.ManagedThreadId.ToString(), System.AppDomain.CurrentDomain.Id.ToString(), ".", extension.Trim('"', '/', '.', '\\'));

            // Try all options until a valid WriteAccess folder path is avalible to the host machine.
            for (int i = 0; i < folders.Length; i++)
            {
                var folder = folders[i];
                try
                {
                    // Must be WriteAccess and exist.
                    Directory.CreateDirectory(folder);

                    // The name is GUID, thread id, AppDomain id, ".", then the trimmed
                    // extension, so ".html" ends the name in ".html".
                    var path = Path.Combine(folder, fileName);

                    // Must be ReadAccess and WriteAccess.
                    File.WriteAllBytes(path, new byte[0]);
                    // A zero-byte write then read proves both access rights and leaves the empty
                    // file behind for the caller.
                    File.ReadAllBytes(path);

                    FilePath = path;

                    return;
                }
                catch
                {
                    // Ignore all exceptions
                }
            }
            // Reached only after every folder failed to create, write or read.
            throw new IronPdfProductException(">>>>>Cannot write to disk.<<<<<");
        }

        public string FilePath { get { return filePath; } private set { filePath = value; } }
        public void Dispose()
        {
            // The existence check lets Dispose run more than once, and delete failures are
            // swallowed so Dispose does not throw for them.
            if (FilePath != null && File.Exists(FilePath))
            {
                // Handle case of reloading within IIS in same AppDomain
                try
                {
                    File.Delete(FilePath);
                }
                catch
                {
                    // Ignore IO Exceptions
                }
            }
        }

        public override string ToString() => FilePath;
    }
}
