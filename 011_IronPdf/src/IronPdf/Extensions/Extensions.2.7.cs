/*
 * Holds a required non-null item, a file path that is either assigned (and, through the string
 * constructor, checked to exist on disk) or read from a default provider, and a read-only indexed
 * list of named entries that are resolved through their owner by name.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ItemReference
    {
        private readonly oqljbj item;

        public ItemReference(oqljbj item)
        {
            if (item == null)
                throw new ArgumentNullException(oqlkwk.mkhgyn(444375));
            this.item = item;
        }

        public oqljbj Item => item;
    }

    internal class FilePathSetting : ICloneable
    {
        private Func<string> pathProvider;

        public FilePathSetting() => pathProvider = GetDefaultPath;

        public FilePathSetting(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(oqlkwk.mkhgyn(442498));
            if (!File.Exists(path))
                throw new ArgumentException(string.Format(oqlizg.foswpu, path), oqlkwk.mkhgyn(442498));
            FilePath = path;
        }

        private FilePathSetting(FilePathSetting other) => pathProvider = other.pathProvider;

        public string FilePath
        {
            // The provider runs on every read, so a default path is fetched again each time rather
            // than stored.
            get => pathProvider();

            set
            {
                var assignedPath = value;
                pathProvider = () => assignedPath;
            }
        }

        public virtual object Clone() => new FilePathSetting(this);

        private static string GetDefaultPath() => oqlizy.ahpfli;

        /// <summary>
        /// Two delegates for the same static method compare equal, so this stays true until a path
        /// is assigned, even one matching the default.
        /// </summary>
        internal bool IsDefault => pathProvider == new Func<string>(GetDefaultPath);
    }

    internal sealed class NamedEntry
    {
        private readonly oqljah owner;
        private readonly string name;

        internal NamedEntry(oqljah owner, string name)
        {
            this.owner = owner;
            this.name = name;
        }

        public string Name => name;

        /// <summary>
        /// Looks the entry up by name on each call; nothing is cached.
        /// </summary>
        public oqljah Resolve() => owner.optoun(Name);
    }

    internal sealed class NamedEntryCollection : System.Collections.ReadOnlyCollectionBase
    {
        /// <summary>
        /// The entries are copied into the list here, so later changes to the source collection are
        /// not seen.
        /// </summary>
        internal NamedEntryCollection(ICollection entries) => InnerList.AddRange(entries);

        [System.Runtime.CompilerServices.IndexerName("Item")]
        public NamedEntry this[int index] => (NamedEntry)InnerList[index];
    }
}
