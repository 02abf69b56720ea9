namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    /// <summary>
    /// Provides helper methods for writing archive entries to the file system.
    /// </summary>
    internal static class EntryWriteHelper
    {
        /// <summary>
        /// Resolves the target path of the specified entry below <paramref name="destinationDirectory"/> and invokes
        /// the specified <paramref name="write"/> action to save the entry there.
        /// </summary>
        /// <param name="entry">The entry to write.</param>
        /// <param name="destinationDirectory">The directory the entry is written to.</param>
        /// <param name="options">The options that specify how the target path is resolved; defaults are used when <see langword="null"/>.</param>
        /// <param name="write">The action that saves the entry to the resolved target path.</param>
        /// <remarks>
        /// When <see cref="vswqle.eahceo"/> is set, the entry's own directory is kept below the destination directory
        /// and created if missing. Directory entries are not passed to <paramref name="write"/>; their directory is
        /// created instead when the entry's own directory is kept.
        /// </remarks>
        public static void WriteToDirectory(vswqli entry, string destinationDirectory, vswqle options, Action<string, vswqle> write)
        {
            // Resolve target directory.
            string entryDirectory, fileName = Path.GetFileName(entry.vvlpgg);
            string rootDirectory = Path.GetFullPath(destinationDirectory);
            options = options ?? new vswqle { eahcen = true };

            string newPath;
            if (options.eahceo)
            {
                // Keep the entry's directory below the root directory.
                entryDirectory = Path.GetDirectoryName(entry.vvlpgg);
                string targetDirectory = Path.GetFullPath(Path.Combine(rootDirectory, entryDirectory));

                if (!IsWithinDirectory(targetDirectory, rootDirectory))
                    // The target directory resides outside the root directory.
                    throw new vswqlc("The target directory lies outside the destination directory.");

                if (!Directory.Exists(targetDirectory))
                {
                    // Ensure target directory exists.
                    Directory.CreateDirectory(targetDirectory);
                }

                newPath = Path.Combine(targetDirectory, fileName);
            }
            else
            {
                newPath = Path.Combine(rootDirectory, fileName);
            }

            if (!entry.vvlpgm)
            {
                newPath = Path.GetFullPath(newPath);
                if (!IsWithinDirectory(newPath, rootDirectory))
                    // Illegal ascending path, such as "../AAA", resides outside the root directory.
                    throw new vswqlc("The target file lies outside the destination directory.");

                write(newPath, options);
            }
            else if (options.eahceo)
            {
                newPath = Path.GetFullPath(newPath);
                if (!IsWithinDirectory(newPath, rootDirectory))
                    // The target directory resides outside the root directory.
                    throw new vswqlc("The target directory lies outside the destination directory.");

                if (!Directory.Exists(newPath))
                {
                    // Ensure target directory exists.
                    Directory.CreateDirectory(newPath);
                }
            }
        }

        private static bool IsWithinDirectory(string fullPath, string rootDirectory)
        {
            string trimmedPath = fullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string trimmedRoot = rootDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (string.Equals(trimmedPath, trimmedRoot, StringComparison.Ordinal))
                return true;

            return fullPath.StartsWith(trimmedRoot + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }

        /// <summary>
        /// Writes the specified entry to <paramref name="destinationFileName"/>. Entries that link to another path are
        /// handed to <see cref="vswqle.rlooru"/>; all others are opened through <paramref name="openAndWrite"/>.
        /// </summary>
        /// <param name="entry">The entry to write.</param>
        /// <param name="destinationFileName">The file the entry is written to.</param>
        /// <param name="options">The options that specify whether existing files are overwritten; defaults are used when <see langword="null"/>.</param>
        /// <param name="openAndWrite">The method that opens the target file with the given mode and writes the entry.</param>
        /// <exception cref="vswqlc">
        /// The entry links to another path and <see cref="vswqle.rlooru"/> evaluates to <see langword="null"/>.
        /// </exception>
        public static void WriteToFile(vswqli entry, string destinationFileName, vswqle options, Action<string, FileMode> openAndWrite)
        {
            if (entry.ucjoxm != null)
            {
                if (options.rlooru == null)
                    throw new vswqlc("No handler is set for entries that link to another path.");

                options.rlooru(destinationFileName, entry.ucjoxm);
                return;
            }

            FileMode fileMode = FileMode.Create;
            options = options ?? new vswqle { eahcen = true };
            if (!options.eahcen)
                fileMode = FileMode.CreateNew;

            openAndWrite(destinationFileName, fileMode);

            vswqlj.nqajuv(entry, destinationFileName, options);
        }
    }
}
