using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a PDF document.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("(Name={Name})")]
    sealed class seyuuw : seyuvn, System.IDisposable
    {
        /// <summary>
        /// The identifier (just a simple sequence number) to create unique name.
        /// </summary>
        static int nameCounter;

        /// <summary>
        /// Serializers.
        /// </summary>
        [System.ThreadStatic]
        static seyuxt serializers;

        /// <summary>
        /// Document logic.
        /// </summary>
        seyuzf documentLogic;

        /// <summary>
        /// The stamper.
        /// </summary>
        seyuus stamper;

        /// <summary>
        /// The viewer preferences.
        /// </summary>
        seyvdn viewerPreferences;

        /// <summary>
        /// The bookmarks.
        /// </summary>
        seyuzo bookmarks;

        /// <summary>
        /// The names.
        /// </summary>
        seyuzu names;

        /// <summary>
        /// The outlines.
        /// </summary>
        seyuzw outlines;

        /// <summary>
        /// The audit entry.
        /// </summary>
        ahjles auditEntry;

        /// <summary>
        /// The XFA form.
        /// </summary>
        seyvac xfaForm;

        /// <summary>
        /// The open mode.
        /// </summary>
        seyuux openMode;

        /// <summary>
        /// The viewer form fields.
        /// </summary>
        seyvae formFields;

        /// <summary>
        /// The linearization data.
        /// </summary>
        seyuuy linearization;

        /// <summary>
        /// The first loaded document.
        /// </summary>
        seyuvs firstDocument;

        /// <summary>
        /// The document info.
        /// </summary>
        seyuuz documentInfo;

        /// <summary>
        /// The user object.
        /// </summary>
        object tag;

        /// <summary>
        /// The creation time.
        /// </summary>
        internal System.DateTime vuprmn = System.DateTime.Now;

        /// <summary>
        /// The timestamp.
        /// </summary>
        internal long vuprmo;

        /// <summary>
        /// The creation helper.
        /// </summary>
        internal seyuzk vuprmq;

        /// <summary>
        /// The reader.
        /// </summary>
        internal seyuxd vuprmr;

        /// <summary>
        /// The reader state.
        /// </summary>
        internal seyuwz vuprms;

        /// <summary>
        /// The source document.
        /// </summary>
        internal System.IO.Stream vuprmt;

        /// <summary>
        /// The document context.
        /// </summary>
        internal seyuwu vuprmu;

        /// <summary>
        /// The state flags.
        /// </summary>
        internal seyutz vuprmv;

        /// <summary>
        /// The catalog.
        /// </summary>
        internal seyvat vuprmw;

        /// <summary>
        /// The SyncRoot object.
        /// </summary>
        internal object vuprmx;

        /// <summary>
        /// The compression level.
        /// </summary>
        internal int vuprmy;

        /// <summary>
        /// The catalog.
        /// </summary>
        internal seyvak vuprmz;

        /// <summary>
        /// The save for presentation.
        /// </summary>
        readonly bool saveForPresentation;

        /// <summary>
        /// True if for presentation.
        /// </summary>
        internal bool gmsiup
        {
            get { return this.saveForPresentation; }
        }

        /// <summary>
        /// The unique id of this document.
        /// </summary>
        System.Guid documentId = System.Guid.NewGuid();

        /// <summary>
        /// The name for the shared document information.
        /// </summary>
        string name = CreateUniqueName();

        /// <summary>
        /// The relative path.
        /// </summary>
        internal string vuprmp = string.Empty;
        /// <summary>
        /// Creates a document for a reader.
        /// </summary>
        internal seyuuw(seyuxd reader, bool forPresentation)
        {
            this.vuprmv = (seyutz)seyvvw.vgnykc(6);
            this.vuprmq = new seyuzk(this);
            this.vuprmr = reader;
            this.vuprmu = new seyuwu(this);
            this.saveForPresentation = forPresentation;
        }
        /// <summary>
        /// 	Generic factory for an empty document.
        /// </summary>
        /// <param name="forPresentation">True to enable save for presentation, forcing the content stream to be stored
        /// as uncompressed.</param>
        public seyuuw(bool forPresentation)
        {
            this.vuprmv = (seyutz)seyvvw.vgnykc(1);
            this.vuprmy = seyvvw.vgnykc(75);
            this.CreateCoreObjects();

            gmsivf.avuryl = this.vuprmn;

            this.vuprmu = new seyuwu(this);

            this.saveForPresentation = forPresentation;
        }

        /// <summary>
        /// 	Factory for an existing PDF file.
        /// </summary>
        /// <param name="fileName">The file name of an existing PDF file.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="fileName" /> is an empty string (""), contains only
        /// white space, or contains one or more invalid characters, or
        /// <paramref name="fileName" /> refers to a nonexistent device.
        /// </exception>
        /// <exception cref="System.IO.IOException">
        /// <paramref name="fileName" /> refers to a file or directory that cannot be
        /// found.
        /// </exception>
        /// <exception cref="System.NotSupportedException">
        /// <paramref name="fileName" /> refers to a non-file device, such as
        /// "con:", "com1:", "lpt1:", etc.
        /// </exception>
        public seyuuw(string fileName, bool forPresentation)
        {
            this.vuprmv = (seyutz)seyvvw.vgnykc(1);
            this.vuprmy = seyvvw.vgnykc(75);
            this.CreateCoreObjects();

            gmsivf.avuryl = this.vuprmn;

            this.vuprmt = new System.IO.FileStream(fileName, System.IO.FileMode.Open);
            this.vuprmu = new seyuwu(this);

            this.saveForPresentation = forPresentation;
        }

        /// <summary>
        /// 	Factory for an existing PDF file.
        /// </summary>
        /// <param name="stream">The stream for an existing PDF file.</param>
        public seyuuw(System.IO.Stream stream, bool forPresentation)
        {
            this.vuprmv = (seyutz)seyvvw.vgnykc(1);
            this.CreateCoreObjects();

            gmsivf.avuryl = this.vuprmn;

            this.vuprmt = stream;
            this.vuprmu = new seyuwu(this);
            this.saveForPresentation = forPresentation;
        }

        /// <summary>
        /// 	Releases all resources used by the root objects.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to
        /// release only unmanaged resources.</param>
        void Dispose(bool disposing)
        {
            if (this.vuprmv != (seyutz)seyvvw.vgnykc(1692))
            {
                if (disposing && this.vuprmt != null)
                {
                    this.vuprmt.Dispose();
                }
            }
            this.vuprmv = (seyutz)seyvvw.vgnykc(1692);
        }

        /// <summary>
        /// 	Writes the document with the given processor.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">Some objects are invalid for serialization.</exception>
        void WriteDocument(seyuxk processor)
        {
            seyuvs first = this.gmsivp;
            if (first == null || first.vnphub == 0)
            {
                if (this.vuprmt != null)
                {
                    throw new System.InvalidOperationException(seyvvz.vgnykm("", 58602));
                }
                throw new System.InvalidOperationException(seyvvz.vgnykm("", 60099));
            }

            try
            {
                string originalUserPassword = null;
                string originalOwnerPassword = null;
                if (this.vuprmw.banoje[seyvvz.vgnykm("", 62470)] is seyvak)
                {
                    originalUserPassword = this.gmsivq.vuproq;
                    originalOwnerPassword = this.gmsivq.vupror;
                }

                object currentCatalog = this.vuprmw;
                if (currentCatalog is seyuzj)
                {
                    this.vuprmw = new seyvat((seyuzj)currentCatalog, this.vuprmu.abxdef);
                }

                this.vuprmw.sgupje();
                bool encrypted = (int)this.vuprmu.abxdeg != seyvvw.vgnykc(0);

                if (encrypted)
                {
                    var seqDocument = this.vuprmu.abxdef;

                    if (seqDocument.srkkqz == null)
                        this.vuprmq.brkofh(seqDocument);

                    this.vuprmw.banoje[seyvvz.vgnykm("", 62470)] = (seyuvc)this.vuprmu.abxdef.srkkqz;
                    this.vuprmu.abxdef.fiwecu = originalOwnerPassword;
                    this.vuprmu.abxdef.fiwect = originalUserPassword;
                }
                else
                {
                    this.vuprmw.banoje.Remove(seyvvz.vgnykm("", 62470));
                }

                // serialize to the destination stream
                this.yiokgs();
                if (encrypted)
                {
                    this.vuprmu.abxdef.bumyzi();
                    processor.hhkxkp = this.vuprmu.abxdef;
                }
                processor.gvucvf(this);

                seyvak[] pending = this.vuprmq.vwtwrd;
                int count = pending.Length;
                for (int idx = seyvvw.vgnykc(0); idx < count; idx += seyvvw.vgnykc(1))
                {
                    seyvak item = pending[idx];
                    item.weqdcj = processor.hhkxkt;
                    item.weqdck.yiokgr(processor);
                }
                int position = processor.hhkxkt;
                this.vuprmq.brkoff(processor);
                processor.gvucvg(seyvvz.vgnykm("", 60842));
                this.vuprmw.banoje.ttariz(seyvvz.vgnykm("", 60876), count + seyvvw.vgnykc(1));
                this.vuprmw.yiokgr(processor);
                processor.gvucve(this, position);
            }
            finally
            {
                if (processor != null)
                {
                    processor.hhkxkq.Flush();
                }
            }
        }

        /// <summary>
        /// 	Creates the names, form, catalog and creation helper.
        /// </summary>
        void CreateCoreObjects()
        {
            this.names = new seyuzu(this);
            this.xfaForm = new seyvac(this);
            this.vuprmw = new seyvat(this);
            this.vuprmq = new seyuzk(this);
            this.vuprmw.sgupje();
        }

        /// <summary>
        /// Gets a strongly unique name to identify a shared document.
        /// </summary>
        /// <returns>Identifier built from a sequence number.</returns>
        static string CreateUniqueName()
        {
            string fmt = seyvvz.vgnykm("", 63334);
            int num = nameCounter;
            nameCounter = num + seyvvw.vgnykc(1);
            return string.Format(fmt, num);
        }

        /// <summary>
        /// Gets or sets the name of the document.
        /// </summary>
        string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Creates an exception due to a check error.
        /// </summary>
        /// <returns>An exception instance.</returns>
        internal System.Exception jbales()
        {
            return new System.InvalidOperationException(seyvvz.vgnykm("", 59485));
        }

        /// <summary>
        /// Gets a value indicating whether a catalog value compares at or after the given string.
        /// </summary>
        /// <param name="value">The string to compare with.</param>
        /// <returns>True if the catalog value is not ordered before the string.</returns>
        internal bool jbalet(string value)
        {
#pragma warning disable CA1307 // Specify StringComparison
            return string.Compare(gmsiur.oaevxt, value) >= seyvvw.vgnykc(0);
#pragma warning restore CA1307 // Specify StringComparison
        }

        /// <summary>
        /// 	Passes an audit entry to the serializers and outlines.
        /// </summary>
        internal void jbaleu(seyuuw.ahjles entry)
        {
            if (serializers != null)
            {
                serializers.ogfwcs(entry);
            }
            if (this.outlines != null)
            {
                this.outlines.ujpriq(entry);
            }
        }

        /// <summary>
        /// 	Prepares the catalog for serialization.
        /// </summary>
        internal override void yiokgs()
        {
            // take care of the name tree
            if (this.names != null)
            {
                this.names.jytyeo();
            }
            gmsiur.yiokgs();
            this.vuprmq.brkofc();
            this.vuprmq.brkofe();
            if (!gmsiur.banoje.ContainsKey(seyvvz.vgnykm("", 57360)))
            {
                gmsiur.banoje.ttarjf(seyvvz.vgnykm("", 57360), new seyuve(this));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the document is usable.
        /// </summary>
        internal bool gmsiuq
        {
            get { return seyvvw.vgnykc(1) != 0; }
        }

        /// <summary>
        /// Gets logic for catalog-level features.
        /// </summary>
        /// <value>The document logic.</value>
        internal seyuzf gmsiur
        {
            get { return this.documentLogic ?? (this.documentLogic = this.vuprmw.kureeq); }
        }

        /// <summary>
        /// Gets a value indicating if the document metadata were changed.
        /// </summary>
        /// <value>True if the document metadata were changed.</value>
        internal bool gmsius
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets logic for documents' bookmarks.
        /// </summary>
        /// <value>The document logic.</value>
        internal seyuzo gmsiut
        {
            get { return this.bookmarks ?? (this.bookmarks = new seyuzo(this)); }
        }

        /// <summary>
        /// Gets logic for names.
        /// </summary>
        /// <value>The document logic.</value>
        internal seyuzu gmsiuu
        {
            get { return this.names ?? (this.names = new seyuzu(this)); }
        }

        /// <summary>
        /// Gets logic for outlines.
        /// </summary>
        /// <value>The collection of bookmarks.</value>
        internal seyuzw gmsiuv
        {
            get { return this.outlines ?? (this.outlines = new seyuzw(this)); }
        }

        /// <summary>
        /// Gets access to the audit entry.
        /// </summary>
        /// <value>The audit object for this document.</value>
        internal ahjles gmsiuw
        {
            get
            {
                if (this.auditEntry == (ahjles)null)
                {
                    this.auditEntry = new ahjles(this);
                }

                return this.auditEntry;
            }
        }

        /// <summary>
        /// Gets the XFA logic.
        /// </summary>
        /// <value>The form.</value>
        internal seyvac gmsiux
        {
            get { return this.xfaForm ?? (this.xfaForm = new seyvac(this)); }
        }

        /// <summary>
        /// Gets the serializer bag.
        /// </summary>
        /// <value>The bag.</value>
        internal static seyuxt gmsiuy
        {
            get
            {
                seyuxt serializer = serializers;
                if (serializer == null)
                {
                    serializer = new seyuxt();
                    serializers = serializer;
                }
                return serializer;
            }
        }

        /// <summary>
        /// 	Serializes the linked object to the specified physical file.
        /// </summary>
        /// <param name="linkName">The name of the link.</param>
        /// <param name="fileName">The name of the new file.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ArgumentException"><paramref name="fileName" /> is empty or one
        /// or more invalid characters, or <paramref name="fileName" /> refers to a nonexistent device.</exception>
        /// <exception cref="System.IO.IOException"><paramref name="fileName" /> refers to a file or
        /// directory that cannot be found.</exception>
        /// <exception cref="System.NotSupportedException"><paramref name="fileName" /> refers to a
        /// non-file device, such as "con:", "com1:", "lpt1:", etc.</exception>
        public void jbalev(string linkName, string fileName)
        {
            System.IO.FileStream fss = new System.IO.FileStream(fileName, System.IO.FileMode.Create);

            this.jbalew(linkName, fss);
        }

        /// <summary>
        /// 	Serializes the linked object to the specified stream.
        /// </summary>
        /// <param name="linkName">The object name to use in an event, or null to suppress the firing of an event.</param>
        /// <param name="stream">An existing stream.</param>
        public void jbalew(string linkName, System.IO.Stream stream)
        {
            this.gmsivg.dwgtgk.oaevxr.kchihk(linkName, stream);
        }

        /// <summary>
        /// 	Subscribes to an event.
        /// </summary>
        /// <param name="linkName">The object name to use in an event, or null to suppress the firing of an event.</param>
        /// <param name="level">The degree of "not to fire a named event".</param>
        /// <param name="callback">The callback class.</param>
        public void jbalex(string linkName, int level, seyvaf callback)
        {
            this.gmsivg.dwgtgk.oaevxr.kchihl(linkName, level, callback);
        }

        /// <summary>
        /// 	Gets the document-level JavaScript from the catalog.
        /// </summary>
        /// <returns>An entry, if found; or else "null".</returns>
        /// <exception cref="System.InvalidOperationException">The document does not support scripts.</exception>
        public seyuvr jbaley()
        {
            if (!this.gmsiuq)
            {
                throw new System.InvalidOperationException(seyusu.xwlrkk);
            }
            return this.gmsiur.oaevxs.ctvldi();
        }

        /// <summary>
        /// 	Sets the document-level JavaScript into the catalog.
        /// </summary>
        /// <param name="script">The replacement.</param>
        /// <returns>The replaced value.</returns>
        /// <exception cref="System.InvalidOperationException">The document does not support scripts.</exception>
        public seyuvr jbalez(seyuvr script)
        {
            if (!this.gmsiuq)
            {
                throw new System.InvalidOperationException(seyusu.xwlrkk);
            }
            return this.gmsiur.oaevxs.ctvldj(script);
        }

        /// <summary>
        /// 	Gets a value indicating if an identifier is a valid name for an object.
        /// </summary>
        /// <param name="identifier">The identifier to verify.</param>
        /// <returns>True if the identifier can be a valid name.</returns>
        public bool jbalfa(ref string identifier)
        {
            if (!gmsivr.ktxbpe(ref identifier))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// 	Saves the document back to its source stream, if there is one.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The source document is invalid.</exception>
        public void jbalfb()
        {
            if (!this.gmsiuq)
            {
                throw new System.InvalidOperationException(seyusu.xwlrkk);
            }
            if (this.vuprmt != null)
            {
                seyuwv refDocument = null;
                if ((int)this.gmsivr.abxdeg != seyvvw.vgnykc(0))
                {
                    refDocument = this.gmsivr.abxdef;
                }

                seyuxk savedProcessor = new seyuxk(this.vuprmt, refDocument, default(seyuxa));

                try
                {
                    this.WriteDocument(savedProcessor);
                }
                finally
                {
                    savedProcessor.gvucui();
                }
            }
        }

        /// <summary>
        /// 	Releases all resources used by the root objects.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(seyvvw.vgnykc(1) != 0);
        }

        /// <summary>
        /// Restores all active scripts
        /// </summary>
        public void jbalfc()
        {
            for (int idx = seyvvw.vgnykc(0); this.gmsiuz != null && idx < this.gmsiuz.wbiocj.jqwpqx; idx += seyvvw.vgnykc(1))
            {
                seyvbe jsScript = this.gmsiuz.wbiocj[idx];
                jsScript.qbciiv = seyvvw.vgnykc(1) != 0;
            }
        }

        /// <summary>
        /// Gets an opaque action object of the specified type.
        /// </summary>
        /// <param name="actionType">The open action type to find.</param>
        /// <returns>An opaque object, or "null".</returns>
        public seyuvr jbalfd(int actionType)
        {
            if (!this.gmsiuq)
            {
                throw new System.InvalidOperationException(seyusu.xwlrkk);
            }
            return this.gmsiur.oaevxs.ctvldk(actionType);
        }

        /// <summary>
        /// Sets an action object of the specified type and trigger.
        /// </summary>
        /// <param name="actionType">The open action type.</param>
        /// <param name="action">The value to set.</param>
        /// <returns>The new action object, or "null".</returns>
        /// <exception cref="System.InvalidOperationException">The document does not support open action.</exception>
        public seyuvr jbalfe(int actionType, seyuvr action)
        {
            if (!this.gmsiuq)
            {
                throw new System.InvalidOperationException(seyusu.xwlrkk);
            }
            return this.gmsiur.oaevxs.ctvldl(actionType, action);
        }

        /// <summary>
        /// 	Serializes the document to the specified stream.
        /// </summary>
        /// <param name="stream">An existing stream.</param>
        /// <exception cref="System.InvalidOperationException">Some objects are invalid for serialization.</exception>
        public void jbalff(System.IO.Stream stream)
        {
            this.jbalfg(stream, seyvvw.vgnykc(0) != 0);
        }

        /// <summary>
        /// 	Serializes the document to the specified stream.
        /// </summary>
        /// <param name="stream">An existing stream.</param>
        /// <param name="closeStream">True to close the stream; false otherwise.</param>
        /// <exception cref="System.InvalidOperationException">Some objects are invalid for serialization.</exception>
        public void jbalfg(System.IO.Stream stream, bool closeStream)
        {
            if (!this.gmsiuq)
            {
                throw new System.InvalidOperationException(seyusu.xwlrkk);
            }
            string filename = string.Empty;
            if (!this.jbalfa(ref filename))
            {
                throw new seyuss(filename);
            }
            seyuwv refDocument = null;
            if ((int)this.gmsivr.abxdeg != seyvvw.vgnykc(0))
            {
                refDocument = this.gmsivr.abxdef;
            }

            seyuxk processor = null;
            try
            {
                // create the processor
                processor = new seyuxk(stream, refDocument, default(seyuxa));
                // write the document
                this.WriteDocument(processor);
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
                        stream.Position = seyvvw.vgnykc(0);
                    }
                }
                if (processor != null)
                {
                    processor.gvucuj(closeStream);
                }
            }
        }

        /// <summary>
        /// 	Gets the collection of pages.
        /// </summary>
        /// <value>The array of pages.</value>
        public seyvbf gmsiuz
        {
            get { return gmsiur.oaevxp; }
        }

        /// <summary>
        /// 	Gets or sets logic to read and serialize metadata.
        /// </summary>
        /// <value>The object glue.</value>
        public seyuus gmsiva
        {
            get
            {
                if (this.stamper == null)
                {
                    this.stamper = seyuus.hdebgv(this.gmsiur.banoje);
                }

                return this.stamper;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentException(seyvvz.vgnykm("", 59219));
                }
                seyuus.hdebgw(this.gmsiur.banoje);
                this.stamper = null;
            }
        }

        /// <summary>
        /// 	Gets logic to read and replace viewer options.
        /// </summary>
        /// <value>The viewer glue.</value>
        public seyvdn gmsivb
        {
            get { return this.viewerPreferences ?? (this.viewerPreferences = new seyvdn()); }
        }

        /// <summary>
        /// 	Gets the document timestamp.
        /// </summary>
        /// <value>The document timestamp.</value>
        public long gmsivc
        {
            get { return this.vuprmo; }
        }

        /// <summary>
        /// 	Gets the relative path to the document.
        /// </summary>
        /// <value>The relative path.</value>
        public string gmsivd
        {
            get { return this.vuprmp; }
        }

        /// <summary>
        /// 	Gets a unique identifier for this document.
        /// </summary>
        /// <value>The document identifier.</value>
        public System.Guid gmsive
        {
            get { return this.documentId; }
        }

        /// <summary>
        /// 	Gets object open mode.
        /// </summary>
        /// <value>The access mode.</value>
        public seyuux gmsivf
        {
            get { return this.openMode ?? (this.openMode = this.vuprmw.kureep); }
        }

        /// <summary>
        /// 	Gets logic to read and replace external data.
        /// </summary>
        /// <value>The XFA object.</value>
        public seyvae gmsivg
        {
            get { return this.formFields ?? (this.formFields = new seyvae(this)); }
        }

        /// <summary>
        /// 	Gets a value indicating whether this document must check visibility constraints.
        /// </summary>
        /// <value>True if this document must check visibility constraints; False if this document
        /// must not check visibility constraints.</value>
        public bool gmsivh
        {
            get { return (this.vuprmv & (seyutz)seyvvw.vgnykc(6)) != (seyutz)seyvvw.vgnykc(0); }
        }

        /// <summary>
        /// 	Gets a value indicating whether this document is a linearized PDF.
        /// </summary>
        /// <value>True if linearize PDF; False if not linearized.</value>
        public bool gmsivi
        {
            get { return this.vuprms != (seyuwz)seyvvw.vgnykc(0); }
        }

        /// <summary>
        /// 	Gets or sets the creator for a linearized PDF.
        /// </summary>
        /// <value>The PDF linerizer.</value>
        public string gmsivj
        {
            get { return this.gmsiur.oaevxq; }
            set { this.gmsiur.oaevxq = value; }
        }

        /// <summary>
        /// 	Gets linearized data.
        /// </summary>
        /// <value>Fields in the first page.</value>
        public seyuuy gmsivk
        {
            get { return this.linearization ?? (this.linearization = new seyuuy(this)); }
        }

        /// <summary>
        /// 	Gets experimental logic.
        /// </summary>
        /// <value>The logic.</value>
        public seyuvq gmsivl
        {
            get { return this.gmsiur.oaevxl; }
        }

        /// <summary>
        /// 	Gets a number taken from the first document or from the catalog.
        /// </summary>
        /// <value>The number.</value>
        public int gmsivm
        {
            get
            {
                if (this.gmsiuq)
                {
                    return this.gmsivp.vnphub;
                }
                return ((seyuuv)this.gmsiur.banoje.ttarin(seyvvz.vgnykm("", 58721))).banoje.ttarii(seyvvz.vgnykm("", 62034));
            }
        }

        /// <summary>
        /// 	Gets or sets rules to convert imported content.
        /// </summary>
        /// <value>The content converter.</value>
        /// <exception cref="System.InvalidOperationException">The document is read-only.</exception>
        public seyuug gmsivn
        {
            get { return this.gmsiur.oaevxm; }
            set
            {
                if (!this.gmsiuq)
                {
                    throw new System.InvalidOperationException(seyusu.xwlrkk);
                }
                this.gmsiur.oaevxm = value;
            }
        }

        /// <summary>
        /// 	Gets or sets logic to convert new content.
        /// </summary>
        /// <value>The content factory.</value>
        /// <exception cref="System.InvalidOperationException">The document is read-only.</exception>
        public seyuuh gmsivo
        {
            get { return this.gmsiur.oaevxn; }
            set
            {
                if (!this.gmsiuq)
                {
                    throw new System.InvalidOperationException(seyusu.xwlrkk);
                }
                this.gmsiur.oaevxn = value;
            }
        }

        /// <summary>
        /// 	Gets the first document in the merge chain.
        /// </summary>
        /// <value>The parent document.</value>
        public seyuvs gmsivp
        {
            get { return this.firstDocument ?? (this.firstDocument = this.gmsiur.oaevxs); }
        }

        /// <summary>
        /// 	Gets the encryption data.
        /// </summary>
        /// <value>The data.</value>
        public seyuwv gmsivq
        {
            get { return this.vuprmw.kureer; }
        }

        /// <summary>
        /// 	Gets a serialization helper.
        /// </summary>
        /// <value>The helper.</value>
        public seyuwu gmsivr
        {
            get { return this.vuprmu; }
        }

        /// <summary>
        /// 	Gets the document information.
        /// </summary>
        /// <value>The information.</value>
        public seyuuz gmsivs
        {
            get { return this.documentInfo ?? (this.documentInfo = new seyuuz(this)); }
        }

        /// <summary>
        /// Gets or sets a value associated with custom information.
        /// </summary>
        public object Tag
        {
            get { return this.tag; }
            set { this.tag = value; }
        }

        /// <summary>
        /// Gets or sets the general compression level for supporting portions.
        /// </summary>
        public int gmsivt
        {
            get { return this.vuprmy; }
            set
            {
                if (!this.gmsiuq)
                {
                    throw new System.InvalidOperationException(seyusu.xwlrkk);
                }
                if (value < seyvvw.vgnykc(73) || value > seyvvw.vgnykc(76))
                {
                    throw new System.ArgumentException(seyusu.xwlrke, seyvvz.vgnykm("", 61115));
                }
                this.vuprmy = value;
            }
        }

        /// <summary>
        /// 	Gets logic to manage file attachement.
        /// </summary>
        /// <value>The attachement logic.</value>
        public seyuwc gmsivu
        {
            get { return this.gmsiur.oaevxo; }
        }

        /// <summary>
        /// 	Serializes the document to the specified physical file.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.ArgumentException"><paramref name="fileName" /> is empty or contains
        /// one or more invalid characters or
        /// <paramref name="fileName" /> refers to a nonexistent device.</exception>
        /// <exception cref="System.IO.IOException"><paramref name="fileName" /> refers to a file or directory that cannot be found.</exception>
        /// <exception cref="System.NotSupportedException"><paramref name="fileName" /> refers to a
        /// non-file device, such as "CON:", "COM1:", "LPT1:", etc.</exception>
        public void jbalfh(string fileName)
        {
            if (!this.gmsiuq)
            {
                throw new System.InvalidOperationException(seyusu.xwlrkk);
            }
            System.IO.Stream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
            try
            {
                // serialize the file
                this.jbalff(stream);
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
        /// Wrapper of the WeakReference class with attempt to expose the target as a weak object.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("(ID={ID}, alive={IsAlive})")]
        internal class ahjles
        {
            /// <summary>
            /// The weak reference on the target.
            /// </summary>
            readonly System.WeakReference reference;

            /// <summary>
            /// The string identifier for the target. The string identifier
            /// is unique regardless target's liveness.
            /// </summary>
            public string nbsdhq;

            /// <summary>
            /// Initializes a new instance of the instance using a given item.
            /// </summary>
            /// <param name="document">The item. Other fields return values describing
            /// this item.</param>
            public ahjles(seyuuw document)
            {
                reference = new System.WeakReference(document);
                nbsdhq = document.documentId.ToString(seyvvz.vgnykm("", 59060)).ToUpper();
            }

            /// <summary>
            /// Gets a value indicating whether the target is alive.
            /// </summary>
            /// <value>True if alive.</value>
            public bool pqmhmg
            {
                get { return reference.IsAlive; }
            }

            /// <summary>
            /// Gets the target as a strong referenced object when alive.
            /// </summary>
            /// <value>Strong target.</value>
            public seyuuw pqmhmh
            {
                get
                {
                    return reference.Target as seyuuw;
                }
            }
            /// <summary>
            /// Compares content.
            /// </summary>
            /// <param name="left">Some object.</param>
            /// <param name="right">Another object.</param>
            /// <returns>True if different; False otherwise.</returns>
            public static bool operator !=(ahjles left, ahjles right)
            {
                return (left == right) == (seyvvw.vgnykc(0) != 0);
            }

            /// <summary>
            /// Compares content.
            /// </summary>
            /// <param name="left">A left object.</param>
            /// <param name="right">A right object.</param>
            /// <returns>True if same content; False otherwise.</returns>
            public static bool operator ==(ahjles left, ahjles right)
            {
                if ((object)left == null)
                {
                    return (object)right == null;
                }
                return left.Equals(right);
            }

            /// <summary>
            /// Determines whether the specified Object is equal to this instance.
            /// </summary>
            /// <param name="obj">The object to compare with this instance.</param>
            /// <returns>true if obj is the same instance or if it is equal to this instance; otherwise, false.</returns>
            public override bool Equals(object obj)
            {
                ahjles id = obj as ahjles;
                if ((object)id != null)
                {
                    return nbsdhq == id.nbsdhq;
                }
                return seyvvw.vgnykc(0) != 0;
            }

            /// <summary>
            /// Gets a hash code used to acknowledge whether an object has changed.
            /// </summary>
            /// <returns>Code in integer.</returns>
            public override int GetHashCode()
            {
                return nbsdhq.GetHashCode();
            }
        }
    }
}
