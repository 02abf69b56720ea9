using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Container for a temporary file placed in one of the temporary folders of the file system.
    /// </summary>
    internal class EmbededFileHolder : IDisposable
    {
        /// <summary>
        /// File path of current instance of the file container.
        /// </summary>
        public string InteropCachePath { get; private set; }

        /// <summary>
        /// Constructor that creates file container in one of the temporary folders.
        /// </summary>
        /// <param name="overridePrefix">Text appended to the file name; leading and trailing slashes are trimmed.</param>
        public EmbededFileHolder(string overridePrefix = "tmp")
        {
            string[] folders;
            string path;

            // Produce new file name for current container
            string nameToCache =
                Guid.NewGuid().ToString()
                + Thread.CurrentThread.ManagedThreadId.ToString()
                + AppDomain.CurrentDomain.Id.ToString()
                + "IronPdfInterop.Chrome."
                + overridePrefix.Trim('\\', '/');
            // Various temporary folders candidates
            folders = new[]
            {
                Path.Combine(Installation.TempFolderPath, "ObviLia.Chrome.Linux"),
                Installation.TempFolderPath,
                Path.GetTempPath(),
                "/tmp/"
            };
            // Loop to find/create a temporary folder to place file container in
            for (int i = 0; i < folders.Length; i++)
            {
                // Candidates are tried in array order, so the first usable folder wins and the
                // later ones are fallbacks.
                string folder = folders[i];
                try
                {
                    // Existing folders are accepted as they are; a folder that cannot be created,
                    // for lack of rights or an invalid path, sends the loop on to the next
                    // candidate.
                    Directory.CreateDirectory(folder);
                    path = Path.Combine(folder, nameToCache);
                    try
                    {
                        // Check the write protect status of destination folder
                        File.WriteAllBytes(path, new byte[0]);
                        // Reading the empty file back proves the folder is readable as well as
                        // writable, so a write-only folder is skipped.
                        File.ReadAllBytes(path);
                        // The path is set only after both checks pass, so it always names a file
                        // that was actually created.
                        InteropCachePath = path;
                        // If file successfully created in one the temporary folders, skip the rest of candidates
                        return;
                    }
                    catch
                    {
                        continue;
                    }
                }
                catch
                {
                    continue;
                }
            }
            // Throw the exception if unable to create a file in any of the temporary folders
            throw new IronPdfProductException(@"IronPDF was unable to locate a valid temporary path on this system. If using linux apt-get install chromium-browser");
        }

        /// <summary>
        /// Containing file path
        /// </summary>
        /// <returns>File path</returns>
        public override string ToString()
        {
            return InteropCachePath;
        }

        /// <summary>
        /// Dispose method. Attempts to delete the file; failures are ignored.
        /// </summary>
        public void Dispose()
        {
            if (InteropCachePath != null)
            {
                if (File.Exists(InteropCachePath))
                {
                    {
                        // Delete errors are swallowed so Dispose never throws.
                        try
                        {
                            File.Delete(InteropCachePath);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
    }

// Resolves assemblies that fail to load from the directory of this library
    internal class OverrideBinCache
    {
        public OverrideBinCache()
        {
            // Every new instance adds another subscription of the same handler.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(Resolve);
        }

        [ThreadStatic]
        private static bool resolving;

        public static Assembly Resolve(object sender, ResolveEventArgs args)
        {
                // A resolve raised by the load below is answered with null so that load fails.
                if (resolving)
                    return null;
                try
                {
                    // The normal load by full name is tried first; a null result becomes an
                    // exception, so both kinds of failure reach the same fallback.
                    Assembly bin;
                    resolving = true;
                    try
                    {
                        bin = Assembly.Load(args.Name);
                    }
                    finally
                    {
                        resolving = false;
                    }
                    if (bin != null)
                        return bin;
                    else
                        throw new NullReferenceException();
                }
                catch
                {
                    string[] b = args.Name.Split(',');
                    return Assembly.LoadFrom(Path.GetDirectoryName(typeof(PdfDocument).Assembly.Location) +
                                             "\\" + b[0].Trim() + ".dll");
                }
        }
    }
}
