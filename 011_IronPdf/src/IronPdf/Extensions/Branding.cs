using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using IronPdf.Extensions;
using IronPdf;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents access to a contents in archive
    /// </summary>
    internal sealed class ArchiveEntryCollection : ReadOnlyCollectionBase
	{
        internal ArchiveEntryCollection(ICollection value)
        {
            // Entries are copied once, so later changes to the source collection are not seen.
            this.InnerList.AddRange(value);
        }

        /// <summary>
        /// Throws InvalidCastException if the source held anything other than ArchiveEntry.
        /// </summary>
        public ArchiveEntry this[int index] => (ArchiveEntry) InnerList[index];
    }

    internal sealed class ArchiveEntry
    {
        private readonly Archive archive;
        private readonly string path;

		internal ArchiveEntry(Archive archive, string path)
        {
            this.archive = archive;
            this.path = path;
        }

        /// <summary>
        /// Returns a relative path to a files or a directory
        /// </summary>
        public string Path => this.path;

        /// <summary>
        /// Gets file reference
        /// </summary>
        public Archive GetFile()
        {
            return this.archive.GetFile(this.Path);
        }

    }

    internal class FileReference : ICloneable
    {

        private Func<string> item;

        public FileReference()
        {
            // The default name is read on each get, not fixed at construction.
            this.item = GetDefaultFileName;
        }

        /// <summary>
        /// Creates a new file object with an associated file name in the file system
        /// </summary>
        /// <param name="filePath">A file name in the file system</param>
        public FileReference(string filePath)
        {
            if (String.IsNullOrEmpty(filePath))
                throw new ArgumentNullException("path");
            // The file must exist when constructed; it is not checked again on later reads.
            if (!File.Exists(filePath))
                throw new ArgumentException(String.Format(Messages.FileDoesNotExist, filePath), "path");

            this.FileName = filePath;
        }

        private FileReference(FileReference source)
        {
            // The clone shares the delegate, so a default source stays default and a named source
            // keeps its name.
            this.item = source.item;
        }

        /// <summary>
        /// Gets or sets the file name for this instance
        /// </summary>
        public string FileName
        {
            get { return this.item(); }
            set
            {
                // The lambda captures this value, so later reads return it without calling the
                // default again.
                this.item = delegate { return value; };
            }
        }

        #region ICloneable Membres

        public virtual object Clone()
        {
            return new FileReference(this);
        }

        #endregion

        private static string GetDefaultFileName()
        {
            return FileDefaults.DefaultFileName;
        }

        /// <summary>
        /// Delegates compare equal by target and method, so this is true only while the
        /// constructor's default delegate is kept; setting FileName, even to the default name,
        /// makes it false.
        /// </summary>
        internal bool IsDefaultFileName => this.item == new Func<string>(GetDefaultFileName);
    }

    internal sealed class ContentReference
    {
        private readonly ArchiveContent content;

        public ContentReference(ArchiveContent content)
        {
            if (content == null)
                throw new ArgumentNullException(StringResources.Get(658545));

            this.content = content;
        }

        public ArchiveContent Content => this.content;
    }
}
