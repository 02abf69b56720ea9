using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents XMP metadata together with a collection of <see cref="IXmpSchema">XMP schemas</see>.
    /// </summary>
    internal sealed class XmpMetadata : IXmpMetadata
    {
        #region Public properties

        /// <summary>
        /// Gets an enumerable collection containing <see cref="IXmpSchema">XMP schemas</see>
        /// stored in the metadata.
        /// </summary>
        public IEnumerable<IXmpSchema> Schemas
        {
            // This returns the live list rather than a snapshot, so callers see later adds and
            // removes. Changing the list while a caller enumerates it makes that enumeration
            // throw.
            get { return m_schemas; }
        }

        /// <summary>
        /// Gets or sets the XMP packet wrapping value.
        /// </summary>
        public string XpacketWrapper { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public DateTime? CreationDate { get; set; }

        public byte[] Key { get; set; }

        public byte[] Metadata { get; set; }

        #endregion

        /// <summary>
        /// New-ups an instance of the <see cref="XmpMetadata"/> class.
        /// </summary>
        protected XmpMetadata()
        {
        }

        /// <summary>
        /// New-ups an instance with the specified name.
        /// </summary>
        /// <param name="name">The name of the metadata.</param>
        /// <exception cref="ArgumentNullException"><paramref name="name"/> is null.</exception>
        public XmpMetadata(string name)
            : this()
        {
            if (name == null)
                throw new ArgumentNullException(nameof(name));
            Name = name;
        }

        /// <summary>
        /// New-ups an instance with the specified name and metadata bytes.
        /// </summary>
        /// <param name="name">The name of the metadata.</param>
        /// <param name="metadata">An array of bytes containing the metadata.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="name"/> or <paramref name="metadata"/> is null.
        /// </exception>
        public XmpMetadata(string name, byte[] metadata)
            : this()
        {
            if (name == null)
                throw new ArgumentNullException(nameof(name));
            if (metadata == null)
                throw new ArgumentNullException(nameof(metadata));
            Name = name;
            // The caller's array is stored as given, not cloned, so changes to it afterwards are
            // visible through Metadata.
            Metadata = metadata;
        }

        /// <summary>
        /// Copies an instance of the <see cref="XmpMetadata"/> class.
        /// </summary>
        /// <param name="other">Another instance from which to copy.</param>
        /// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
        public XmpMetadata(XmpMetadata other)
        {
            // The copy takes no schemas: the list starts empty because the field initializer runs
            // for every constructor, this one included.
            if (other == null)
                throw new ArgumentNullException(nameof(other));
            XpacketWrapper = other.XpacketWrapper;
            if (other.Key != null)
                Key = (byte[])other.Key.Clone();
            if (other.Metadata != null)
                Metadata = (byte[])other.Metadata.Clone();
            CreationDate = other.CreationDate;
            Title = other.Title;
            Name = other.Name;
        }

        /// <summary>
        /// Adds an <see cref="IXmpSchema"/> instance to the collection of schemas.
        /// </summary>
        /// <param name="schema">An <see cref="IXmpSchema"/> instance to add.</param>
        /// <exception cref="ArgumentNullException"><paramref name="schema"/> is null.</exception>
        public void AddSchema(IXmpSchema schema)
        {
            if (schema == null)
                throw new ArgumentNullException(nameof(schema));
            // Duplicates are allowed, so a schema added twice runs twice in ExecuteAction.
            m_schemas.Add(schema);
        }

        /// <summary>
        /// Removes an <see cref="IXmpSchema"/> instance from the collection of schemas.
        /// </summary>
        /// <param name="schema">An <see cref="IXmpSchema"/> instance to remove.</param>
        /// <exception cref="ArgumentNullException"><paramref name="schema"/> is null.</exception>
        public void RemoveSchema(IXmpSchema schema)
        {
            if (schema == null)
                throw new ArgumentNullException(nameof(schema));
            // Only the first matching entry is removed. A schema that is not present is ignored
            // without error.
            m_schemas.Remove(schema);
        }

        /// <summary>
        /// Executes the <see cref="IXmpSchema.ExecuteStateAction(XmpMetadata,object[])"/> on
        /// all schemas already contained in the collection.
        /// </summary>
        /// <param name="args">State parameters passed to the action.</param>
        public void ExecuteAction(params object[] args)
        {
            // A schema action that calls AddSchema or RemoveSchema on this instance changes the
            // list mid-loop, and the enumerator then throws InvalidOperationException.
            foreach (IXmpSchema schema in m_schemas)
                schema.ExecuteStateAction(this, args);
        }

        private List<IXmpSchema> m_schemas = new List<IXmpSchema>();
    }
}
