/*
 * Extracts a single entry to disk. gvyemj resolves the destination under a base directory and
 * rejects any path that lands outside it, then hands file entries to a write callback or creates
 * directory entries. gvyemk writes one resolved file, either through the options' pqpiqs callback
 * when the entry's ysiefh is set, or by calling openAndWrite with a chosen FileMode and then
 * passing the entry to mumfru.ikpisn.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class mumfro
    {

        /// <summary>
        /// Creates directory if it does not exist
        /// </summary>
        public static void gvyemj(mumfrt entry, string destinationDirectory, mumfrp options,
            Action<string, mumfrp> write)

        {
            string directoryName = default, fullDirectory = default;
            var fileName = Path.GetFileName(entry.ysiefg);

            //get base directory
            var fullBase = Path.GetFullPath(destinationDirectory);

            // A null options is replaced by a default with wbimcl set, so the write callback never
            // receives null.
            if (options == null)
                options = new mumfrp
                {
                    wbimcl = true
                };

            string destination;
            // With wbimcm set, the entry's directory part is kept beneath the base; otherwise only
            // the file name is used, e.g. entry "a/b/c.txt" under "/out" gives "/out/a/b/c.txt"
            // versus "/out/c.txt".
            if (options.wbimcm)
            {
                directoryName = Path.GetDirectoryName(entry.ysiefg);
                fullDirectory = Path.GetFullPath(Path.Combine(fullBase, directoryName));
                // GetFullPath resolves ".." segments, so a directory part such as "../x" resolves
                // outside the base and is rejected before any directory is created.
                if (!IsWithinBase(fullDirectory, fullBase)) throw new mumfrn(@"out of base directory!");
                if (!Directory.Exists(fullDirectory))
                {
                    Directory.CreateDirectory(fullDirectory);
                }

                destination = Path.Combine(fullDirectory, fileName);
            }
            else
            {
                destination = Path.Combine(fullBase, fileName);
            }

            // When ysiefn is false the entry is written through the callback; when it is true, a
            // directory is created only if wbimcm is set, and otherwise nothing happens.
            if (!entry.ysiefn)
            {
                destination = Path.GetFullPath(destination);
                if (!IsWithinBase(destination, fullBase)) throw new mumfrn(@"out of base directory!");
                write.Invoke(destination, options);
            }
            else if (options.wbimcm)
            {
                destination = Path.GetFullPath(destination);
                if (!IsWithinBase(destination, fullBase)) throw new mumfrn(@"out of base directory!");
                if (!Directory.Exists(destination))
                {
                    Directory.CreateDirectory(destination);
                }
            }
        }

        /// <summary>
        /// Appending a separator stops a sibling such as "/outside" from matching base "/out"; the
        /// base itself counts as within, and comparison ignores case.
        /// </summary>
        private static bool IsWithinBase(string fullPath, string fullBase)
        {
            var prefix = fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()) ||
                         fullBase.EndsWith(Path.AltDirectorySeparatorChar.ToString())
                ? fullBase
                : fullBase + Path.DirectorySeparatorChar;
            return string.Equals(fullPath, fullBase, StringComparison.OrdinalIgnoreCase) ||
                   fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        public static void gvyemk(mumfrt entry, string destinationFileName, mumfrp options,
            System.Action<string, FileMode> openAndWrite)
        {
            if (entry.ysiefh != null)
            {
                if (options.pqpiqs == null)
                    throw new mumfrn(mumfwt.eyypbu("", 62383));

                options.pqpiqs(destinationFileName, entry.ysiefh);
                return;
            }

            // The default mode is replaced when wbimcl is false.
            FileMode mode = (FileMode)mumfwq.eyypbk(6);
            if (options == null)
                options = new mumfrp
                {
                    wbimcl = true
                };
            if (!options.wbimcl) mode = (FileMode)mumfwq.eyypbk(1);

            openAndWrite(destinationFileName, mode);

            // Runs only after openAndWrite returns, and never on the pqpiqs path.
            mumfru.ikpisn(entry, destinationFileName, options);
        }
    }
}
