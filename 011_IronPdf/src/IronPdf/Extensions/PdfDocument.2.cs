/*
 * Models a PDF document that gathers its catalog, page tree, resource tables, trailer and security
 * settings, and serializes them through a writer object to a stream. The public constructors call
 * Initialize to build the trailer and cross-reference table, and Catalog, Info and Pages are read
 * lazily from the trailer afterwards. Save, Save(path) and Close all funnel into DoSave, which
 * sets up encryption, runs the yieoum preparation pass, then writes each registered object, the
 * cross-reference data and the trailer in that order. Most other tables are created on first read
 * and cached in fields, and DocumentHandle gives other code a weak, ID-based link back to a
 * document.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// The debugger shows the generated Name, which comes from the static counter, so each instance
    /// built in one process gets its own label.
    /// </summary>
    [DebuggerDisplay("(Name={Name})")]
    internal sealed class PdfDocument : nexama, IDisposable
    {
        /// <summary>
        /// Shared by every instance and advanced each time NewName runs from the name field
        /// initializer.
        /// </summary>
        private static int nameCount;
        [ThreadStatic]
        private static nexaog threadLocalStorage;
        private nexaps catalog;
        private nexalf customValues;
        private nexaua options;
        private nexaqb imageTable;
        private nexaqh fontTable;
        private nexaqj formTable;
        /// <summary>
        /// Each document gets a fresh Guid, and DocumentHandle builds its ID from it, so handles
        /// compare equal only when they come from the same document.
        /// </summary>
        private Guid guid = Guid.NewGuid();
        /// <summary>
        /// Created on first read of Handle and then reused, so every caller gets the same handle
        /// object for this document.
        /// </summary>
        private DocumentHandle handle;
        private nexaqp extGStateTable;
        private nexalk info;
        private nexaqr settings;
        /// <summary>
        /// Runs at construction, so reading the counter and advancing it happen once per instance.
        /// </summary>
        private string name = NewName();
        private nexall internals;
        private nexamf pages;
        private nexalm utilities;
        private object tag;
        /// <summary>
        /// Captured when the instance is created, and the public constructors copy it into
        /// Info.wtjyto.
        /// </summary>
        internal DateTime creation = DateTime.Now;
        internal long fileSize;
        internal string fullPath = string.Empty;
        internal nexapx irefTable;
        internal nexanq lexer;
        internal nexanm openMode;
        internal global::System.IO.Stream outStream;
        internal nexanh securitySettings;
        /// <summary>
        /// Compared by Dispose against a marker value and masked by IsImported, so writing it
        /// changes both dispose behaviour and the imported flag.
        /// </summary>
        internal nexakm state;
        internal nexarg trailer;
        internal object reserved;
        internal int version;
        internal nexaqx pendingReference;

        /// <summary>
        /// Used for parsed input: it builds the cross-reference table and keeps the lexer but skips
        /// Initialize, so trailer stays null and the lazy getters that read the trailer need it to
        /// be set elsewhere first.
        /// </summary>
        internal PdfDocument(nexanq lexer)
        {
            this.state = (nexakm) nexayw.uugero(5);
            this.irefTable = new nexapx(this);
            this.lexer = lexer;
        }

        /// <summary>
        /// Initialize must run before Info is touched, because Info is read from the trailer that
        /// Initialize creates.
        /// </summary>
        public PdfDocument()
        {
            this.state = (nexakm) nexayw.uugero(2);
            this.version = nexayw.uugero(0x52);
            this.Initialize();
            this.Info.wtjyto = this.creation;
        }

        /// <summary>
        /// Sets up the same empty document as the parameterless constructor, and also opens a file
        /// that becomes outStream.
        /// </summary>
        public PdfDocument(string filename)
        {
            this.state = (nexakm) nexayw.uugero(2);
            this.version = nexayw.uugero(0x52);
            this.Initialize();
            this.Info.wtjyto = this.creation;
            // The document owns this stream: Close writes to it and Dispose(true) disposes it.
            this.outStream = new global::System.IO.FileStream(filename, (global::System.IO.FileMode) nexayw.uugero(5));
        }

        /// <summary>
        /// Unlike the other public constructors this one never assigns version, so it stays at the
        /// int default of zero unless the Version setter is used.
        /// </summary>
        public PdfDocument(global::System.IO.Stream outputStream)
        {
            this.state = (nexakm) nexayw.uugero(2);
            this.Initialize();
            this.Info.wtjyto = this.creation;
            this.outStream = outputStream;
        }

        /// <summary>
        /// Safe to call more than once: after the first call state holds the marker, so later calls
        /// skip disposing outStream and only write the marker again.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // outStream is disposed only on the first call, and only when disposing is true.
            if ((int) this.state != nexayw.uugero(0xd7))
            {
                if (disposing && this.outStream != null)
                {
                    this.outStream.Dispose();
                }
            }
            // Set whether or not the stream was disposed, so a call with disposing false also
            // keeps later calls from disposing the stream.
            this.state = (nexakm) nexayw.uugero(0xd7);
        }

        /// <summary>
        /// Callers must have read SecuritySettings before this runs, as Save and Close do, because
        /// it reads the securitySettings field directly instead of the lazy property.
        /// </summary>
        private void DoSave(nexanx writer)
        {
            nexamf documentPages = this.Pages;
            // An empty or missing page tree is rejected before anything is written, with a
            // different message depending on whether the document owns an output stream.
            if (documentPages == null || documentPages.stybay == 0)
            {
                if (this.outStream != null)
                {
                    throw new InvalidOperationException(nexayx.ecopfq("", 63112));
                }
                throw new InvalidOperationException(nexayx.ecopfq("", 58099));
            }
            try
            {
                // These hold values from an existing security handler so they can be carried over
                // to the new one.
                string inheritedPrimary = null;
                string inheritedSecondary = null;
                // The values are copied from SecurityHandler only when the trailer entry under
                // this key is a nexaqx reference.
                if (((nexali) this.trailer).nsjfao[nexayx.ecopfq("", 58047)] is nexaqx)
                {
                    inheritedPrimary = this.SecurityHandler.ptgnbv;
                    inheritedSecondary = this.SecurityHandler.ptgnbw;
                }
                // A trailer of type nexapw is rebuilt as a nexarg from it, so the rest of the save
                // always works on a nexarg trailer.
                if (this.trailer is nexapw)
                {
                    this.trailer = new nexarg((nexapw) this.trailer);
                }
                // Encryption is chosen when the handler, cast to an integer, is non-zero in an
                // unsigned comparison.
                bool encrypt = (uint) (int) this.securitySettings.cdmcrk > (uint) nexayw.uugero(0);
                if (encrypt)
                {
                    nexani securityHandler = this.securitySettings.cdmcrk;
                    // A handler that has no evwnmg yet is first registered in the cross-reference
                    // table, so the trailer entry below can point at it.
                    if (((nexama) securityHandler).evwnmg == null)
                    {
                        this.irefTable.jtejub((nexama) securityHandler);
                    }
                    ((nexali) this.trailer).nsjfao[nexayx.ecopfq("", 58047)] = (nexalp) ((nexama) this.securitySettings.cdmcrk).evwnmg;
                    // The captured secondary value goes to njwies and the primary to njwier; this
                    // pairing must stay in step with the reads earlier in the method.
                    this.securitySettings.cdmcrk.njwies = inheritedSecondary;
                    this.securitySettings.cdmcrk.njwier = inheritedPrimary;
                }
                else
                {
                    ((nexali) this.trailer).nsjfao.Remove(nexayx.ecopfq("", 58047));
                }
                // The preparation pass runs after the trailer's encryption entry is settled and
                // before any object is written.
                this.yieoum();
                // The handler's iafpyk call and the hand-off to the writer happen only after the
                // preparation pass.
                if (encrypt)
                {
                    this.securitySettings.cdmcrk.iafpyk();
                    writer.wxpmot = this.securitySettings.cdmcrk;
                }
                writer.syskrm(this);
                nexaqx[] references = this.irefTable.gdxbds;
                int count = references.Length;
                // Goes through gdxbds in order and uses count, the full array length, for the
                // trailer entry below.
                for (int index = nexayw.uugero(0); index < count; index += nexayw.uugero(2))
                {
                    nexaqx reference = references[index];
                    // Each reference records writer.wxpmou just before its object writes itself,
                    // so the stored value is the one current when that object began.
                    reference.tpwfxj = writer.wxpmou;
                    reference.tpwfxh.yqoogv(writer);
                }
                // Read after every object is written and before the cross-reference table is
                // written, then handed to the final syskrm call.
                int startXref = writer.wxpmou;
                this.irefTable.jtejub(writer);
                writer.syskro(nexayx.ecopfq("", 58264));
                ((nexali) this.trailer).nsjfao.pllpbp(nexayx.ecopfq("", 62359), count + nexayw.uugero(2));
                this.trailer.yqoogv(writer);
                writer.syskrm(this, startXref);
            }
            finally
            {
                // The flush runs even when a step above throws; writer is null only if a caller
                // passes null.
                if (writer != null)
                {
                    writer.wxpmot.Flush();
                }
            }
        }

        /// <summary>
        /// The trailer is created before the cross-reference table, and fqeyll runs last, after
        /// both exist.
        /// </summary>
        private void Initialize()
        {
            this.fontTable = new nexaqh(this);
            this.extGStateTable = new nexaqp(this);
            this.trailer = new nexarg(this);
            this.irefTable = new nexapx(this);
            // Catalog, Info and Pages are all read from this trailer later, so this call must
            // finish before any of them is used.
            this.trailer.fqeyll();
        }

        /// <summary>
        /// Formats the counter's value before it is advanced, so the first document is labelled
        /// with the counter's starting value of zero.
        /// </summary>
        private static string NewName()
        {
            string format = nexayx.ecopfq("", 60428);
            // The read and the write-back are separate statements on a shared static field with no
            // locking.
            int count = PdfDocument.nameCount;
            PdfDocument.nameCount = count + nexayw.uugero(2);
            return string.Format(format, count);
        }

        private string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        internal Exception DocumentNotImported()
        {
            return new InvalidOperationException(nexayx.ecopfq("", 57490));
        }

        /// <summary>
        /// Compares the catalog's jipttn string with the argument using string.Compare, then tests
        /// the result against a value from nexayw.
        /// </summary>
        internal bool HasVersion(string version)
        {
            return (string.Compare(this.Catalog.jipttn, version) < nexayw.uugero(0) ? 1 : 0) == nexayw.uugero(0);
        }

        /// <summary>
        /// Tells the current thread's storage and the form table that a document behind this handle
        /// has gone away.
        /// </summary>
        internal void OnExternalDocumentFinalized(DocumentHandle handle)
        {
            // Reads the field, not Tls, so storage is never created just to be notified, and only
            // the current thread's storage is notified.
            if (PdfDocument.threadLocalStorage != null)
            {
                PdfDocument.threadLocalStorage.usvpvo(handle);
            }
            if (this.formTable != null)
            {
                this.formTable.choivb(handle);
            }
        }

        /// <summary>
        /// Prepares the object graph before writing: fonts first if a font table exists, then the
        /// catalog, then two passes over the cross-reference table, then a default catalog entry.
        /// </summary>
        internal override void yieoum()
        {
            // The font table is skipped when it has never been created, which can happen for
            // documents built by the lexer constructor.
            if (this.fontTable != null)
            {
                this.fontTable.xnlggl();
            }
            this.Catalog.yieoum();
            this.irefTable.jtejub();
            this.irefTable.jtejuc();
            // The entry is added only when the key is missing, so an existing value in the catalog
            // is kept.
            if (!((nexali) this.Catalog).nsjfao.ContainsKey(nexayx.ecopfq("", 59857)))
            {
                ((nexali) this.Catalog).nsjfao.pllpbq(nexayx.ecopfq("", 59857), new nexalr(this));
            }
        }

        /// <summary>
        /// Depends on no instance state, so it gives the same answer for every document; every
        /// mutating method below checks it first.
        /// </summary>
        internal bool CanModify
        {
            get
            {
                return (nexayw.uugero(2) != 0);
            }
        }

        /// <summary>
        /// Cached on first read, so later changes to the trailer's hahyaz do not reach this
        /// property.
        /// </summary>
        internal nexaps Catalog
        {
            get
            {
                if (this.catalog == null)
                {
                    this.catalog = this.trailer.hahyaz;
                }
                return this.catalog;
            }
        }

        internal bool IsLocked
        {
            get
            {
                return (nexayw.uugero(0) != 0);
            }
        }

        internal nexaqb ImageTable
        {
            get
            {
                if (this.imageTable == null)
                {
                    this.imageTable = new nexaqb(this);
                }
                return this.imageTable;
            }
        }

        internal nexaqh FontTable
        {
            get
            {
                if (this.fontTable == null)
                {
                    this.fontTable = new nexaqh(this);
                }
                return this.fontTable;
            }
        }

        internal nexaqj FormTable
        {
            get
            {
                if (this.formTable == null)
                {
                    this.formTable = new nexaqj(this);
                }
                return this.formTable;
            }
        }

        /// <summary>
        /// Later reads return the same handle, and that handle holds the document only through a
        /// weak reference.
        /// </summary>
        internal DocumentHandle Handle
        {
            get
            {
                if (this.handle == null)
                {
                    this.handle = new DocumentHandle(this);
                }
                return this.handle;
            }
        }

        internal nexaqp ExtGStateTable
        {
            get
            {
                if (this.extGStateTable == null)
                {
                    this.extGStateTable = new nexaqp(this);
                }
                return this.extGStateTable;
            }
        }

        /// <summary>
        /// Each thread gets its own storage, created on that thread's first read and reused
        /// afterwards.
        /// </summary>
        internal static nexaog Tls
        {
            get
            {
                // Copying the field to a local means each access reads it only once; the
                // ThreadStatic field needs no locking.
                nexaog storage = PdfDocument.threadLocalStorage;
                if (storage == null)
                {
                    storage = new nexaog();
                    PdfDocument.threadLocalStorage = storage;
                }
                return storage;
            }
        }

        /// <summary>
        /// The FileStream opened here is passed on and not disposed in this method, so the
        /// receiving call has to close it.
        /// </summary>
        public void AddEmbeddedFile(string name, string path)
        {
            global::System.IO.FileStream stream = new global::System.IO.FileStream(path, (global::System.IO.FileMode) nexayw.uugero(20));
            this.AddEmbeddedFile(name, stream);
        }

        /// <summary>
        /// Goes through Internals, so reading it creates the nexall helper if it does not exist
        /// yet.
        /// </summary>
        public void AddEmbeddedFile(string name, global::System.IO.Stream stream)
        {
            this.Internals.vweupe.jipttm.qgbmkp(name, stream);
        }

        public void AddNamedDestination(string destinationName, int destinationPage, nexaqs parameters)
        {
            this.Internals.vweupe.jipttm.qgbmkp(destinationName, destinationPage, parameters);
        }

        /// <summary>
        /// Both AddPage overloads throw before touching Pages when CanModify is false.
        /// </summary>
        public nexame AddPage()
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(nexajh.qdynmb);
            }
            return this.Pages.zho();
        }

        public nexame AddPage(nexame page)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(nexajh.qdynmb);
            }
            return this.Pages.kjfema(page);
        }

        /// <summary>
        /// Returns a fixed value from nexayw whenever the security settings' check fails, and that
        /// check may set message with the reason.
        /// </summary>
        public bool CanSave(ref string message)
        {
            if (!this.SecuritySettings.qhfakw(ref message))
            {
                return (nexayw.uugero(0) != 0);
            }
            return (nexayw.uugero(2) != 0);
        }

        /// <summary>
        /// Writes the document only when it owns an output stream, and unlike Save it does not call
        /// CanSave first.
        /// </summary>
        public void Close()
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(nexajh.qdynmb);
            }
            // A document made with the parameterless constructor has no outStream, so Close does
            // nothing for it after the CanModify check.
            if (this.outStream != null)
            {
                nexani securityHandler = null;
                // The handler goes to the writer only when its integer cast is non-zero; otherwise
                // the writer gets null.
                if ((int) this.SecuritySettings.cdmcrk != 0)
                {
                    securityHandler = this.SecuritySettings.cdmcrk;
                }
                // The writer wraps the document's own stream, and Dispose is what disposes that
                // stream later.
                nexanx writer = new nexanx(this.outStream, securityHandler);
                try
                {
                    this.DoSave(writer);
                }
                finally
                {
                    // syskrp runs even if DoSave throws.
                    writer.syskrp();
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(nexayw.uugero(2) != 0);
        }

        /// <summary>
        /// Walks the form fields by index and sets each field's ltjfqa flag to a fixed value.
        /// </summary>
        public void Flatten()
        {
            int index = nexayw.uugero(0);
            while (true)
            {
                nexars acroForm = this.AcroForm;
                // When AcroForm is null, count is a null int?, and index < null is false, so the
                // loop ends at once; with three fields it runs for index values below three.
                int? count = (acroForm == null) ? (int?) null : acroForm.dcavgk.hnfmmz;
                if (!(index < count))
                {
                    break;
                }
                nexarr field = this.AcroForm.dcavgk[index];
                field.ltjfqa = nexayw.uugero(2) != 0;
                index += nexayw.uugero(2);
            }
        }

        /// <summary>
        /// Both InsertPage overloads pass the index straight to the page tree after the CanModify
        /// check.
        /// </summary>
        public nexame InsertPage(int index)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(nexajh.qdynmb);
            }
            return this.Pages.kjfelz(index);
        }

        public nexame InsertPage(int index, nexame page)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(nexajh.qdynmb);
            }
            return this.Pages.kjfelz(index, page);
        }

        public void Save(global::System.IO.Stream stream)
        {
            this.Save(stream, nexayw.uugero(0) != 0);
        }

        /// <summary>
        /// Checks CanModify, then CanSave, then writes; if closeStream is false the stream stays
        /// open and is rewound when it can both read and seek.
        /// </summary>
        public void Save(global::System.IO.Stream stream, bool closeStream)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(nexajh.qdynmb);
            }
            string message = string.Empty;
            // A failed check throws nexajf with the message CanSave filled in, before any writer
            // is created.
            if (!this.CanSave(ref message))
            {
                throw new nexajf(message);
            }
            nexani securityHandler = null;
            if ((int) this.SecuritySettings.cdmcrk != 0)
            {
                securityHandler = this.SecuritySettings.cdmcrk;
            }
            nexanx writer = null;
            try
            {
                writer = new nexanx(stream, securityHandler);
                this.DoSave(writer);
            }
            finally
            {
                // The stream is closed or rewound before the writer's syskrm call, and neither
                // happens when stream is null.
                if (stream != null)
                {
                    if (closeStream)
                    {
                        stream.Close();
                    }
                    else if (stream.CanRead && stream.CanSeek)
                    {
                        stream.Position = nexayw.uugero(0);
                    }
                }
                // writer stays null if the nexanx constructor throws, and then this call is
                // skipped.
                if (writer != null)
                {
                    writer.syskrm(closeStream);
                }
            }
        }

        public nexars AcroForm
        {
            get
            {
                return this.Catalog.jipttm;
            }
        }

        /// <summary>
        /// The getter builds its value from the catalog dictionary once and caches it; the setter
        /// can only clear it.
        /// </summary>
        public nexalf CustomValues
        {
            get
            {
                if (this.customValues == null)
                {
                    this.customValues = nexalf.dcoyeh(((nexali) this.Catalog).nsjfao);
                }
                return this.customValues;
            }
            set
            {
                // Only null is accepted; any other value throws before the catalog is touched.
                if (value != null)
                {
                    throw new ArgumentException(nexayx.ecopfq("", 63661));
                }
                // Clears the entries in the catalog dictionary and resets the cache, so the next
                // get rebuilds from the cleared dictionary.
                nexalf.zgh(((nexali) this.Catalog).nsjfao);
                this.customValues = null;
            }
        }

        public nexaua Options
        {
            get
            {
                if (this.options == null)
                {
                    this.options = new nexaua();
                }
                return this.options;
            }
        }

        public long FileSize
        {
            get
            {
                return this.fileSize;
            }
        }

        public string FullPath
        {
            get
            {
                return this.fullPath;
            }
        }

        public Guid Guid
        {
            get
            {
                return this.guid;
            }
        }

        public nexalk Info
        {
            get
            {
                if (this.info == null)
                {
                    this.info = this.trailer.hahyaz;
                }
                return this.info;
            }
        }

        public nexaqr Settings
        {
            get
            {
                if (this.settings == null)
                {
                    this.settings = new nexaqr(this);
                }
                return this.settings;
            }
        }

        /// <summary>
        /// Masks state with the same value the lexer constructor stores, so the result depends on
        /// which constructor or later code set state.
        /// </summary>
        public bool IsImported
        {
            get
            {
                return (uint) ((int) this.state & nexayw.uugero(5)) > (uint) nexayw.uugero(0);
            }
        }

        /// <summary>
        /// openMode is never assigned in this class, so it stays at its default unless other code
        /// sets the internal field.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return (uint) (int) this.openMode > (uint) nexayw.uugero(0);
            }
        }

        public string Language
        {
            get
            {
                return this.Catalog.jipttm;
            }
            set
            {
                this.Catalog.jipttm = value;
            }
        }

        public nexall Internals
        {
            get
            {
                if (this.internals == null)
                {
                    this.internals = new nexall(this);
                }
                return this.internals;
            }
        }

        public nexamd Outlines
        {
            get
            {
                return this.Catalog.jipttm;
            }
        }

        /// <summary>
        /// When CanModify is true the count comes from the page tree; otherwise it is read as an
        /// integer from a dictionary nested in the catalog.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (this.CanModify)
                {
                    return this.Pages.stybay;
                }
                // zgp fetches an entry from the catalog dictionary and zgm reads an integer from
                // that entry's own dictionary.
                return ((nexali) ((nexali) this.Catalog).nsjfao.zgp(nexayx.ecopfq("", 62071))).nsjfao.zgm(nexayx.ecopfq("", 58138));
            }
        }

        public nexakt PageLayout
        {
            get
            {
                return this.Catalog.jipttm;
            }
            set
            {
                if (!this.CanModify)
                {
                    throw new InvalidOperationException(nexajh.qdynmb);
                }
                this.Catalog.jipttm = value;
            }
        }

        public nexaku PageMode
        {
            get
            {
                return this.Catalog.jipttm;
            }
            set
            {
                if (!this.CanModify)
                {
                    throw new InvalidOperationException(nexajh.qdynmb);
                }
                this.Catalog.jipttm = value;
            }
        }

        public nexamf Pages
        {
            get
            {
                if (this.pages == null)
                {
                    this.pages = this.Catalog.jipttm;
                }
                return this.pages;
            }
        }

        /// <summary>
        /// Unlike Catalog and Info, this reads the trailer's hahyaz on every access and never
        /// caches it.
        /// </summary>
        public nexani SecurityHandler
        {
            get
            {
                return this.trailer.hahyaz;
            }
        }

        public nexanh SecuritySettings
        {
            get
            {
                if (this.securitySettings == null)
                {
                    this.securitySettings = new nexanh(this);
                }
                return this.securitySettings;
            }
        }

        public nexalm Utilities
        {
            get
            {
                if (this.utilities == null)
                {
                    this.utilities = new nexalm(this);
                }
                return this.utilities;
            }
        }

        public object Tag
        {
            get
            {
                return this.tag;
            }
            set
            {
                this.tag = value;
            }
        }

        /// <summary>
        /// The setter checks CanModify and then the range; both bounds come from nexayw and are
        /// inclusive.
        /// </summary>
        public int Version
        {
            get
            {
                return this.version;
            }
            set
            {
                if (!this.CanModify)
                {
                    throw new InvalidOperationException(nexajh.qdynmb);
                }
                // A value below the lower bound or above the upper bound throws ArgumentException,
                // and version is left unchanged.
                if (value < nexayw.uugero(80) || value > nexayw.uugero(0x53))
                {
                    throw new ArgumentException(nexajh.qdynlv, nexayx.ecopfq("", 60536));
                }
                this.version = value;
            }
        }

        public nexamp ViewerPreferences
        {
            get
            {
                return this.Catalog.jipttm;
            }
        }

        /// <summary>
        /// Owns the FileStream it opens and disposes it in the finally block, even if Save throws.
        /// </summary>
        public void Save(string path)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(nexajh.qdynmb);
            }
            // FileMode, FileAccess and FileShare all come from nexayw values; the one-argument
            // Save then chooses closeStream the same way.
            global::System.IO.Stream stream = new global::System.IO.FileStream(path, (global::System.IO.FileMode) nexayw.uugero(5), (global::System.IO.FileAccess) nexayw.uugero(5), (global::System.IO.FileShare) nexayw.uugero(0));
            try
            {
                this.Save(stream);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// Other code can refer to a document through this handle without keeping it alive.
        /// </summary>
        [DebuggerDisplay("(ID={ID}, alive={IsAlive})")]
        internal class DocumentHandle
        {
            /// <summary>
            /// A weak reference, so the handle alone does not stop the document from being garbage
            /// collected.
            /// </summary>
            private readonly WeakReference weakReference;
            public string ID;

            public DocumentHandle(PdfDocument document)
            {
                this.weakReference = new WeakReference(document);
                // The ID is the document's Guid formatted with a format string from nexayx and
                // upper-cased, so it is the same for every handle of one document.
                this.ID = document.guid.ToString(nexayx.ecopfq("", 58919)).ToUpper();
            }

            public static bool operator !=(DocumentHandle left, DocumentHandle right)
            {
                return (left == right ? 1 : 0) == nexayw.uugero(0);
            }

            /// <summary>
            /// Two null handles are equal and a null left handle never equals a non-null right one;
            /// otherwise Equals decides, and != negates this result.
            /// </summary>
            public static bool operator ==(DocumentHandle left, DocumentHandle right)
            {
                if ((object) left == null)
                {
                    return ((object) right == null);
                }
                return left.Equals(right);
            }

            /// <summary>
            /// Handles match on ID text, so two different handle objects for the same document are
            /// equal; any other type of object returns a fixed value from nexayw.
            /// </summary>
            public override bool Equals(object obj)
            {
                DocumentHandle other = obj as DocumentHandle;
                if ((object) other != null)
                {
                    return this.ID == other.ID;
                }
                return (nexayw.uugero(0) != 0);
            }

            /// <summary>
            /// Uses the same ID as Equals, so handles that compare equal also hash alike in
            /// dictionaries.
            /// </summary>
            public override int GetHashCode()
            {
                return this.ID.GetHashCode();
            }

            public bool IsAlive
            {
                get
                {
                    return this.weakReference.IsAlive;
                }
            }

            /// <summary>
            /// Returns null once the document has been collected, so callers must check for null
            /// before using it.
            /// </summary>
            public PdfDocument Target
            {
                get
                {
                    return (this.weakReference.Target as PdfDocument);
                }
            }
        }
    }
}
