/*
 * Holds the state of one PDF document that is being built or edited, and writes it out.
 * Constructors set the creation time, state, version and security settings. The stream and path
 * constructors also keep an output stream that Close later writes to. Lazy getters build the
 * catalog, info, page, font, image, form and other tables on first use, and some of these are read
 * from trailer. Save and Close both create a vswprt writer and pass it to DoSave, which rebuilds
 * the trailer, prepares objects through wuydkn, and writes each referenceTable entry, then the
 * table and the trailer. DocumentHandle lets other code refer to a document through a weak
 * reference and compare documents by an ID taken from its Guid.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("(Name={Name})")]
    internal sealed partial class PdfDocumentCore : vswppw, IDisposable
    {
        /// <summary>
        /// This counter is shared by every instance and feeds GetSequentialName, so each new
        /// document gets the next number in one process-wide sequence.
        /// </summary>
        static int nameGeneration = 0;
        /// <summary>
        /// ThreadStatic gives each thread its own scope. The CurrentScope getter fills it lazily,
        /// so a thread that never reads CurrentScope keeps it null.
        /// </summary>
        [ThreadStatic] private static vswpsc currentScope;

        /// <summary>
        /// The value is filled once from trailer by the Catalog getter and is not refreshed when
        /// DoSave later replaces trailer.
        /// </summary>
        private vswpto catalog;
        private vswppb customValues;
        private vswpxw extendedOptions;
        private vswptx imageTable;
        private vswpud fontTable;
        private vswpuf formTable;
        private DocumentHandle handle;
        private vswpul extGStateTable;
        private vswppg info;
        private vswpun internals;
        private vswpph options;
        private vswpqb pages;
        private vswppi settings;
        private object tag = null;
        internal DateTime creation;
        internal long fileSize;
        internal vswptt referenceTable;
        internal vswprm lexer;
        internal vswpri openMode;
        internal Stream outStream;
        internal vswprd securitySettings;
        internal vswpoi state;
        internal vswpvc trailer;
        internal object userState;
        internal int version;
        internal vswput trailerReference;
        private readonly bool isOriginalSource;
        private Guid id = Guid.NewGuid();
        private string name = GetSequentialName();

        internal string fullPath = string.Empty;

        /// <summary>
        /// This lexer constructor sets no version and does not call pgpdit. Here state comes from
        /// the same vswqqf call that IsImported masks against, while the public constructors use a
        /// different value.
        /// </summary>
        internal PdfDocumentCore(vswprm lexer, bool isOriginalSource)
        {
            creation = DateTime.Now;
            state = (vswpoi)vswqqf.ymnhmm(6);
            referenceTable = new vswptt(this);
            this.lexer = lexer;
            securitySettings = new vswprd(this);
            this.isOriginalSource = isOriginalSource;
        }

        /// <summary>
        /// There is no output stream, so Close writes nothing for a document built this way, and an
        /// explicit Save overload must be used.
        /// </summary>
        public PdfDocumentCore(bool isOriginalSource)
        {
            creation = DateTime.Now;
            state = (vswpoi)vswqqf.ymnhmm(1);
            version = vswqqf.ymnhmm(75);
            this.isOriginalSource = isOriginalSource;
            securitySettings = new vswprd(this);
            // pgpdit must run before the next line, because the Info getter dereferences trailer.
            pgpdit();
            Info.dbrtkj = creation;
        }

        /// <summary>
        /// The FileStream is created and owned here; Cleanup disposes it when Dispose is called.
        /// </summary>
        public PdfDocumentCore(string path, bool isOriginalSource)
        {
            creation = DateTime.Now;
            state = (vswpoi)vswqqf.ymnhmm(1);
            version = vswqqf.ymnhmm(75);
            outStream = new FileStream(path, (FileMode)vswqqf.ymnhmm(6));
            this.isOriginalSource = isOriginalSource;
            securitySettings = new vswprd(this);
            pgpdit();
            Info.dbrtkj = creation;
        }

        /// <summary>
        /// The caller's stream is stored as outStream, so Dispose will also dispose it and Close
        /// will write the document into it.
        /// </summary>
        public PdfDocumentCore(Stream stream, bool isOriginalSource)
        {
            creation = DateTime.Now;
            state = (vswpoi)vswqqf.ymnhmm(1);
            version = vswqqf.ymnhmm(75);
            outStream = stream;
            this.isOriginalSource = isOriginalSource;
            securitySettings = new vswprd(this);
            pgpdit();
            Info.dbrtkj = creation;
        }

        internal bool IsOriginalSource
        {
            get
            {
                return isOriginalSource;
            }
        }

        /// <summary>
        /// The state check makes this run once: after the first call, state holds the closed value,
        /// so a second Dispose does not touch outStream again. The state is updated even when
        /// isDisposing is false, but the stream is then left alone.
        /// </summary>
        private void Cleanup(bool isDisposing)
        {
            if ((int)state != vswqqf.ymnhmm(1685))
            {
                if (isDisposing && outStream != null)
                {
                    outStream.Dispose();
                }
            }
            state = (vswpoi)vswqqf.ymnhmm(1685);
        }

        /// <summary>
        /// The writer is always flushed in the finally block, even when writing throws partway
        /// through, so partial output may reach the stream.
        /// </summary>
        private void DoSave(vswprt writer)
        {
            // A document with no pages is rejected before anything is written. The message differs
            // depending on whether an output stream was given at construction.
            if (Pages == null || Pages.fhamvd == 0)
            {
                if (outStream != null)
                {
                    throw new InvalidOperationException(vswqqi.ymnhmw("", 60590));
                }
                throw new InvalidOperationException(vswqqi.ymnhmw("", 59853));
            }
            try
            {
                string handlerFirst = null;
                string handlerSecond = null;

                // The two handler strings are read here, while trailer is still the original
                // object, because SecurityHandler reads trailer.henhye, and the next step may
                // replace trailer with a new vswpvc.
                if (trailer.cevkwk[vswqqi.ymnhmw("", 57427)] is vswput)
                {
                    handlerFirst = SecurityHandler.ttudwh;
                    handlerSecond = SecurityHandler.ttudwi;
                }
                // When the loaded trailer is a vswpts, it is wrapped in a new vswpvc that carries
                // the current security handler. Catalog and Info keep whatever they had already
                // cached.
                object currentTrailer = trailer;
                if (currentTrailer is vswpts)
                {
                    trailer = new vswpvc((vswpts)currentTrailer, securitySettings.hlcwmr);
                }
                trailer.esnppj();
                // Encryption is chosen from hlcwms alone. In that case the trailer entry points at
                // the handler's reference; otherwise the same entry is removed, so no stale link
                // stays in the output.
                bool encrypt = (int)securitySettings.hlcwms != vswqqf.ymnhmm(0);
                if (encrypt)
                {
                    vswpre handler = securitySettings.hlcwmr;
                    // A handler without a reference is first registered in referenceTable, so that
                    // it gets a reference and is written with the other objects.
                    if (handler.mkjcyv == null)
                    {
                        referenceTable.ukxcnu(handler);
                    }
                    trailer.cevkwk[vswqqi.ymnhmw("", 57427)] = (vswppl)securitySettings.hlcwmr.mkjcyv;
                    // The strings captured from the old trailer are copied back onto the handler
                    // after the trailer swap, so it keeps them.
                    securitySettings.hlcwmr.tpjxrt = handlerSecond;
                    securitySettings.hlcwmr.tpjxrs = handlerFirst;
                }
                else
                {
                    trailer.cevkwk.Remove(vswqqi.ymnhmw("", 57427));
                }
                // wuydkn runs before the references are snapshotted, so any objects it registers,
                // including the catalog entry it may add, are part of the written set.
                wuydkn();

                if (encrypt)
                {
                    securitySettings.hlcwmr.mtqrvg();
                    writer.xgaxrg = securitySettings.hlcwmr;
                }

                writer.xydfvu(this);

                // The array is taken once. Each entry is given the writer's current xgaxrk value
                // in jidqfh just before its object is written, and the reference table written
                // below is built from these recorded values.
                vswput[] references = referenceTable.gtqmgk;
                int count = references.Length;
                for (int index = vswqqf.ymnhmm(0); index < count; index += vswqqf.ymnhmm(1))
                {
                    vswput reference = references[index];
                    reference.jidqfh = writer.xgaxrk;
                    reference.jidqfi.ykgfdy(writer);
                }
                // The writer value at this point marks where the reference table starts, and it is
                // passed to xydfvt at the end.
                int startPosition = writer.xgaxrk;
                referenceTable.ukxcns(writer);
                writer.xydfvv(vswqqi.ymnhmw("", 60110));
                // The trailer entry is set to the number of written references plus a vswqqf
                // value, just before the trailer itself is written.
                trailer.cevkwk.jwndmg(vswqqi.ymnhmw("", 61178), count + vswqqf.ymnhmm(1));
                trailer.ykgfdy(writer);
                writer.xydfvt(this, startPosition);
            }
            finally
            {
                if (writer != null)
                {
                    writer.xgaxrh.Flush();
                }
            }
        }

        /// <summary>
        /// The counter is formatted in hexadecimal after use and then incremented, so the first
        /// document is named "&lt;Source #0&gt;" and the eleventh "&lt;Source #A&gt;".
        /// </summary>
        private static string GetSequentialName()
        {
            return string.Format("<Source #{0:X}>", nameGeneration++);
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

        internal Exception CreateInvalidOperationException()
        {
            return new InvalidOperationException(vswqqi.ymnhmw("", 63696));
        }

        /// <summary>
        /// The catalog version string is compared as text with string.Compare, not parsed as a
        /// number.
        /// </summary>
        internal bool HasVersion(string requiredVersion)
        {
            return string.Compare(Catalog.nnnvzb, requiredVersion) >= vswqqf.ymnhmm(0);
        }

        /// <summary>
        /// The field is read directly rather than through CurrentScope, so a thread with no scope
        /// yet skips that step instead of creating one. formTable is used only if it was already
        /// built.
        /// </summary>
        internal void OnExternalDocumentFinalized(DocumentHandle documentHandle)
        {
            vswpsc scope = currentScope;
            if (scope != null)
            {
                currentScope.hpohny(documentHandle);
            }
            if (formTable != null)
            {
                formTable.eqdcek(documentHandle);
            }
        }

        /// <summary>
        /// If a font table exists, it is processed first, then the catalog and the two
        /// referenceTable passes. An entry under this key is added to the catalog dictionary only
        /// if the key is missing, so repeated saves do not replace an existing one.
        /// </summary>
        internal override void wuydkn()
        {
            if (fontTable != null)
            {
                fontTable.jtdeto();
            }
            Catalog.wuydkn();
            referenceTable.ukxcnp();
            referenceTable.ukxcnr();
            if (!Catalog.cevkwk.ContainsKey(vswqqi.ymnhmw("", 59670)))
            {
                Catalog.cevkwk.jwndmm(vswqqi.ymnhmw("", 59670), new vswppn(this));
            }
        }

        /// <summary>
        /// The result comes from a vswqqf call and from no field, so it does not change with the
        /// document's state. Every mutator below checks it before acting.
        /// </summary>
        internal bool CanModify
        {
            get
            {
                return vswqqf.ymnhmm(1) != 0;
            }
        }

        /// <summary>
        /// Catalog reads trailer on first access, so trailer must be set before any catalog-based
        /// member is used.
        /// </summary>
        internal vswpto Catalog
        {
            get
            {
                if (catalog == null)
                {
                    catalog = trailer.henhyd;
                }
                return catalog;
            }
        }

        internal bool IsReadOnly
        {
            get
            {
                return vswqqf.ymnhmm(0) != 0;
            }
        }

        internal vswptx ImageTable
        {
            get
            {
                if (imageTable == null)
                {
                    imageTable = new vswptx(this);
                }
                return imageTable;
            }
        }

        internal vswpud FontTable
        {
            get
            {
                if (fontTable == null)
                {
                    fontTable = new vswpud(this);
                }
                return fontTable;
            }
        }

        internal vswpuf FormTable
        {
            get
            {
                if (formTable == null)
                {
                    formTable = new vswpuf(this);
                }
                return formTable;
            }
        }

        /// <summary>
        /// The handle is created once and reused, so every caller gets the same DocumentHandle for
        /// this document.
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

        internal vswpul ExtGStateTable
        {
            get
            {
                if (extGStateTable == null)
                {
                    extGStateTable = new vswpul(this);
                }
                return extGStateTable;
            }
        }

        /// <summary>
        /// The getter creates a scope for the calling thread on first use and stores it, so later
        /// reads on that thread return the same object.
        /// </summary>
        internal static vswpsc CurrentScope
        {
            get
            {
                var h = currentScope;
                if (h == null)
                {
                    h = new vswpsc();
                    currentScope = h;
                }
                return h;
            }
        }

        /// <summary>
        /// The opened FileStream is handed on and not disposed here, so its lifetime rests with
        /// what tnbygj does with it.
        /// </summary>
        public void AddEmbeddedFile(string fileName, string filePath)
        {
            FileStream fileStream = new FileStream(filePath, (FileMode)vswqqf.ymnhmm(7));
            AddEmbeddedFile(fileName, fileStream);
        }

        public void AddEmbeddedFile(string fileName, Stream stream)
        {
            Internals.mlgchx.nnnvyz.tnbygj(fileName, stream);
        }

        public void AddNamedDestination(string destinationName, int pageIndex, vswpuo parameters)
        {
            Internals.mlgchx.nnnvyz.tnbygk(destinationName, pageIndex, parameters);
        }

        public vswpqa AddPage()
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(vswpnd.qnxohw);
            }
            return Catalog.nnnvza.lduthu();
        }

        public vswpqa AddPage(vswpqa page)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(vswpnd.qnxohw);
            }
            return Catalog.nnnvza.lduthv(page);
        }

        /// <summary>
        /// The outcome depends only on SecuritySettings.wuyalz, which may fill message with the
        /// reason for failing. Save throws that message as a vswpnb.
        /// </summary>
        public bool CanSave(ref string message)
        {
            if (!SecuritySettings.wuyalz(ref message))
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            return vswqqf.ymnhmm(1) != 0;
        }

        /// <summary>
        /// Close writes to the stream given at construction and skips the CanSave check that Save
        /// performs. The handler is passed to the writer only when hlcwms is nonzero, and the
        /// writer is always finished with xydfux.
        /// </summary>
        public void Close()
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(vswpnd.qnxohw);
            }
            if (outStream != null)
            {
                vswpre handler = null;
                if ((int)SecuritySettings.hlcwms != 0)
                {
                    handler = SecuritySettings.hlcwmr;
                }
                vswprt writer = new vswprt(outStream, handler, (vswprj)vswqqf.ymnhmm(0));
                try
                {
                    DoSave(writer);
                }
                finally
                {
                    writer.xydfux();
                }
            }
        }

        public void Dispose()
        {
            Cleanup(vswqqf.ymnhmm(1) != 0);
        }

        /// <summary>
        /// Each pass of the loop checks AcroForm and the field count again. A document without a
        /// form does nothing, and each field found has xhfslg set.
        /// </summary>
        public void MakeFieldsReadOnly()
        {
            for (int index = vswqqf.ymnhmm(0); AcroForm != null && index < AcroForm.kkanmk.yxgqts; index += vswqqf.ymnhmm(1))
            {
                vswpvn field = AcroForm.kkanmk[index];
                field.xhfslg = vswqqf.ymnhmm(1) != 0;
            }
        }

        public vswpqa InsertPage(int index)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(vswpnd.qnxohw);
            }
            return Catalog.nnnvza.lduthw(index);
        }

        public vswpqa InsertPage(int index, vswpqa page)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(vswpnd.qnxohw);
            }
            return Catalog.nnnvza.lduthx(index, page);
        }

        public void Save(Stream stream)
        {
            Save(stream, vswqqf.ymnhmm(0) != 0);
        }

        /// <summary>
        /// The stream is checked for saveability and written through DoSave. In the finally block,
        /// the stream is closed when closeStream is set; otherwise it is repositioned only if it
        /// can both read and seek. Either way, the writer is then finished with xydfuy and the same
        /// flag.
        /// </summary>
        public void Save(Stream stream, bool closeStream)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(vswpnd.qnxohw);
            }
            string message = string.Empty;
            if (!CanSave(ref message))
            {
                throw new vswpnb(message);
            }
            vswpre handler = null;
            if ((int)SecuritySettings.hlcwms != 0)
            {
                handler = SecuritySettings.hlcwmr;
            }
            vswprt writer = null;
            try
            {
                writer = new vswprt(stream, handler, (vswprj)vswqqf.ymnhmm(0));
                DoSave(writer);
            }
            finally
            {
                if (stream != null)
                {
                    if (closeStream)
                    {
                        stream.Close();
                    }
                    else if (stream.CanRead && stream.CanSeek)
                    {
                        stream.Position = vswqqf.ymnhmm(0);
                    }
                }
                if (writer != null)
                {
                    writer.xydfuy(closeStream);
                }
            }
        }

        public vswpvo AcroForm
        {
            get
            {
                return Catalog.nnnvyx;
            }
        }

        /// <summary>
        /// The dictionary is read from the catalog on first access and cached until the setter
        /// clears it.
        /// </summary>
        public vswppb CustomValues
        {
            get
            {
                if (customValues == null)
                {
                    customValues = vswppb.racvby(Catalog.cevkwk);
                }
                return customValues;
            }
            // Only null is accepted. It removes the values from the catalog dictionary and drops
            // the cache, so the next read rebuilds them with racvby; any other value throws.
            set
            {
                if (value != null)
                {
                    throw new ArgumentException(vswqqi.ymnhmw("", 59071));
                }
                vswppb.racvbz(Catalog.cevkwk);
                customValues = null;
            }
        }

        public vswpxw ExtendedOptions
        {
            get
            {
                if (extendedOptions == null)
                {
                    extendedOptions = new vswpxw();
                }
                return extendedOptions;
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
                return id;
            }
        }

        public vswppg Info
        {
            get
            {
                if (info == null)
                {
                    info = trailer.henhyc;
                }
                return info;
            }
        }

        public vswpun Internals
        {
            get
            {
                if (internals == null)
                {
                    internals = new vswpun(this);
                }
                return internals;
            }
        }

        public bool IsImported
        {
            get
            {
                return ((int)state & vswqqf.ymnhmm(6)) != vswqqf.ymnhmm(0);
            }
        }

        public bool HasOpenMode
        {
            get
            {
                return (int)openMode != vswqqf.ymnhmm(0);
            }
        }

        public string Language
        {
            get
            {
                return Catalog.nnnvyy;
            }
            set
            {
                Catalog.nnnvyy = value;
            }
        }

        public vswpph Options
        {
            get
            {
                if (options == null)
                {
                    options = new vswpph(this);
                }
                return options;
            }
        }

        public vswppz Outlines
        {
            get
            {
                return Catalog.nnnvyt;
            }
        }

        /// <summary>
        /// When CanModify holds, the count comes from the page collection. Otherwise it is read
        /// straight from catalog dictionary entries, without building Pages.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (CanModify)
                {
                    return Pages.fhamvd;
                }
                return ((vswppe)Catalog.cevkwk.jwndlu(vswqqi.ymnhmw("", 60317))).cevkwk.jwndlp(vswqqi.ymnhmw("", 57714));
            }
        }

        public vswpop PageLayout
        {
            get
            {
                return Catalog.nnnvyu;
            }
            set
            {
                if (!CanModify)
                {
                    throw new InvalidOperationException(vswpnd.qnxohw);
                }
                Catalog.nnnvyu = value;
            }
        }

        public vswpoq PageMode
        {
            get
            {
                return Catalog.nnnvyv;
            }
            set
            {
                if (!CanModify)
                {
                    throw new InvalidOperationException(vswpnd.qnxohw);
                }
                Catalog.nnnvyv = value;
            }
        }

        public vswpqb Pages
        {
            get
            {
                if (pages == null)
                {
                    pages = Catalog.nnnvza;
                }
                return pages;
            }
        }

        public vswpre SecurityHandler
        {
            get
            {
                return trailer.henhye;
            }
        }

        public vswprd SecuritySettings
        {
            get
            {
                return securitySettings;
            }
        }

        public vswppi Settings
        {
            get
            {
                if (settings == null)
                {
                    settings = new vswppi(this);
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

        /// <summary>
        /// The version read back is whatever a constructor or this setter stored. The lexer
        /// constructor never sets it.
        /// </summary>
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
                    throw new InvalidOperationException(vswpnd.qnxohw);
                }
                // Both bounds are inclusive, so values equal to either limit are accepted.
                if (value < vswqqf.ymnhmm(73) || value > vswqqf.ymnhmm(76))
                {
                    throw new ArgumentException(vswpnd.qnxohq, vswqqi.ymnhmw("", 60668));
                }
                version = value;
            }
        }

        public vswpql ViewerPreferences
        {
            get
            {
                return Catalog.nnnvyw;
            }
        }

        /// <summary>
        /// The FileStream is disposed by the using block after Save(stream) returns. Save(stream)
        /// passes on its closeStream flag from a vswqqf value.
        /// </summary>
        public void Save(string path)
        {
            if (!CanModify)
            {
                throw new InvalidOperationException(vswpnd.qnxohw);
            }
            using (Stream stream = new FileStream(path, (FileMode)vswqqf.ymnhmm(6), (FileAccess)vswqqf.ymnhmm(6), (FileShare)vswqqf.ymnhmm(0)))
            {
                Save(stream);
            }
        }

        /// <summary>
        /// The handle holds the document only through a WeakReference, so keeping a handle does not
        /// keep the document alive. Document returns null once the document has been collected.
        /// </summary>
        [DebuggerDisplay("(ID={ID}, alive={IsAlive})")]
        internal class DocumentHandle
        {
            private readonly WeakReference reference;
            public string ID;

            public DocumentHandle(PdfDocumentCore document)
            {
                reference = new WeakReference(document);
                // The ID is the instance Guid formatted and then upper-cased, so it is stable for
                // the life of the document and differs between documents.
                ID = document.id.ToString(vswqqi.ymnhmw("", 61856)).ToUpper();
            }

            public static bool operator !=(DocumentHandle left, DocumentHandle right)
            {
                return !(left == right);
            }

            /// <summary>
            /// A null left side is equal only to a null right side; otherwise the comparison goes
            /// to Equals, which compares IDs.
            /// </summary>
            public static bool operator ==(DocumentHandle left, DocumentHandle right)
            {
                if ((object)left == null)
                {
                    return (object)right == null;
                }
                return left.Equals(right);
            }

            /// <summary>
            /// Two distinct handles with the same ID are equal, and anything that is not a
            /// DocumentHandle gives false. GetHashCode hashes the same ID, so the two stay
            /// consistent.
            /// </summary>
            public override bool Equals(object obj)
            {
                DocumentHandle other = obj as DocumentHandle;
                if ((object)other != null)
                {
                    return ID == other.ID;
                }
                return vswqqf.ymnhmm(0) != 0;
            }

            public override int GetHashCode()
            {
                return ID.GetHashCode();
            }

            public bool IsAlive
            {
                get
                {
                    return reference.IsAlive;
                }
            }

            public PdfDocumentCore Document
            {
                get
                {
                    return reference.Target as PdfDocumentCore;
                }
            }
        }
    }
}
