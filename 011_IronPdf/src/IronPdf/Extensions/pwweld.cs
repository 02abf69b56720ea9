/*
 * Holds an in-memory document made of a trailer, a catalog read from it, and irefTable, a table of
 * object references, and writes it out through a pwwenr writer. A constructor starts it either
 * from a lexer or empty, with an optional output stream. Pages, forms and embedded files are then
 * added through the catalog. Save and Close both build a writer and call DoSave, which prepares
 * the catalog and tables in ysglmh and then writes each referenced object, irefTable and the
 * trailer in that order. Helper tables are created lazily and cached in fields, and globalTable is
 * kept separately for each thread.
 */
using System;
using System.Diagnostics;
using System.IO;


namespace IronPdf.Extensions
{
    [DebuggerDisplay("(Name={Name})")]
    sealed internal partial class pwweld : pwwelu, IDisposable
    {
        /// <summary>
        /// Shared by every instance; NewName reads it and then increments it, so each new document
        /// gets a different number in its Name.
        /// </summary>
        private static int nameCount;
        internal System.DateTime creation;
        internal long fileSize;
        internal string fullPath;
        internal pwwepr irefTable;
        internal pwwenk lexer;
        internal pwweng openMode;
        /// <summary>
        /// Disposed by Dispose(true), including a stream the caller passed to the constructor. The
        /// document owns it, and Close writes to it only when it is set.
        /// </summary>
        internal System.IO.Stream outStream;
        internal pwwenb securitySettings;
        /// <summary>
        /// Dispose compares state against one fixed value and then stores that value, so state also
        /// records whether disposal has already run.
        /// </summary>
        internal pwwekg state;
        internal pwwera trailer;
        internal object extraData;
        internal int version;
        internal pwweqr documentReference;
        private pwwepm catalog;
        private pwwekz customValues;
        private pwwetu events;
        private pwwepv imageTable;
        private pwweqb fontTable;
        private pwweqd formTable;
        private Guid guid;

        /// <summary>
        /// ThreadStatic gives each thread its own table, so GlobalTable and
        /// OnExternalDocumentFinalized only ever see the calling thread's instance.
        /// </summary>
        [ThreadStatic]
        private static pwweoa globalTable;

        private DocumentHandle handle;

        private pwweqj extGStateTable;

        private pwwele info;

        private pwweql options;

        private string name;

        private pwwelf internals;

        private pwwelz pages;
        private pwwelg settings;
        private object tag;

        /// <summary>
        /// Unlike the public constructors, this one keeps the given lexer and creates irefTable,
        /// but it never calls rwmblw and leaves Info untouched.
        /// </summary>
        internal pwweld(pwwenk lexer)
        {
            guid = Guid.NewGuid();
            name = NewName();
            fullPath = string.Empty;
            creation = DateTime.Now;
            state = (pwwekg)pwweyq.fcnweh(5);
            irefTable = new pwwepr(this);
            this.lexer = lexer;
            securitySettings = new pwwenb(this);
        }

        public pwweld()
        {
            guid = Guid.NewGuid();
            name = NewName();
            fullPath = string.Empty;
            creation = DateTime.Now;
            state = (pwwekg)pwweyq.fcnweh(1);
            version = pwweyq.fcnweh(81);
            // rwmblw must run before Info is read on the next line. Info reads trailer.nauqsv, so
            // trailer has to be set by then or the read fails.
            rwmblw();
            this.Info.xsgxaf = creation;
            securitySettings = new pwwenb(this);
        }

        public pwweld(string path)
        {
            guid = Guid.NewGuid();
            name = NewName();
            fullPath = string.Empty;
            creation = DateTime.Now;
            state = (pwwekg)pwweyq.fcnweh(1);
            version = pwweyq.fcnweh(81);
            rwmblw();
            this.Info.xsgxaf = creation;
            // FileMode.Create truncates any existing file at path. The stream is kept in
            // outStream, so Dispose(true) closes it.
            outStream = new FileStream(path, FileMode.Create);
            securitySettings = new pwwenb(this);
        }

        public pwweld(Stream outputStream)
        {
            guid = Guid.NewGuid();
            name = NewName();
            fullPath = string.Empty;
            creation = DateTime.Now;
            state = (pwwekg)pwweyq.fcnweh(1);
            rwmblw();
            this.Info.xsgxaf = creation;
            outStream = outputStream;
            securitySettings = new pwwenb(this);
        }

        /// <summary>
        /// The state check makes repeated calls harmless: the stream is disposed at most once, and
        /// only when disposing is true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if ((int)state != pwweyq.fcnweh(215))
            {
                if (disposing && outStream != null)
                {
                    outStream.Dispose();
                }
                state = (pwwekg)pwweyq.fcnweh(215);
            }
        }

        /// <summary>
        /// A document with no pages, or a null Pages, is rejected before anything is written. The
        /// exception message differs depending on whether an output stream was given to the
        /// constructor.
        /// </summary>
        private void DoSave(pwwenr writer)
        {
            if (Pages == null || Pages.avtvfd == 0)
            {
                if (outStream != null)
                {
                    throw new InvalidOperationException(pwweyr.bddbwd("", 63487));
                }
                throw new InvalidOperationException(pwweyr.bddbwd("", 59092));
            }
            try
            {
                string text = null;
                string text2 = null;
                // If the trailer entry under this key already holds a reference, two strings are
                // copied from Internals here. They are written back onto the security handler
                // after the handler is registered.
                if (((pwwelc)trailer).ytejvy[pwweyr.bddbwd("", 61507)] is pwweqr)
                {
                    text = this.Internals.oshxer;
                    text2 = this.Internals.oshxes;
                }
                // A trailer of type pwwepq is replaced by a pwwera built from it and the current
                // handler, so the code below always works on a pwwera.
                if (trailer is pwwepq)
                {
                    trailer = new pwwera((pwwepq)(object)trailer, securitySettings.pdssfl);
                }
                bool flag = pwweyq.fcnweh(0) != (int)securitySettings.pdssfl;
                if (flag)
                {
                    pwwenc pdssfl = securitySettings.pdssfl;
                    if (pdssfl.fejfyv == null)
                    {
                        // A handler without a fejfyv reference is first added to irefTable, which
                        // lets the trailer entry point at it. Without security, that trailer entry
                        // is removed instead.
                        irefTable.wriqqs(pdssfl);
                    }
                    ((pwwelc)trailer).ytejvy[pwweyr.bddbwd("", 61507)] = pdssfl.fejfyv;
                    securitySettings.pdssfl.aknuxm = text2;
                    securitySettings.pdssfl.aknuxl = text;
                }
                else
                {
                    ((pwwelc)trailer).ytejvy.Remove(pwweyr.bddbwd("", 61507));
                }
                // ysglmh prepares fonts, the catalog and irefTable before the handler is finalized
                // by ptjiwn and given to the writer, so objects are written with it.
                ysglmh();
                if (flag)
                {
                    securitySettings.pdssfl.ptjiwn();
                    writer.iqvcce = securitySettings.pdssfl;
                }
                writer.lmrvtz(this);
                pwweqr[] references = irefTable.xryewr;
                int count = references.Length;
                // Each reference gets writer.iqvccf stored in jmflea just before its object is
                // written. That value is taken per object, so it matches where each object starts
                // in the output.
                for (int index = pwweyq.fcnweh(0); index < count; index += pwweyq.fcnweh(1))
                {
                    pwweqr reference = references[index];
                    reference.jmflea = writer.iqvccf;
                    reference.jmfldy.xdtkqh(writer);
                }
                // startXref is the writer's value before irefTable is written. It is passed to the
                // final lmrvtz call after the trailer.
                int startXref = writer.iqvccf;
                irefTable.wriqqs(writer);
                writer.lmrvub(pwweyr.bddbwd("", 60530));
                ((pwwelc)trailer).ytejvy.lgcrnc(pwweyr.bddbwd("", 57870), count + pwweyq.fcnweh(1));
                trailer.xdtkqh(writer);
                writer.lmrvtz(this, startXref);
            }
            finally
            {
                if (writer != null)
                    writer.iqvcce.Flush();
            }
        }

        /// <summary>
        /// For example, the first document created in the process gets counter value 0 and the next
        /// gets 1, each inserted into the same format string.
        /// </summary>
        private static string NewName()
        {
            var format = pwweyr.bddbwd("", 63105);
            var originId = nameCount;
            nameCount++;
            return string.Format(format, originId);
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

        internal Exception DocumentNotImported()
        {
            return new InvalidOperationException(pwweyr.bddbwd("", 58854));
        }

        /// <summary>
        /// string.Compare here is culture-sensitive text comparison, so versions are ordered as
        /// strings, not as numbers.
        /// </summary>
        internal bool HasVersion(string requiredVersion)
        {
            return string.Compare(this.Catalog.otyaya, requiredVersion) < pwweyq.fcnweh(0) == (pwweyq.fcnweh(0) != 0);
        }

        /// <summary>
        /// Tells the calling thread's global table and this document's form table, if either
        /// exists, that documentHandle is finished. A table not yet created is skipped rather than
        /// built.
        /// </summary>
        internal void OnExternalDocumentFinalized(DocumentHandle documentHandle)
        {
            if (globalTable != null)
            {
                globalTable.wujxft(documentHandle);
            }
            if (formTable != null)
            {
                formTable.xpmosi(documentHandle);
            }
        }

        /// <summary>
        /// Flushes the font table only if one was ever created. It then prepares the catalog and
        /// irefTable, and adds a catalog entry holding a new pwwell if the catalog lacks that key.
        /// </summary>
        internal override void ysglmh()
        {
            pwweqb table = fontTable;
            if (table != null)
            {
                table.ivjluj();
            }
            this.Catalog.ysglmh();
            irefTable.wriqqs();
            irefTable.wriqqt();
            if (!((pwwelc)this.Catalog).ytejvy.ContainsKey(pwweyr.bddbwd("", 61989)))
            {
                ((pwwelc)this.Catalog).ytejvy.lgcrnd(pwweyr.bddbwd("", 61989), new pwwell(this));
            }
        }

        internal bool CanModify => pwweyq.fcnweh(1) != 0;

        /// <summary>
        /// Read once from trailer and cached, so a later change to trailer is not reflected here.
        /// </summary>
        internal pwwepm Catalog
        {
            get
            {
                pwwepm result;
                if ((result = catalog) == null)
                {
                    result = (catalog = trailer.nauqsv);
                }
                return result;
            }
        }

        internal bool IsFrozen => pwweyq.fcnweh(0) != 0;

        internal pwwepv ImageTable
        {
            get
            {
                pwwepv result;
                if ((result = imageTable) == null)
                {
                    result = (imageTable = new pwwepv(this));
                }
                return result;
            }
        }

        internal pwweqb FontTable
        {
            get
            {
                pwweqb result;
                if ((result = fontTable) == null)
                {
                    result = (fontTable = new pwweqb(this));
                }
                return result;
            }
        }

        internal pwweqd FormTable
        {
            get
            {
                pwweqd result;
                if ((result = formTable) == null)
                {
                    result = (formTable = new pwweqd(this));
                }
                return result;
            }
        }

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

        internal pwweqj ExtGStateTable
        {
            get
            {
                if (extGStateTable == null)
                {
                    extGStateTable = new pwweqj(this);
                }
                return extGStateTable;
            }
        }

        /// <summary>
        /// Creates the table on first use in each thread. Other threads keep their own separate
        /// instance.
        /// </summary>
        internal static pwweoa GlobalTable
        {
            get
            {
                pwweoa result = globalTable;
                if (result == null)
                {
                    result = new pwweoa();
                    globalTable = result;
                }
                return result;
            }
        }

        public void AddEmbeddedFile(string fileName, string path)
        {
            // Opens the file with a mode taken from fcnweh and forwards the open stream to the
            // stream overload.
            FileStream fileStream = new FileStream(path, (FileMode)pwweyq.fcnweh(6));
            AddEmbeddedFile(fileName, fileStream);
        }

        public void AddEmbeddedFile(string fileName, Stream stream)
        {
            this.Catalog.ttyfxt.otyaxz.fsrksd(fileName, stream);
        }

        public void AddEmbeddedFile(string fileName, int size, pwweqm source)
        {
            this.Catalog.ttyfxt.otyaxz.fsrksd(fileName, size, source);
        }

        public pwwely AddPage()
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(pwwejb.kecldy);
            }
            return this.Catalog.otyaxz.zgt();
        }

        public pwwely AddPage(pwwely page)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(pwwejb.kecldy);
            }
            return this.Catalog.otyaxz.nrndqj(page);
        }

        /// <summary>
        /// Returns the result of SecuritySettings.hyhjkq, which can also fill message with the
        /// reason saving is refused.
        /// </summary>
        public bool CanSave(ref string message)
        {
            return pwweyq.fcnweh(0) != (this.SecuritySettings.hyhjkq(ref message) ? 1 : 0);
        }

        /// <summary>
        /// Does nothing when no output stream was given. The writer is released by lmrvuc even if
        /// DoSave throws.
        /// </summary>
        public void Close()
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(pwwejb.kecldy);
            }
            if (outStream != null)
            {
                pwwenc securityHandler = null;
                if ((int)this.SecuritySettings.pdssfl != 0)
                {
                    securityHandler = this.SecuritySettings.pdssfl;
                }
                pwwenr writer = new pwwenr(outStream, securityHandler, default(pwwenh));
                try
                {
                    DoSave(writer);
                }
                finally
                {
                    writer.lmrvuc();
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// When AcroForm is null, the lifted comparison with null is false, so the loop does not
        /// run. Otherwise it sets msesnc on every item of xguxeq.
        /// </summary>
        public void Flatten()
        {
            for (int index = 0; index < this.AcroForm?.xguxeq.gptlcq; index++)
            {
                AcroForm.xguxeq[index].msesnc = true;
            }
        }

        public pwwely InsertPage(int index)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(pwwejb.kecldy);
            }
            return this.Catalog.otyaxz.nrndqi(index);
        }

        public pwwely InsertPage(int index, pwwely page)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(pwwejb.kecldy);
            }
            return this.Catalog.otyaxz.nrndqi(index, page);
        }

        public void Save(Stream stream)
        {
            Save(stream, pwweyq.fcnweh(0) != 0);
        }

        /// <summary>
        /// The check order is CanModify first, then CanSave, whose message becomes the pwweiz text.
        /// A handler is passed to the writer only when the settings' pdssfl converts to a non-zero
        /// value.
        /// </summary>
        public void Save(Stream stream, bool closeStream)
        {
            if (!this.CanModify)
            {
                throw new InvalidOperationException(pwwejb.kecldy);
            }
            string message = string.Empty;
            if (!CanSave(ref message))
            {
                throw new pwweiz(message);
            }
            pwwenc securityHandler = null;
            if ((int)this.SecuritySettings.pdssfl != 0)
            {
                securityHandler = this.SecuritySettings.pdssfl;
            }
            pwwenr writer = null;
            try
            {
                writer = new pwwenr(stream, securityHandler, default(pwwenh));
                DoSave(writer);
            }
            finally
            {
                // With closeStream false, a stream that is readable and seekable has Position
                // reset. A stream that is not both is left where writing ended.
                if (stream != null)
                {
                    if (closeStream)
                    {
                        stream.Close();
                    }
                    else if (stream.CanRead && stream.CanSeek)
                    {
                        stream.Position = pwweyq.fcnweh(0);
                    }
                }
                if (writer != null)
                {
                    writer.lmrvtz(closeStream);
                }
            }
        }

        /// <summary>
        /// Returns the same Catalog.otyaxz object that AddPage and InsertPage use.
        /// </summary>
        public pwwerm AcroForm
        {
            get
            {
                return this.Catalog.otyaxz;
            }
        }

        public pwwekz CustomValues
        {
            get
            {
                pwwekz result;
                if ((result = customValues) == null)
                {
                    result = (customValues = pwwekz.fqtkrx(((pwwelc)this.Catalog).ytejvy));
                }
                return result;
            }
            // Only null is accepted. It clears the custom entries from the catalog dictionary and
            // drops the cache, so the next get rebuilds from the catalog.
            set
            {
                if (value != null)
                {
                    throw new ArgumentException(pwweyr.bddbwd("", 59112));
                }
                pwwekz.zfm(((pwwelc)this.Catalog).ytejvy);
                customValues = null;
            }
        }

        public pwwetu Events
        {
            get
            {
                pwwetu result;
                if ((result = events) == null)
                {
                    result = (events = new pwwetu());
                }
                return result;
            }
        }

        public long FileSize => fileSize;

        public string FullPath => fullPath;

        public Guid Guid => guid;

        /// <summary>
        /// Like Catalog, this is read from trailer.nauqsv on first access and then cached.
        /// </summary>
        public pwwele Info
        {
            get
            {
                pwwele result;
                if ((result = info) == null)
                {
                    result = (info = trailer.nauqsv);
                }
                return result;
            }
        }

        public pweql_Placeholder_Guard_Removed Options_Unused_Guard_Removed => null;
    }
}
