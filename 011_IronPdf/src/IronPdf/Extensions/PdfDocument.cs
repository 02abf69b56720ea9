/*
 * Holds an in-memory PDF document and writes it out as a PDF file. The importing constructor
 * stores a Lexer. The other constructors call Initialize to build a fresh trailer, cross-reference
 * table, font table and image table. Most parts (catalog, pages, info, form, options and settings)
 * are created on first access from the trailer or catalog and then cached. Every Save overload
 * builds a PdfWriter with the current security handler and calls DoSave. DoSave checks the pages,
 * updates the trailer's encryption entry, calls PrepareForSave to compact and renumber objects,
 * then writes the header, the objects, the cross-reference table and the trailer, in that order. A
 * per-thread handle collection and weak-referencing DocumentHandle objects let other code track
 * documents without keeping them alive.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("(Name={Name})")]
    internal sealed class PdfDocument : PdfObject, IDisposable
    {
        /// <summary>
        /// Shared by all threads and never reset: each new instance takes the current value through
        /// NewDocumentName, then the value goes up by one.
        /// </summary>
        private static int nameCount;
        /// <summary>
        /// Each thread gets its own collection, and the field starts null on every thread. That is
        /// why DocumentHandles creates the collection lazily instead of using a field initializer,
        /// which would run only once.
        /// </summary>
        [ThreadStatic]
        private static DocumentHandleCollection documentHandles;
        /// <summary>
        /// Cached from trailer.Root on the first read of Catalog and never refreshed, even when
        /// DoSave replaces the trailer.
        /// </summary>
        private PdfCatalog catalog;
        private PdfCustomValues customValues;
        private PdfSignature signature;
        private FormTable formTable;
        private FontTable fontTable;
        private ExternalDocumentTable externalDocumentTable;
        private DocumentHandle handle;
        private ImageTable imageTable;
        private DocumentInformation info;
        private DocumentInternals internals;
        private DocumentOptions options;
        private PageCollection pages;
        private DocumentSettings settings;
        private object tag;
        internal DateTime creation;
        internal long fileSize;
        /// <summary>
        /// Every object that DoSave writes comes from this table's AllReferences, and the number of
        /// those objects sets the trailer's size entry.
        /// </summary>
        internal CrossReferenceTable irefTable;
        internal Lexer lexer;
        internal DocumentOpenMode openMode;
        /// <summary>
        /// Set only by the path and stream constructors. The parameterless Save writes here, and
        /// Dispose disposes it.
        /// </summary>
        internal Stream outStream;
        internal SecuritySettings securitySettings;
        /// <summary>
        /// Treated as flags: IsImported tests the Imported bit with a bitwise AND, and Disposed
        /// marks a document whose output stream has been released.
        /// </summary>
        internal DocumentState state;
        internal Trailer trailer;
        internal object customData;
        /// <summary>
        /// Set only by the empty-document and path constructors. The importing and stream
        /// constructors leave it at 0.
        /// </summary>
        internal int version;
        internal ObjectReference documentReference;
        /// <summary>
        /// Readonly and set by every constructor from its performRenderer argument.
        /// </summary>
        private readonly bool performRendering;

        internal bool PerformRendering
        {
            get
            {
                return performRendering;
            }
        }

        /// <summary>
        /// Field initializers run before any constructor body, so every instance already has a new
        /// Guid and name when the constructor starts. DocumentHandle builds its ID from this Guid.
        /// </summary>
        private Guid guid = Guid.NewGuid();
        private string name = NewDocumentName();
        internal string fullPath = string.Empty;

        /// <summary>
        /// Importing constructor. It skips Initialize, so no trailer, font table or image table is
        /// created here. The trailer must be assigned before Catalog, Info, SecurityHandler or
        /// DoSave are used, because each of them dereferences it.
        /// </summary>
        internal PdfDocument(Lexer lexer, bool performRenderer)
        {
            creation = DateTime.Now;
            state = DocumentState.Imported;
            irefTable = new CrossReferenceTable(this);
            this.lexer = lexer;
            securitySettings = new SecuritySettings(this);
            performRendering = performRenderer;
        }

        /// <summary>
        /// Builds an empty document with no output stream, so the parameterless Save writes
        /// nothing; use Save(path) or Save(stream) instead.
        /// </summary>
        public PdfDocument(bool performRenderer)
        {
            creation = DateTime.Now;
            state = DocumentState.Created;
            version = ProtectedValues.Get(75);
            // Initialize must run before the next line, because Info reads trailer.Info and the
            // trailer does not exist until Initialize creates it.
            Initialize();
            Info.CreationDate = creation;
            securitySettings = new SecuritySettings(this);
            performRendering = performRenderer;
        }

        /// <summary>
        /// FileMode.Create creates or truncates the file right away, before anything is saved.
        /// Later, the parameterless Save writes here.
        /// </summary>
        public PdfDocument(string existingFilePath, bool performRenderer)
        {
            creation = DateTime.Now;
            state = DocumentState.Created;
            version = ProtectedValues.Get(75);
            Initialize();
            Info.CreationDate = creation;
            outStream = new FileStream(existingFilePath, FileMode.Create);
            securitySettings = new SecuritySettings(this);
            performRendering = performRenderer;
        }

        /// <summary>
        /// Keeps the caller's stream as the output; Dispose will dispose it.
        /// </summary>
        public PdfDocument(Stream existingStream, bool performRenderer
            )
        {
            creation = DateTime.Now;
            state = DocumentState.Created;
            Initialize();
            Info.CreationDate = creation;
            outStream = existingStream;
            securitySettings = new SecuritySettings(this);
            performRendering = performRenderer;
        }

        /// <summary>
        /// The output stream is disposed only on the first call and only when disposing is true.
        /// State becomes Disposed in every case, so a second call does nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (state != DocumentState.Disposed)
            {
                if (disposing)
                {
                    Stream stream = outStream;
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
            }
            state = DocumentState.Disposed;
        }

        private void DoSave(PdfWriter writer)
        {
            // A document with no pages cannot be written. The message depends on whether the
            // document was built with an output stream.
            if (Pages == null || Pages.Count == 0)
            {
                if (outStream != null)
                {
                    throw new InvalidOperationException(ProtectedStrings.Get("", 59429));
                }
                throw new InvalidOperationException(ProtectedStrings.Get("", 59126));
            }

            try
            {
                // The passwords stay null unless the trailer's encryption entry (the key used
                // again below) is already an object reference. In that case the passwords imported
                // with the document are carried over.
                string userPassword = null;
                string ownerPassword = null;
                if (trailer.Elements[ProtectedStrings.Get("", 63545)] is ObjectReference)
                {
                    userPassword = SecurityHandler.ImportedUserPassword;
                    ownerPassword = SecurityHandler.ImportedOwnerPassword;
                }

                // A trailer held as a cross-reference stream is replaced by a plain Trailer built
                // from it. The steps below write the table and the trailer as separate parts.
                if (trailer is CrossReferenceStream)
                {
                    trailer = new Trailer((CrossReferenceStream)trailer, securitySettings.SecurityHandler);
                }
                // New document IDs are made on every save, as well as once in Initialize.
                trailer.CreateNewDocumentIDs();

                bool encrypt = securitySettings.DocumentSecurityLevel != DocumentSecurityLevel.None;
                if (encrypt)
                {
                    SecurityHandler securityHandler = securitySettings.SecurityHandler;
                    // The handler is added to the table only while it has no reference. Saving the
                    // same document twice therefore does not add a second copy.
                    if (securityHandler.Reference == null)
                    {
                        irefTable.Add(securityHandler);
                    }
                    trailer.Elements[ProtectedStrings.Get("", 63545)] = securitySettings.SecurityHandler.Reference;
                    securitySettings.SecurityHandler.OwnerPassword = ownerPassword;
                    securitySettings.SecurityHandler.UserPassword = userPassword;
                }
                else
                {
                    // With no security level, any encryption entry left from an imported file is
                    // dropped, so the output is written unencrypted.
                    trailer.Elements.Remove(ProtectedStrings.Get("", 63545));
                }

                // Must run before anything is written: it compacts and renumbers the table, and
                // the positions recorded below must belong to the final object numbers.
                PrepareForSave();

                if (encrypt)
                {
                    // Encryption is prepared only after renumbering and handed to the writer
                    // before the header and objects are written.
                    securitySettings.SecurityHandler.PrepareEncryption();
                    writer.SecurityHandler = securitySettings.SecurityHandler;
                }

                writer.WriteFileHeader(this);

                ObjectReference[] references = irefTable.AllReferences;
                int count = references.Length;
                // Each object's byte offset is recorded just before it is written. The
                // cross-reference table written after the loop reads these offsets.
                for (int index = 0; index < count; index++)
                {
                    ObjectReference reference = references[index];
                    reference.Position = writer.Position;
                    reference.Value.WriteObject(writer);
                }

                // The offset where the cross-reference table starts, passed to WriteEof to close
                // the file.
                int startXRef = writer.Position;
                irefTable.WriteObject(writer);
                writer.WriteRaw(ProtectedStrings.Get("", 60515));
                // The trailer integer is one more than the number of objects written: 10 objects
                // give 11.
                trailer.Elements.SetInteger(ProtectedStrings.Get("", 62668), count + 1);
                trailer.WriteObject(writer);
                writer.WriteEof(this, startXRef);
            }
            finally
            {
                // Flushes the output even when writing throws, so bytes already written reach the
                // stream.
                if (writer != null)
                {
                    writer.Stream.Flush();
                }
            }
        }

        /// <summary>
        /// Gives a new document its own trailer and cross-reference table. The font and image
        /// tables are created eagerly here, while other parts wait for first access.
        /// </summary>
        private void Initialize()
        {
            fontTable = new FontTable(this);
            imageTable = new ImageTable(this);
            trailer = new Trailer(this);
            irefTable = new CrossReferenceTable(this);
            trailer.CreateNewDocumentIDs();
        }

        /// <summary>
        /// Formats the running counter into a name: the first document gets number 0, the next gets
        /// 1, and so on.
        /// </summary>
        private static string NewDocumentName()
        {
            string format = ProtectedStrings.Get("", 63709);
            int number = nameCount;
            nameCount = number + 1;
            return string.Format(format, number);
        }

        private string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Only builds the exception; the caller decides whether to throw it.
        /// </summary>
        internal Exception CreateInvalidOperationException()
        {
            return new InvalidOperationException(ProtectedStrings.Get("", 58749));
        }

        /// <summary>
        /// Compares version strings as text, not as numbers: with a catalog version "1.7",
        /// HasVersion("1.4") returns true and HasVersion("1.8") returns false.
        /// </summary>
        internal bool HasVersion(string requiredVersion)
        {
            return string.Compare(Catalog.Version, requiredVersion) >= 0;
        }

        /// <summary>
        /// Reads the fields directly instead of through DocumentHandles and ExternalDocumentTable,
        /// so finalizing a handle never creates either collection. Only the current thread's
        /// collection is touched.
        /// </summary>
        internal void OnExternalDocumentFinalized(DocumentHandle documentHandle)
        {
            if (documentHandles != null)
            {
                documentHandles.Remove(documentHandle);
            }
            if (externalDocumentTable != null)
            {
                externalDocumentTable.DetachDocument(documentHandle);
            }
        }

        /// <summary>
        /// Order matters: fonts, then the catalog, then compacting and renumbering the table. The
        /// metadata entry is added only when the catalog lacks it, so existing metadata is kept.
        /// </summary>
        internal override void PrepareForSave()
        {
            if (fontTable != null)
            {
                fontTable.PrepareForSave();
            }
            Catalog.PrepareForSave();
            irefTable.Compact();
            irefTable.Renumber();
            if (!Catalog.Elements.ContainsKey(ProtectedStrings.Get("", 61957)))
            {
                Catalog.Elements.SetValue(ProtectedStrings.Get("", 61957), new DocumentMetadata(this));
            }
        }

        /// <summary>
        /// Always true, so every CanModify guard in this class passes and PageCount always reads
        /// Pages.Count.
        /// </summary>
        internal bool CanModify
        {
            get
            {
                return true;
            }
        }

        internal PdfCatalog Catalog
        {
            get
            {
                if (catalog == null)
                {
                    catalog = trailer.Root;
                }
                return catalog;
            }
        }

        internal bool IsLocked
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Form, font, external-document and image tables are created on first access and then
        /// reused.
        /// </summary>
        internal FormTable FormTable
        {
            get
            {
                if (formTable == null)
                {
                    formTable = new FormTable(this);
                }
                return formTable;
            }
        }

        internal FontTable FontTable
        {
            get
            {
                if (fontTable == null)
                {
                    fontTable = new FontTable(this);
                }
                return fontTable;
            }
        }

        internal ExternalDocumentTable ExternalDocumentTable
        {
            get
            {
                if (externalDocumentTable == null)
                {
                    externalDocumentTable = new ExternalDocumentTable(this);
                }
                return externalDocumentTable;
            }
        }

        /// <summary>
        /// One handle per document is created on first access and then reused, so every lookup sees
        /// the same ID.
        /// </summary>
        internal DocumentHandle Handle
        {
            get
            {
                if (handle == null)
                {
                    handle = new DocumentHandle(this);
                }
                return handle;
            }
        }

        internal ImageTable ImageTable
        {
            get
            {
                if (imageTable == null)
                {
                    imageTable = new ImageTable(this);
                }
                return imageTable;
            }
        }

        /// <summary>
        /// Returns the collection for the calling thread, creating it on that thread's first
        /// access.
        /// </summary>
        internal static DocumentHandleCollection DocumentHandles
        {
            get
            {
                DocumentHandleCollection handles = documentHandles;
                if (handles == null)
                {
                    handles = new DocumentHandleCollection();
                    documentHandles = handles;
                }
                return handles;
            }
        }

        public void AddEmbeddedFile(string name, string path)
        {
            // FileMode.Open requires the file to exist; otherwise the constructor throws before
            // anything is embedded.
            FileStream stream = new FileStream(path, FileMode.Open);
            AddEmbeddedFile(name, stream);
        }

        public void AddEmbeddedFile(string name, Stream stream)
        {
            // Goes through Internals.Catalog rather than Catalog, so the embedded file is added to
            // the catalog's name tree.
            Internals.Catalog.Names.AddEmbeddedFile(name, stream);
        }

        public void SetNamedDestination(string destinationName, int destinationPage, NamedDestinationParameters parameters)
        {
            Internals.Catalog.Names.AddNamedDestination(destinationName, destinationPage, parameters);
        }

        public PdfPage AddPage()
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(Messages.CannotModify);
            }
            // Appends a new page at the end of the catalog's page collection and returns it.
            return Catalog.Pages.Add();
        }

        public PdfPage AddPage(PdfPage page)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(Messages.CannotModify);
            }
            return Catalog.Pages.Add(page);
        }

        /// <summary>
        /// Defers entirely to the security settings, which may fill in message with the reason
        /// saving is refused.
        /// </summary>
        public bool CanSave(ref string message)
        {
            if (!SecuritySettings.CanSave(ref message))
            {
                return false;
            }
            return true;
        }

        public void Save()
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(Messages.CannotModify);
            }
            // Writes only when the document was built with a path or a stream; otherwise this call
            // returns without writing.
            if (outStream != null)
            {
                SecurityHandler securityHandler = null;
                if (SecuritySettings.DocumentSecurityLevel != DocumentSecurityLevel.None)
                {
                    securityHandler = SecuritySettings.SecurityHandler;
                }
                PdfWriter writer = new PdfWriter(outStream, securityHandler, WriterOptions.None);
                try
                {
                    DoSave(writer);
                }
                finally
                {
                    writer.Close();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public void MakeFormFieldsReadOnly()
        {
            // If AcroForm is null, the lifted comparison index < null is false, so the loop does
            // not run. With 3 fields, indexes 0 to 2 are marked read-only.
            for (int index = 0; index < AcroForm?.Fields.Count; index++)
            {
                AcroForm.Fields[index].ReadOnly = true;
            }
        }

        public PdfPage InsertPage(int index)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(Messages.CannotModify);
            }
            // Inserts a new page at the given position through the catalog's page collection.
            return Catalog.Pages.Insert(index);
        }

        public PdfPage InsertPage(int index, PdfPage page)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(Messages.CannotModify);
            }
            return Catalog.Pages.Insert(index, page);
        }

        public void Save(Stream stream)
        {
            Save(stream, false);
        }

        public void Save(Stream stream, bool closeStream)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(Messages.CannotModify);
            }

            string message = string.Empty;
            // Checked before a writer is made, so a refused save throws PdfException with the
            // settings' message and nothing is written.
            if (!CanSave(ref message))
            {
                throw new PdfException(message);
            }

            SecurityHandler securityHandler = null;
            if (SecuritySettings.DocumentSecurityLevel != DocumentSecurityLevel.None)
            {
                securityHandler = SecuritySettings.SecurityHandler;
            }

            PdfWriter writer = null;
            try
            {
                writer = new PdfWriter(stream, securityHandler, WriterOptions.None);
                DoSave(writer);
            }
            finally
            {
                // After writing, the stream is either closed or, when it is readable and seekable,
                // rewound to 0 so the caller can read the PDF back. The writer is then closed with
                // the same closeStream flag.
                if (stream != null)
                {
                    if (closeStream)
                    {
                        stream.Close();
                    }
                    else if (stream.CanRead && stream.CanSeek)
                    {
                        stream.Position = 0;
                    }
                }
                if (writer != null)
                {
                    writer.Close(closeStream);
                }
            }
        }

        public AcroForm AcroForm
        {
            get
            {
                return Catalog.AcroForm;
            }
        }

        public PdfCustomValues CustomValues
        {
            get
            {
                if (customValues == null)
                {
                    customValues = PdfCustomValues.Get(Catalog.Elements);
                }
                return customValues;
            }
            // Only null is accepted: a non-null value throws. Null removes the custom values from
            // the catalog and clears the cache, so the next read loads them again from
            // Catalog.Elements.
            set
            {
                if (value != null)
                {
                    throw new ArgumentException(ProtectedStrings.Get("", 58803));
                }
                PdfCustomValues.Remove(Catalog.Elements);
                customValues = null;
            }
        }

        public PdfSignature Signature
        {
            get
            {
                // Created empty on first access; nothing shown here ties it to the catalog.
                if (signature == null)
                {
                    signature = new PdfSignature();
                }
                return signature;
            }
        }

        public long FileSize
        {
            get
            {
                return fileSize;
            }
        }

        public string FullPath
        {
            get
            {
                return fullPath;
            }
        }

        public Guid Guid
        {
            get
            {
                return guid;
            }
        }

        public DocumentInformation Info
        {
            get
            {
                if (info == null)
                {
                    // Cached from the trailer on first access. Constructors that call Initialize
                    // use it right away to set the creation date.
                    info = trailer.Info;
                }
                return info;
            }
        }

        public DocumentInternals Internals
        {
            get
            {
                if (internals == null)
                {
                    internals = new DocumentInternals(this);
                }
                return internals;
            }
        }

        public bool IsImported
        {
            get
            {
                // Tests the Imported flag bit, so the property stays true even if other flags are
                // set alongside it.
                return (state & DocumentState.Imported) != 0;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                // True for any open mode other than Modify.
                return openMode != DocumentOpenMode.Modify;
            }
        }

        public string Language
        {
            get
            {
                return Catalog.Language;
            }
            set
            {
                Catalog.Language = value;
            }
        }

        public DocumentOptions Options
        {
            get
            {
                if (options == null)
                {
                    options = new DocumentOptions(this);
                }
                return options;
            }
        }

        public OutlineCollection Outlines
        {
            get
            {
                return Catalog.Outlines;
            }
        }

        public int PageCount
        {
            get
            {
                if (CanModify)
                {
                    return Pages.Count;
                }
                // When CanModify is false, the count is read from the page-tree dictionary in the
                // catalog instead of from the page collection.
                PdfDictionary pageTree = (PdfDictionary)Catalog.Elements.GetObject(ProtectedStrings.Get("", 61485));
                return pageTree.Elements.GetInteger(ProtectedStrings.Get("", 62980));
            }
        }

        public PageLayout PageLayout
        {
            get
            {
                return Catalog.PageLayout;
            }
            set
            {
                if (!CanModify)
                {
                    throw new InvalidOperationException(Messages.CannotModify);
                }
                Catalog.PageLayout = value;
            }
        }

        public PageMode PageMode
        {
            get
            {
                return Catalog.PageMode;
            }
            set
            {
                if (!CanModify)
                {
                    throw new InvalidOperationException(Messages.CannotModify);
                }
                Catalog.PageMode = value;
            }
        }

        public PageCollection Pages
        {
            get
            {
                // Cached from Catalog.Pages on first access; DoSave tests this collection for
                // emptiness.
                if (pages == null)
                {
                    pages = Catalog.Pages;
                }
                return pages;
            }
        }

        public SecurityHandler SecurityHandler
        {
            get
            {
                // Read from the trailer, while DoSave takes the handler it uses for encryption
                // from SecuritySettings.
                return trailer.SecurityHandler;
            }
        }

        public SecuritySettings SecuritySettings
        {
            get
            {
                return securitySettings;
            }
        }

        public DocumentSettings Settings
        {
            get
            {
                if (settings == null)
                {
                    settings = new DocumentSettings(this);
                }
                return settings;
            }
        }

        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        public int Version
        {
            get
            {
                return version;
            }
            set
            {
                if (!CanModify)
                {
                    throw new InvalidOperationException(Messages.CannotModify);
                }
                // Values outside the two configured bounds throw ArgumentException and leave the
                // current version unchanged.
                if (value < ProtectedValues.Get(73) || value > ProtectedValues.Get(76))
                {
                    throw new ArgumentException(Messages.InvalidVersionNumber, ProtectedStrings.Get("", 58069));
                }
                version = value;
            }
        }

        public ViewerPreferences ViewerPreferences
        {
            get
            {
                return Catalog.ViewerPreferences;
            }
        }

        public void Save(string path)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(Messages.CannotModify);
            }
            // FileShare.None locks the file while saving. Save(stream) leaves the stream open, and
            // the using block disposes it afterwards.
            using (Stream stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                Save(stream);
            }
        }

        /// <summary>
        /// Identifies a document by an ID made from its Guid while holding it only weakly, so a
        /// handle stored in a collection does not keep the document from being collected.
        /// </summary>
        [DebuggerDisplay("(ID={ID}, alive={IsAlive})")]
        internal class DocumentHandle
        {
            private readonly WeakReference weakReference;
            public string ID;

            public DocumentHandle(PdfDocument document)
            {
                weakReference = new WeakReference(document);
                // Format "D" gives 32 hex digits in hyphen-separated groups, 36 characters in all,
                // upper-cased here so equal Guids always give equal IDs.
                ID = document.guid.ToString("D").ToUpper();
            }

            public static bool operator !=(DocumentHandle left, DocumentHandle right)
            {
                return !(left == right);
            }

            public static bool operator ==(DocumentHandle left, DocumentHandle right)
            {
                // Two null handles are equal; a null and a non-null handle are not. Otherwise
                // equality falls to Equals, which compares IDs.
                if ((object)left == null)
                {
                    return (object)right == null;
                }
                return left.Equals(right);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is DocumentHandle))
                {
                    return false;
                }
                DocumentHandle weakRef = (DocumentHandle)obj;
                if (weakRef == null)
                {
                    return false;
                }
                return ID == weakRef.ID;
            }

            public override int GetHashCode()
            {
                // Hashes the same ID that Equals compares, so equal handles share a hash code in
                // dictionaries and sets.
                return ID.GetHashCode();
            }

            public bool IsAlive
            {
                get
                {
                    return weakReference.IsAlive;
                }
            }

            public PdfDocument Document
            {
                get
                {
                    // Returns null once the document has been collected; check IsAlive or the
                    // result before using it.
                    return weakReference.Target as PdfDocument;
                }
            }
        }
    }
}
