/*
 * Writes a modified copy of a PDF document that an lvmtgh reader holds to an output stream. It
 * works either as a full rewrite with renumbered objects or, when append is set, by first copying
 * the original bytes and later writing only objects marked as changed. Callers queue page under
 * and over content (one bhoxgy per page dictionary in rbhygm), annotations and form fields,
 * inserted or replaced pages, actions, layers, embedded files and scripts, and every edit to an
 * existing object should go through gfatqn(lvmtfr) so append mode rewrites it. The
 * gfatqm(Hashtable) close step runs once: it flattens if asked, finishes the form, layer and name
 * data, merges the info and XMP metadata, writes the objects and the closing records, then calls
 * rbhyfm.mukimt(). Object numbers go through xjvcds, which keeps numbers below rbhygt in append
 * mode and hands out new ones otherwise.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Ties one reader (rbhyfm) and its byte source (rbhyfq) to one output; the constructor marks
    /// the reader as taken, so the same reader cannot feed a second instance.
    /// </summary>
    internal class lvmtgv : lvmthf
    {
        /// <summary>
        /// Set near the end of close; a second close call returns at once because of it.
        /// </summary>
        internal bool rbhygk;
        /// <summary>
        /// Source of the reader's bytes; it is opened with avsj and closed with fvgolz, once around
        /// the append copy and once around object writing at close.
        /// </summary>
        internal lvmtho rbhyfq;
        /// <summary>
        /// Object number map for a full rewrite, from reader number to new number, filled lazily by
        /// xjvcds; a zero slot means not yet assigned.
        /// </summary>
        internal lvmtde rbhygl = new lvmtde();
        /// <summary>
        /// Page dictionary to its bhoxgy stamp record; filled by avqy and walked by gfatqn() at
        /// close.
        /// </summary>
        internal Hashtable rbhygm = new Hashtable();
        internal lvmtgh rbhyfm;
        /// <summary>
        /// Reader to the byte source opened for it, only for readers registered with openFile set.
        /// </summary>
        internal Hashtable rbhygn = new Hashtable();
        /// <summary>
        /// Reader to its own number map; a key here means the reader is registered for importing,
        /// and xjvcds and xjvcdr check it first.
        /// </summary>
        internal Hashtable rbhyfx = new Hashtable();
        /// <summary>
        /// Append mode flag; it picks the object-writing path at close and makes gfatqn(lvmtfr)
        /// record changes.
        /// </summary>
        protected internal bool rbhygo;
        protected lvmtbr rbhygp = null;
        /// <summary>
        /// Set when a field annotation is added; gfatqq then limits flattening to fields that
        /// existed before.
        /// </summary>
        protected bool rbhygq;
        /// <summary>
        /// Used as a set (values are null) of keys taken from added field annotations; avqv merges
        /// each one into the form's docunx dictionary.
        /// </summary>
        protected Hashtable rbhyfg = new Hashtable();
        /// <summary>
        /// Asks close to run gfatqq; set through jlobfc.
        /// </summary>
        protected bool rbhygr;
        /// <summary>
        /// Asks close to run FlattenFreeTextAnnotations; set through jlobfd.
        /// </summary>
        protected bool rbhygs;
        /// <summary>
        /// Reader's object count at construction; in append mode, numbers below it keep their
        /// number when written.
        /// </summary>
        protected int rbhygt = 0;
        /// <summary>
        /// In append mode, set of object numbers to rewrite; a value of 1 marks a number.
        /// </summary>
        protected lvmtde rbhygu;
        /// <summary>
        /// Passed to every bhoxgy's resource helper when the record is built.
        /// </summary>
        protected int[] rbhyfl;
        /// <summary>
        /// Stored by ydliro and written into the catalog under docuwg at close.
        /// </summary>
        protected lvmtdt rbhygv;
        /// <summary>
        /// Names of fields picked for partial flattening; an empty table means every field.
        /// </summary>
        protected Hashtable rbhygw = new Hashtable();
        /// <summary>
        /// Bits ORed in through llcopl; if nonzero at close they are written into the form
        /// dictionary under docval.
        /// </summary>
        protected int rbhygx = 0;
        /// <summary>
        /// Set when rbhygz is changed; close then hands rbhygz to the reader and marks the
        /// trailer's docuzs object changed.
        /// </summary>
        protected bool rbhygy = false;
        protected lvmtii rbhygz;
        bool rotateContents;

        /// <summary>
        /// Order matters here: the reader checks come first, append mode copies the original bytes
        /// before anything else is written, and rbhygt is taken last from the reader's object
        /// count.
        /// </summary>
        internal lvmtgv(lvmtgh reader, Stream outputStream, char pdfVersion, bool append) : base(new lvmteq(), outputStream)
        {
            // The reader must report mhaawp, or lvmtbt is thrown.
            if (!reader.mhaawp)
            {
                throw new lvmtbt(lvmxri.dykfqh(286499));
            }

            // A reader already bound (mhaawq set) is refused; it is bound right after this check.
            if (reader.mhaawq)
            {
                throw new lvmsvo(lvmxri.dykfqh(286490));
            }

            reader.mhaawq = true;
            rbhyfm = reader;
            rbhyfq = reader.mhaawo;
            rbhygo = append;
            // Append mode writes the whole original file to the output first, so new and changed
            // objects follow the original bytes.
            if (append)
            {
                // A reader for which mukiob is true cannot be appended to.
                if (reader.mukiob())
                {
                    throw new lvmsvo(lvmxri.dykfqh(286687));
                }

                // rbhykj built here is used at close for the file id and, in append mode,
                // alongside the reader's own encryption entry.
                if (reader.mukinx())
                {
                    rbhykj = new lvmtet(reader.mhaawo);
                }

                rbhylp.pvdaht(true);
                rbhyfq.avsj();
                // Copies in blocks until fvgolz returns zero or less; only the returned count of
                // each block is written.
                byte[] abuffer = new byte[lvmxrj.dykfqh(314)];
                int n;
                while ((n = rbhyfq.fvgolz(abuffer)) > 0)
                {
                    rbhyex.Write(abuffer, 0, n);
                }

                // The source is closed after the copy and reopened at close before objects are
                // read.
                rbhyfq.fvgolz();
                // rbhylq is handed to the trailer writing at the end of close.
                rbhylq = reader.mhaawq;
                reader.mhaawo = true;
            }
            else
            {
                // A version of 0 keeps the reader's version; any other value replaces it.
                if (pdfVersion == 0)
                {
                    wgumfw = reader.mhaawo;
                }
                else
                {
                    wgumfw = pdfVersion;
                }
            }

            vehxrt();
            rbhykh.lrypvm(this);
            if (append)
            {
                // New objects in append mode are numbered from the reader's object count onward,
                // so they don't clash with the copied ones.
                rbhyke.yptwap = reader.mhaawt;
                // The change set exists only in append mode; gfatqn(lvmtfr) and avqz do nothing
                // otherwise.
                rbhygu = new lvmtde();
                // mukiny is checked after mukioa, so when both are true rbhylc ends false; rbhylc
                // picks between the two trailer forms at close.
                if (reader.mukioa())
                {
                    rbhylc = true;
                }

                if (reader.mukiny())
                {
                    rbhylc = false;
                }
            }

            rbhygt = reader.mhaawt;
        }

        /// <summary>
        /// These overrides throw InvalidOperationException, so these operations of the base writer
        /// are refused on this type.
        /// </summary>
        public override lvmted llcopg => throw new System.InvalidOperationException(lvmxri.dykfqh(282733));

        public override lvmted llcoph => throw new System.InvalidOperationException(lvmxri.dykfqh(282669));

        public override int llcopk
        {
            set => throw new System.InvalidOperationException(lvmxri.dykfqh(282861));
        }

        public override int llcopl
        {
            // Bits accumulate; setting 1 and then 4 leaves 5 for close to write.
            set => rbhygx |= value;
        }

        public override lvmswc llcopi
        {
            set => throw new System.InvalidOperationException(lvmxri.dykfqh(282866));
        }

        public override lvmthd llcopj
        {
            set => throw new System.InvalidOperationException(lvmxri.dykfqh(282837));
        }

        /// <summary>
        /// Any write also sets rbhygy so close applies rbhygz.
        /// </summary>
        public override int tierpm
        {
            set
            {
                this.rbhygy = true;
                this.rbhygz.tierpm = value;
            }
        }

        /// <summary>
        /// Builds the lvmtbr form helper on first use and then returns the same one; some methods
        /// read this property only for that side effect.
        /// </summary>
        internal lvmtbr jlobfb
        {
            get
            {
                if (this.rbhygp == null)
                {
                    this.rbhygp = new lvmtbr(this.rbhyfm, this);
                }

                return this.rbhygp;
            }
        }

        internal bool HasWrittenObjects
        {
            // True once rbhyke's counter yptwaq has moved past 1.
            get => this.rbhyke.yptwaq > 1;
        }

        internal bool jlobfc
        {
            set => this.rbhygr = value;
        }

        internal bool jlobfd
        {
            set => this.rbhygs = value;
        }

        internal bool jlobfe
        {
            // When true, gfatqm(lvmtep, lvmtcj) adds a rotation transform to stamped content.
            get => this.rotateContents;
            set => this.rotateContents = value;
        }

        /// <summary>
        /// The page-less overload is refused; the overload that takes a page number adds the
        /// annotation.
        /// </summary>
        public override void yvfyoe(lvmtdu annotation) => throw new Exception(lvmxri.dykfqh(282810));

        /// <summary>
        /// Imports annotations from another document into this one. Nothing happens if fdf is
        /// already registered or has no annotation array; fdf is registered without opening its
        /// file. Each annotation whose docufa number is in range is walked to collect the objects
        /// it reaches, then every collected object is copied with a new number, and the annotations
        /// are added to their target pages.
        /// </summary>
        public void gfatqm(lvmtcu fdf)
        {
            if (this.rbhyfx.ContainsKey(fdf))
            {
                return;
            }

            lvmtep catalog = ((lvmtgh)fdf).mhaawo;
            catalog = catalog.avnz(lvmtfm.docupf);
            if (catalog == null)
            {
                return;
            }

            lvmtdw annots = catalog.avnx(lvmtfm.docuiv);
            if (annots == null || annots.bldndi == 0)
            {
                return;
            }

            this.gfatqm((lvmtgh)fdf, false);
            lvmtde hits = new lvmtde();
            Hashtable names = new Hashtable();
            ArrayList added = new ArrayList();
            for (int g = 0; g < annots.bldndi; ++g)
            {
                lvmtfr item = annots[g];
                lvmtep annot = (lvmtep)lvmtgh.mukimh(item);
                lvmtfp page = annot.avoc(lvmtfm.docufa);
                // docufa is zero-based: with 3 pages, values 0 to 2 pass and 3 or more are
                // skipped.
                if (page == null || page.uoluwv >= rbhyfm.mhaawr)
                {
                    continue;
                }

                gfatqm((lvmtgh)fdf, item, hits);
                added.Add(item);
                // Only items of this kind are recorded by their docuvl name, so later objects can
                // point back to them.
                if (item.fijgkj == lvmxrj.dykfqh(13))
                {
                    lvmtfr nm = lvmtgh.mukimh(annot.avnw(lvmtfm.docuvl));
                    if (nm != null && nm.fijgkj == lvmxrj.dykfqh(18))
                    {
                        names[nm.ToString()] = item;
                    }
                }
            }

            int[] numbers = hits.avme();
            for (int t = 0; t < numbers.Length; t++)
            {
                int m = numbers[t];
                lvmtfr n = fdf.mukinu(m);
                // An object whose docusu entry names a recorded annotation is copied with docusu
                // replaced by that annotation, so the link points at the imported item.
                if (n.fijgkj == lvmxrj.dykfqh(30))
                {
                    lvmtfr o = lvmtgh.mukimh(((lvmtep)n).avnw(lvmtfm.docusu));
                    if (o != null && o.fijgkj == lvmxrj.dykfqh(18))
                    {
                        lvmtfr p = (lvmtfr)names[o.ToString()];
                        if (p != null)
                        {
                            lvmtep s = new lvmtep();
                            s.dfisuc((lvmtep)n);
                            s.dfisuc(lvmtfm.docusu, p);
                            n = s;
                        }
                    }
                }

                // Each collected object is written under the number xjvcds gives for fdf, which is
                // the same number the copied references use.
                iiclpg(n, xjvcds(fdf, m, 0));
            }

            for (int u = 0; u < added.Count; ++u)
            {
                lvmtfr v = (lvmtfr)added[u];
                lvmtfp pageNumber = ((lvmtep)lvmtgh.mukimh(v)).avoc(lvmtfm.docufa);
                // The zero-based docufa value is turned into a page number, so 0 targets page 1; a
                // missing annotation array is created and the page marked changed.
                lvmtep w = rbhyfm.mukinm(pageNumber.uoluwv + 1);
                lvmtdw x = (lvmtdw)lvmtgh.mukimi(w.avnw(lvmtfm.docuiv), w);
                if (x == null)
                {
                    x = new lvmtdw();
                    w.dfisuc(lvmtfm.docuiv, x);
                    gfatqn(w);
                }

                gfatqn(x);
                x.Add(v);
            }
        }

        public override void vjqwgx(lvmtfm key, lvmtfr value)
        {
            // rbhygy tells close to hand rbhygz to the reader.
            rbhygy = true;
            rbhygz.vjqwgx(key, value);
        }

        public override lvmtfg xjvcdq(int pageNumber)
        {
            // Throws ArgumentException with the page number appended when the reader has no
            // reference for that page.
            lvmthj pr = rbhyfm.mukino(pageNumber);
            if (pr == null)
            {
                throw new ArgumentException(lvmxri.dykfqh(283006) + pageNumber);
            }

            return pr;
        }

        /// <summary>
        /// Returns layers keyed by name, loading them from the document via gfatqt if none are
        /// known yet. A layer's name is wvobtd, or its docuvb entry when wvobtd is null. A repeated
        /// name gets a counter suffix that starts at lvmxrj.dykfqh(7) and goes up until the key is
        /// free, so the second and third copies of one name stay separate.
        /// </summary>
        public Hashtable gfatqm()
        {
            if (rbhyks.Count == 0)
            {
                gfatqt();
            }

            Hashtable t = new Hashtable();

            foreach (lvmtfh s in rbhyks.Keys)
            {
                string q;
                if (s.wvobtd == null)
                {
                    q = s.avoe(lvmtfm.docuvb).ToString();
                }
                else
                {
                    q = s.wvobtd;
                }

                if (t.ContainsKey(q))
                {
                    int qm = lvmxrj.dykfqh(7);
                    string qr = q + lvmxri.dykfqh(282949) + qm + lvmxri.dykfqh(282951);
                    while (t.ContainsKey(qr))
                    {
                        qm++;
                        qr = q + lvmxri.dykfqh(282949) + qm + lvmxri.dykfqh(282951);
                    }

                    q = qr;
                }

                t[q] = s;
            }

            return t;
        }

        /// <summary>
        /// Registers a reader for importing by giving it its own number map; a reader already
        /// registered is left alone. With openFile, its file is stored in rbhygn and opened, and
        /// gfatqm(lvmtgh) closes it later.
        /// </summary>
        public void gfatqm(lvmtgh reader, bool openFile)
        {
            if (rbhyfx.ContainsKey(reader))
            {
                return;
            }

            rbhyfx[reader] = new lvmtde();
            if (!openFile)
            {
                return;
            }

            lvmtho file = reader.mhaawo;
            rbhygn[reader] = file;
            file.avsj();
        }

        public override void ydlirn(lvmtfm actionType, lvmtdt action)
        {
            // Only these five action types are accepted; any other throws lvmtev with the type
            // appended.
            if (!(actionType.Equals(lvmthf.rbhyka) || actionType.Equals(lvmthf.rbhykc) || actionType.Equals(lvmthf.rbhyjz) || actionType.Equals(lvmthf.rbhykb)
                || actionType.Equals(lvmthf.rbhyjy)))
            {
                throw new lvmtev(lvmxri.dykfqh(282945) + actionType);
            }

            lvmtep b = rbhyfm.mhaawo.avnz(lvmtfm.docuhz);
            if (b == null)
            {
                // Clearing an action when the catalog has no docuhz dictionary creates nothing.
                if (action == null)
                {
                    return;
                }

                b = new lvmtep();
                rbhyfm.mhaawo.dfisuc(lvmtfm.docuhz, b);
            }

            gfatqn(b);
            // A null action removes that type's entry, and any other value replaces it.
            if (action == null)
            {
                b.avof(actionType);
            }
            else
            {
                b.dfisuc(actionType, action);
            }
        }

        public override void ydliro(lvmtdt action) => this.rbhygv = action;

        public override void ydliro(string code) => throw new InvalidOperationException(lvmxri.dykfqh(282912));

        public override void iiclrr(lvmtfm actionType, lvmtdt action) => throw new InvalidOperationException(lvmxri.dykfqh(282904));

        /// <summary>
        /// Unregisters a reader; if a file was opened for it, the file is dropped from rbhygn and
        /// closed, and any close error is swallowed.
        /// </summary>
        public void gfatqm(lvmtgh reader)
        {
            if (this.rbhyfx.ContainsKey(reader))
            {
                this.rbhyfx.Remove(reader);
                lvmtho a = (lvmtho)this.rbhygn[reader];
                if (a == null)
                {
                    return;
                }

                this.rbhygn.Remove(reader);
                try
                {
                    a.fvgolz();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Collects into hits the numbers of objects reachable from obj that belong to reader,
        /// through references, arrays and dictionaries. Kinds other than the three cases are
        /// ignored, and a null obj returns at once.
        /// </summary>
        internal static void gfatqm(lvmtgh reader, lvmtfr obj, lvmtde hits)
        {
            if (obj == null)
            {
                return;
            }

            switch (obj.fijgkj - lvmxrj.dykfqh(32))
            {
                case 5:
                {
                    lvmthj five = (lvmthj)obj;
                    // A reference from another reader, or one already in hits, ends the walk here;
                    // the hits check also stops cycles between objects.
                    if ((object)reader != (object)five.xgyaft || hits.qcauud(five.mxodeu))
                    {
                        return;
                    }

                    hits[five.mxodeu] = 1;
                    gfatqm(reader, lvmtgh.mukimh(obj), hits);
                    break;
                }

                case 0:
                    lvmtdw twoTwo = (lvmtdw)obj;
                    for (int k = 0; k < twoTwo.bldndi; ++k)
                    {
                        gfatqm(reader, twoTwo[k], hits);
                    }

                    break;
                case 1:
                case 2:
                    lvmtep twoOne = (lvmtep)obj;
                    foreach (lvmtfm k in twoOne.vuteid)
                    {
                        gfatqm(reader, twoOne.avnw(k), hits);
                    }

                    break;
            }
        }

        /// <summary>
        /// Adds an annotation, or a field together with its lvmtey descendants, to pages and writes
        /// it. A field whose lgsoav is set is not added; for other fields, form state is prepared
        /// first by creating the form helper.
        /// </summary>
        internal void gfatqm(lvmtdu annot, lvmtep pageN)
        {
            ArrayList l = new ArrayList();
            if (annot.avbxiq())
            {
                rbhygq = true;
                _ = jlobfb;
                lvmtey field = (lvmtey)annot;
                if (field.lgsoav != null)
                {
                    return;
                }

                this.gfatqm(field, l);
            }
            else
            {
                l.Add(annot);
            }

            for (int t = 0; t < l.Count; ++t)
            {
                annot = (lvmtdu)l[t];
                // A positive odhpof sends this item to that page instead of pageN.
                if (annot.odhpof > 0)
                {
                    pageN = rbhyfm.mukinm(annot.odhpof);
                }

                if (annot.avbxiq())
                {
                    // Keys from odhpob of each field item are collected in rbhyfg, unless avbxir
                    // holds, so avqv can merge them into the form.
                    if (!annot.avbxir())
                    {
                        Hashtable h = annot.odhpob;
                        if (h != null)
                        {
                            foreach (object q in h.Keys)
                            {
                                rbhyfg[q] = null;
                            }
                        }
                    }

                    lvmtey e2 = (lvmtey)annot;
                    if (e2.lgsoav == null)
                    {
                        this.gfatqm(((lvmtdu)e2).odhpob);
                    }
                }

                if (annot.avbxip())
                {
                    // If the page's annotation entry is missing or is not an array, a new array
                    // replaces it and the page is marked changed.
                    lvmtfr hod1 = lvmtgh.mukimi(pageN.avnw(lvmtfm.docuiv), pageN);
                    lvmtdw l1 = null;
                    if (hod1 == null || (!hod1.qptmso()))
                    {
                        l1 = new lvmtdw();
                        pageN.dfisuc(lvmtfm.docuiv, l1);
                        gfatqn(pageN);
                    }
                    else
                    {
                        l1 = (lvmtdw)hod1;
                    }

                    l1.Add((lvmtfr)annot.odhpob);
                    gfatqn(l1);
                    // If the rectangle has any corner that differs from lvmxrj.aybv(12) and the
                    // page has one of the three tested rotations, the rectangle is rebuilt from
                    // the page size fields. For example, in the first case with qowsrn 800 and
                    // letlke 100, the new first coordinate is 700.
                    if (!annot.avbxir())
                    {
                        lvmtgj h2 = (lvmtgj)annot.avnw(lvmtfm.docuyv);
                        if (h2 != null)
                        {
                            if (lvmsuj.fsowgj(h2.letlkg, lvmxrj.aybv(12)) || lvmsuj.fsowgj(h2.letlkh, lvmxrj.aybv(12)) || lvmsuj.fsowgj(h2.letlki, lvmxrj.aybv(12)) || lvmsuj.fsowgj(h2.letlke, lvmxrj.aybv(12)))
                            {
                                int rotation = rbhyfm.mukiou(pageN);
                                lvmswv pageSize = rbhyfm.mukint(pageN);
                                if (rotation == lvmxrj.dykfqh(40))
                                {
                                    annot.dfisuc(lvmtfm.docuyv, new lvmtgj(pageSize.qowsrn - h2.letlke, h2.letlkg, pageSize.qowsrn - h2.letlki, h2.letlkh));
                                }
                                else if (rotation == lvmxrj.dykfqh(75))
                                {
                                    annot.dfisuc(lvmtfm.docuyv, new lvmtgj(pageSize.qowsrm - h2.letlkg, pageSize.qowsrn - h2.letlke, pageSize.qowsrm - h2.letlkh, pageSize.qowsrn - h2.letlki));
                                }
                                else if (rotation == lvmxrj.dykfqh(76))
                                {
                                    annot.dfisuc(lvmtfm.docuyv, new lvmtgj(h2.letlke, pageSize.qowsrm - h2.letlkg, h2.letlki, pageSize.qowsrm - h2.letlkh));
                                }
                            }
                        }
                    }
                }

                // Items without avbxir are finished with pwifbs and then written with odhpob as
                // their reference.
                if (!annot.avbxir())
                {
                    annot.pwifbs();
                    iiclpe(annot, annot.odhpob);
                }
            }
        }

        internal override void yvfyoe(lvmtdu annotation, int page)
        {
            // odhpoe is set before adding, so it holds the page number during the add.
            annotation.odhpoe = page;
            this.gfatqm(annotation, this.rbhyfm.mukinm(page));
        }

        /// <summary>
        /// Appends a field reference to the form's docupi array. The form dictionary and the array
        /// are created if missing, and documq gets a default value if it is absent; each dictionary
        /// that changes is marked so append mode rewrites it.
        /// </summary>
        internal void gfatqm(lvmtfg fieldReference)
        {
            lvmtep catalog = rbhyfm.mhaawo;
            lvmtep b = (lvmtep)lvmtgh.mukimi(catalog.avnw(lvmtfm.docuic), catalog);
            if (b == null)
            {
                b = new lvmtep();
                catalog.dfisuc(lvmtfm.docuic, b);
                gfatqn(catalog);
            }

            lvmtdw c = (lvmtdw)lvmtgh.mukimi(b.avnw(lvmtfm.docupi), b);
            if (c == null)
            {
                c = new lvmtdw();
                b.dfisuc(lvmtfm.docupi, c);
                gfatqn(b);
            }

            if (!b.dfisuc(lvmtfm.documq))
            {
                b.dfisuc(lvmtfm.documq, new lvmtgx(lvmxri.dykfqh(283098)));
                gfatqn(b);
            }

            c.Add(fieldReference);
            gfatqn(c);
        }

        /// <summary>
        /// Merges the items collected in rbhyfg into the form's docunx dictionary and makes sure it
        /// has docuey entries for docuro and docvft. It does nothing when rbhyfg is empty.
        /// </summary>
        internal void avqv()
        {
            if (rbhyfg.Count == 0)
            {
                return;
            }

            lvmtep o = rbhyfm.mhaawo;
            lvmtep p = (lvmtep)lvmtgh.mukimi(o.avnw(lvmtfm.docuic), o);
            if (p == null)
            {
                p = new lvmtep();
                o.dfisuc(lvmtfm.docuic, p);
                gfatqn(o);
            }

            lvmtep r = (lvmtep)lvmtgh.mukimi(p.avnw(lvmtfm.docunx), p);
            if (r == null)
            {
                r = new lvmtep();
                p.dfisuc(lvmtfm.docunx, r);
                gfatqn(p);
            }

            // r is marked before it changes, so the direct t created below is written as part of
            // r.
            gfatqn(r);
            foreach (lvmthb s in rbhyfg.Keys)
            {
                lvmtey.pwifbs(r, (lvmtep)s.erpnld, this);
            }

            lvmtep t = r.avnz(lvmtfm.docuey);
            if (t == null)
            {
                t = new lvmtep();
                r.dfisuc(lvmtfm.docuey, t);
            }

            if (!t.dfisuc(lvmtfm.docuro))
            {
                lvmtep u = new lvmtep(lvmtfm.docuey);
                u.dfisuc(lvmtfm.docuop, lvmtfm.docvfb);
                u.dfisuc(lvmtfm.docujm, lvmtfm.docurp);
                u.dfisuc(lvmtfm.docuvb, lvmtfm.docuro);
                u.dfisuc(lvmtfm.docvbo, lvmtfm.docvdm);
                // The default entry is written as its own new object and only its reference is
                // stored in t.
                t.dfisuc(lvmtfm.docuro, iiclpc(u).bdblef);
            }

            if (!t.dfisuc(lvmtfm.docvft))
            {
                lvmtep v = new lvmtep(lvmtfm.docuey);
                v.dfisuc(lvmtfm.docvbo, lvmtfm.docvdm);
                v.dfisuc(lvmtfm.docujm, lvmtfm.docvfu);
                v.dfisuc(lvmtfm.docuvb, lvmtfm.docvft);
                t.dfisuc(lvmtfm.docvft, iiclpc(v).bdblef);
            }

            if (p.avnw(lvmtfm.documq) == null)
            {
                p.dfisuc(lvmtfm.documq, new lvmtgx(lvmxri.dykfqh(283050)));
                gfatqn(p);
            }
        }

        /// <summary>
        /// Turns each page's stamp record into content streams at close. The page's documa entry is
        /// made into an array: a missing entry gets a new array, an array is reused and marked
        /// changed, a single stream is wrapped, and anything else is replaced by an empty array.
        /// Under content is put in front of the existing streams, over content is added after them,
        /// and then the page's resources are set from the record.
        /// </summary>
        internal void gfatqn()
        {
            foreach (bhoxgy a in rbhygm.Values)
            {
                lvmtep dicta = a.vbnylk;
                gfatqn(dicta);
                lvmtfr resources = lvmtgh.mukimi(dicta.avnw(lvmtfm.documa), dicta);
                lvmtdw resArray = null;
                if (resources == null)
                {
                    resArray = new lvmtdw();
                    dicta.dfisuc(lvmtfm.documa, resArray);
                }
                else if (resources.qptmso())
                {
                    resArray = (lvmtdw)resources;
                    gfatqn(resArray);
                }
                else if (resources.qptmsv())
                {
                    resArray = new lvmtdw();
                    resArray.Add(dicta.avnw(lvmtfm.documa));
                    dicta.dfisuc(lvmtfm.documa, resArray);
                }
                else
                {
                    resArray = new lvmtdw();
                    dicta.dfisuc(lvmtfm.documa, resArray);
                }

                lvmtcj buffer = new lvmtcj();
                // Under content sits between docuef and docueg, after the rotation transform, in a
                // stream put first with mqaupp.
                if (a.vbnyln != null)
                {
                    buffer.xcmylo(lvmtef.docuef);
                    this.gfatqm(dicta, buffer);
                    buffer.xcmylo(((lvmted)a.vbnyln).dooytp);
                    buffer.xcmylo(lvmtef.docueg);
                }

                // When over content exists, a docuef is left open at the end of the first stream;
                // the char and docueg written at the start of the over stream pair with it, so the
                // original content is bracketed between them.
                if (a.vbnylj != null)
                {
                    buffer.xcmylo(lvmtef.docuef);
                }

                lvmtgw stream = new lvmtgw(buffer.avla());
                stream.jyoqry(rbhykf);
                resArray.mqaupp(iiclpc(stream).bdblef);
                buffer.xcmylo();
                if (a.vbnylj != null)
                {
                    buffer.xcmylo((char)lvmxrj.dykfqh(36));
                    buffer.xcmylo(lvmtef.docueg);
                    lvmtcj overBuffer = ((lvmted)a.vbnylj).dooytp;
                    // The over buffer is split at vbnylm: bytes before it come ahead of the
                    // rotation transform and the rest after it, so content drawn by a page replace
                    // is not rotated.
                    buffer.xcmylo(overBuffer.wbqvmh, 0, a.vbnylm);
                    buffer.xcmylo(lvmtef.docuef);
                    this.gfatqm(dicta, buffer);
                    buffer.xcmylo(overBuffer.wbqvmh, a.vbnylm, overBuffer.wbqvmh - a.vbnylm);
                    buffer.xcmylo(lvmtef.docueg);
                    stream = new lvmtgw(buffer.avla());
                    stream.jyoqry(rbhykf);
                    resArray.Add(iiclpc(stream).bdblef);
                }

                this.gfatqm(a);
            }
        }

        /// <summary>
        /// Sets the page's docuzb entry to the resources gathered in the record's helper.
        /// </summary>
        internal void gfatqm(bhoxgy pageStamp) => pageStamp.vbnylk.dfisuc(lvmtfm.docuzb, pageStamp.vbnyll.oldrgs);

        /// <summary>
        /// Writes a rotation transform for the page into buffer, but only when rotateContents is
        /// set and the page's qowsrj matches one of the three tested rotations; any other value
        /// writes nothing.
        /// </summary>
        internal void gfatqm(lvmtep pageN, lvmtcj buffer)
        {
            if (!rotateContents)
            {
                return;
            }

            lvmswv page = rbhyfm.mukint(pageN);
            int rotation = page.qowsrj;
            if (rotation == lvmxrj.dykfqh(40))
            {
                buffer.xcmylo(lvmtef.docueh);
                buffer.xcmylo(page.qowsrn);
                buffer.xcmylo((char)lvmxrj.dykfqh(36)).xcmylo((char)lvmxrj.dykfqh(102)).xcmylo(lvmtef.docuek);
            }
            else if (rotation == lvmxrj.dykfqh(75))
            {
                buffer.xcmylo(lvmtef.docuei);
                buffer.xcmylo(page.qowsrm);
                buffer.xcmylo((char)lvmxrj.dykfqh(36));
                buffer.xcmylo(page.qowsrn);
                buffer.xcmylo(lvmtef.docuek);
            }
            else if (rotation == lvmxrj.dykfqh(76))
            {
                buffer.xcmylo(lvmtef.docuej);
                buffer.xcmylo((char)lvmxrj.dykfqh(102)).xcmylo((char)lvmxrj.dykfqh(36));
                buffer.xcmylo(page.qowsrm);
                buffer.xcmylo(lvmtef.docuek);
            }
        }

        /// <summary>
        /// Runs once (guarded by rbhygk) and writes everything, in order: it applies rbhygz,
        /// optional flattening, form merge, form flags, names, outlines and embedded files, layers,
        /// XMP and info, then the objects, encryption and the closing records. moreInfo entries
        /// with null values remove keys from the info dictionary.
        /// </summary>
        internal void gfatqm(Hashtable moreInfo)
        {
            if (rbhygk)
            {
                return;
            }

            if (rbhygy)
            {
                rbhyfm.mukipy(rbhygz);
                // The reader's docuzs object is marked so the update made by mukipy is written in
                // append mode.
                gfatqn(rbhyfm.mhaawp.avnw(lvmtfm.docuzs));
            }

            if (rbhygr)
            {
                gfatqq();
            }

            if (rbhygs)
            {
                FlattenFreeTextAnnotations();
            }

            // Runs after flattening, which only reads form state, and merges fields collected by
            // gfatqm(lvmtdu, lvmtep).
            avqv();
            lvmtep catalog = rbhyfm.mhaawo;
            lvmtep pages = (lvmtep)lvmtgh.mukimh(catalog.avnw(lvmtfm.docufb));
            // The pages root always gets docusw set to lvmsvn.royifm, so it is marked changed.
            pages.dfisuc(lvmtfm.docusw, new lvmtgx(lvmsvn.royifm));
            gfatqn(pages);
            lvmtep acroForm = (lvmtep)lvmtgh.mukimi(catalog.avnw(lvmtfm.docuic), rbhyfm.mhaawo);
            if (rbhygp != null && rbhygp.otuqmb.ekqaxf)
            {
                gfatqn(acroForm);
                if (!rbhygr)
                {
                    // kevjot on the form helper is skipped when flattening.
                    rbhygp.otuqmb.kevjot(this);
                }
            }

            if (rbhygx != 0 && acroForm != null)
            {
                acroForm.dfisuc(lvmtfm.docval, new lvmtfp(rbhygx));
                gfatqn(acroForm);
                gfatqn(catalog);
            }

            // Set before the rest of the write, so a call that re-enters close during writing
            // returns early.
            rbhygk = true;
            iiclqv();
            gfatqs();
            gfatqr();
            AddEmbeddedFiles();
            if (rbhygv != null)
            {
                catalog.dfisuc(lvmtfm.docuwg, rbhygv);
            }

            if (rbhykh.wubpdr != null)
            {
                catalog.dfisuc(lvmtfm.docuwt, rbhykh.wubpdr.ubqwqq(this));
            }

            // When layers exist, they are merged into the catalog's docuwa dictionary. A missing
            // dictionary takes llcopg whole; otherwise docuvy and four docump entries are copied
            // over.
            if (rbhyks.Count > 0)
            {
                iiclqw(false);
                lvmtep ocProperties = catalog.avnz(lvmtfm.docuwa);
                if (ocProperties == null)
                {
                    rbhyfm.mhaawo.dfisuc(lvmtfm.docuwa, ((lvmthf)this).llcopg);
                }
                else
                {
                    ocProperties.dfisuc(lvmtfm.docuvy, ((lvmthf)this).llcopg.avnw(lvmtfm.docuvy));
                    lvmtep defaults = ocProperties.avnz(lvmtfm.docump);
                    if (defaults == null)
                    {
                        defaults = new lvmtep();
                        ocProperties.dfisuc(lvmtfm.docump, defaults);
                    }

                    defaults.dfisuc(lvmtfm.docuwl, ((lvmthf)this).llcopg.avnz(lvmtfm.docump).avnw(lvmtfm.docuwl));
                    defaults.dfisuc(lvmtfm.docuwc, ((lvmthf)this).llcopg.avnz(lvmtfm.docump).avnw(lvmtfm.docuwc));
                    defaults.dfisuc(lvmtfm.docuys, ((lvmthf)this).llcopg.avnz(lvmtfm.docump).avnw(lvmtfm.docuys));
                    defaults.dfisuc(lvmtfm.docujc, ((lvmthf)this).llcopg.avnz(lvmtfm.docump).avnw(lvmtfm.docujc));
                }
            }

            // The old info object's number is remembered so the object loops skip it; the merged
            // info is written on its own below.
            int skipInfo = -1;
            lvmthj infoRef = (lvmthj)rbhyfm.mhaawp.avnw(lvmtfm.docusm);
            lvmtep oldInfo = (lvmtep)lvmtgh.mukimh(infoRef);
            string producer = null;
            if (infoRef != null)
            {
                skipInfo = infoRef.mxodeu;
            }

            if (oldInfo != null && oldInfo.avnw(lvmtfm.docuyg) != null)
            {
                producer = oldInfo.avoe(lvmtfm.docuyg).ToString();
            }

            // With no producer, the default lvmsvn.royifq is used; an existing one without
            // lvmsvn.royifl gets the default appended after a separator.
            if (producer == null)
            {
                producer = lvmsvn.royifq;
            }
            else if (producer.IndexOf(lvmsvn.royifl, StringComparison.Ordinal) == -1)
            {
                StringBuilder builder = new StringBuilder(producer);
                builder.Append(lvmxri.dykfqh(283066));
                builder.Append(lvmsvn.royifq);
                producer = builder.ToString();
            }

            byte[] xmp = null;
            lvmtfr xmpObject = lvmtgh.mukimh(catalog.avnw(lvmtfm.docuup));
            // An XMP stream in the catalog is read into bytes and its old entry is passed to
            // mukimp; rbhyly, when set, replaces these bytes.
            if (xmpObject != null && xmpObject.qptmsv())
            {
                xmp = lvmtgh.mukimo((lvmthk)xmpObject);
                lvmtgh.mukimp(catalog.avnw(lvmtfm.docuup));
            }

            if (rbhyly != null)
            {
                xmp = rbhyly;
            }

            lvmtem date = new lvmtem();
            if (xmp != null)
            {
                lvmtgw xmpStream;
                // Producer and date values are set in the XMP data and added where missing; if
                // parsing or updating throws, the original bytes are written unchanged.
                try
                {
                    lvmsxv xmpReader = new lvmsxv(xmp);
                    if (!xmpReader.xaslwy(lvmxri.dykfqh(283012), lvmxri.dykfqh(283243), producer))
                    {
                        xmpReader.Add(lvmxri.dykfqh(283234), lvmxri.dykfqh(283012), lvmxri.dykfqh(283250), producer);
                    }

                    if (!xmpReader.xaslwy(lvmxri.dykfqh(283201), lvmxri.dykfqh(283172), date.mwpgaj()))
                    {
                        xmpReader.Add(lvmxri.dykfqh(283234), lvmxri.dykfqh(283201), lvmxri.dykfqh(283193), date.mwpgaj());
                    }

                    xmpReader.xaslwy(lvmxri.dykfqh(283201), lvmxri.dykfqh(283150), date.mwpgaj());
                    xmpStream = new lvmtgw(xmpReader.xaslwy());
                }
                catch
                {
                    xmpStream = new lvmtgw(xmp);
                }

                xmpStream.dfisuc(lvmtfm.docvdk, lvmtfm.docuup);
                xmpStream.dfisuc(lvmtfm.docvbo, lvmtfm.docvfm);
                // When rbhykj is present and bornsr is false, the metadata stream gets a docupm
                // entry with documl.
                if (rbhykj != null && !rbhykj.bornsr())
                {
                    lvmtdw filters = new lvmtdw();
                    filters.Add(lvmtfm.documl);
                    xmpStream.dfisuc(lvmtfm.docupm, filters);
                }

                // In append mode an existing XMP object is rewritten under its own number;
                // otherwise a new object is made and the catalog points to it.
                if (rbhygo && xmpObject != null)
                {
                    rbhyke.Add(xmpStream, (lvmtfg)xmpObject.fijgki);
                }
                else
                {
                    catalog.dfisuc(lvmtfm.docuup, rbhyke.Add(xmpStream).bdblef);
                    gfatqn(catalog);
                }
            }

            try
            {
                // The source is reopened because objects are read from it again; the finally
                // closes it even if writing fails and swallows close errors so they don't hide an
                // earlier exception.
                rbhyfq.avsj();
                gfatqn();
                int rootNumber = ((lvmthj)rbhyfm.asvvvg.avnw(lvmtfm.docuzs)).mxodeu;
                // Append mode rewrites only marked numbers below rbhygt, in place, then copies
                // objects the reader created after construction under new numbers; the third
                // argument is false only for the root.
                if (rbhygo)
                {
                    int[] keys = rbhygu.avme();
                    for (int x = 0; x < keys.Length; x++)
                    {
                        int y = keys[x];
                        lvmtfr obj = rbhyfm.mukinv(y);
                        if (obj != null && skipInfo != y && y < rbhygt)
                        {
                            iiclph(obj, y, y != rootNumber);
                        }
                    }

                    for (int k = rbhygt; k < rbhyfm.mhaawt; k++)
                    {
                        lvmtfr obj = rbhyfm.mukinu(k);
                        if (obj != null)
                        {
                            iiclpg(obj, xjvcds(rbhyfm, k, 0));
                        }
                    }
                }
                else
                {
                    // A full rewrite copies every object from 1 up to the reader's count, except
                    // the old info, under numbers from xjvcds.
                    for (int k = 1; k < rbhyfm.mhaawt; k++)
                    {
                        lvmtfr obj = rbhyfm.mukinv(k);
                        if (obj != null && skipInfo != k)
                        {
                            iiclph(obj, xjvcds(rbhyfm, k, 0), k != rootNumber);
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    rbhyfq.fvgolz();
                }
                catch
                {
                }
            }

            lvmtfg encryption = null;
            lvmtfr fileId = null;
            // Append mode reuses the reader's encryption entry, while a full rewrite writes
            // rbhykj.avou() as a new object; without rbhykj a fresh file id is generated.
            if (rbhykj != null)
            {
                if (rbhygo)
                {
                    encryption = rbhyfm.mukiot();
                }
                else
                {
                    encryption = iiclpd(rbhykj.avou(), false).bdblef;
                }

                fileId = rbhykj.hofrov;
            }
            else
            {
                fileId = lvmtet.bornsq(lvmtet.bornsq());
            }

            lvmthj rootRef = (lvmthj)rbhyfm.asvvvg.avnw(lvmtfm.docuzs);
            lvmtfg root = new lvmtfg(0, xjvcds(rbhyfm, rootRef.mxodeu, 0));
            lvmtfg info = null;
            lvmtep newInfo = new lvmtep();
            // Old info entries are copied with references resolved, then moreInfo is applied; date
            // and producer are set last, so they win over moreInfo.
            if (oldInfo != null)
            {
                foreach (lvmtfm key in oldInfo.vuteid)
                {
                    lvmtfr value = lvmtgh.mukimh(oldInfo.avnw(key));
                    newInfo.dfisuc(key, value);
                }
            }

            if (moreInfo != null)
            {
                foreach (DictionaryEntry entry in moreInfo)
                {
                    lvmtfm keyName = new lvmtfm((string)entry.Key);
                    string value = (string)entry.Value;
                    if (value == null)
                    {
                        newInfo.avof(keyName);
                    }
                    else
                    {
                        newInfo.dfisuc(keyName, new lvmtgx(value, lvmxri.dykfqh(283165)));
                    }
                }
            }

            newInfo.dfisuc(lvmtfm.docuuu, date);
            newInfo.dfisuc(lvmtfm.docuyg, new lvmtgx(producer));
            // In append mode an existing info object keeps its number; otherwise the info is a new
            // object.
            if (rbhygo)
            {
                if (infoRef == null)
                {
                    info = iiclpd(newInfo, false).bdblef;
                }
                else
                {
                    info = iiclph(newInfo, infoRef.mxodeu, false).bdblef;
                }
            }
            else
            {
                info = iiclpd(newInfo, false).bdblef;
            }

            rbhyke.jjontu(rbhyex, root, info, encryption, fileId, rbhylq);
            // rbhylc picks a short text block with rbhyke.yptwao written between two literals;
            // otherwise a lvmthf.wqnjwk record is written with the counter, offset, root, info,
            // encryption and id.
            if (rbhylc)
            {
                byte[] tmp = lvmsvp.bkwyji(lvmxri.dykfqh(283158));
                rbhyex.Write(tmp, 0, tmp.Length);
                int offset = rbhyke.yptwao;
                tmp = lvmsvp.bkwyji(offset.ToString());
                rbhyex.Write(tmp, 0, tmp.Length);
                tmp = lvmsvp.bkwyji(lvmxri.dykfqh(283371));
                rbhyex.Write(tmp, 0, tmp.Length);
            }
            else
            {
                new lvmthf.wqnjwk(rbhyke.yptwaq, rbhyke.yptwao, root, info, encryption, fileId, rbhylq).tkivbc(this, rbhyex);
            }

            rbhyex.Flush();
            // The output stream is disposed only when ggkvhm is set.
            if (ggkvhm)
            {
                rbhyex.Dispose();
            }

            rbhyfm.mukimt();
        }

        /// <summary>
        /// Moves field widget page numbers up by one after a page is inserted. For example,
        /// inserting at page 2 moves widgets on pages 2 and 3 to 3 and 4, and page 1 stays. Nothing
        /// happens without a form helper or when the insert position is past the last page.
        /// </summary>
        internal void gfatqm(int insertedPage)
        {
            if (rbhygp == null)
            {
                return;
            }

            if (insertedPage > rbhyfm.mhaawr)
            {
                return;
            }

            foreach (lvmtbr.dgclqs item in rbhygp.otuqmc.Values)
            {
                for (int k = 0; k < item.ayklkp; k++)
                {
                    int page = item.avjb(k);
                    if (page >= insertedPage)
                    {
                        item.cxnjvb(k, page + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the catalog's outline tree: every item is passed to mukimp, the entry is dropped
        /// and the catalog marked changed.
        /// </summary>
        internal void gfatqo()
        {
            lvmtep catalog = rbhyfm.mhaawo;
            lvmthj outlines = (lvmthj)catalog.avnw(lvmtfm.docuez);
            if (outlines == null)
            {
                return;
            }

            KillOutlineItems(outlines);
            lvmtgh.mukimp(outlines);
            catalog.avof(lvmtfm.docuez);
            gfatqn(catalog);
        }

        /// <summary>
        /// Removes the form: its docvfl entry goes through mukioy and is dropped, the field tree is
        /// walked by gfatqm(lvmtfr) through a wrapper whose docutf holds the fields, and docupi
        /// becomes an empty array.
        /// </summary>
        internal void gfatqp()
        {
            lvmtfr acro = rbhyfm.mhaawo.avnw(lvmtfm.docuic);
            if (acro == null)
            {
                return;
            }

            lvmtep acroDic = (lvmtep)lvmtgh.mukimh(acro);
            rbhyfm.mukioy(acroDic.avnw(lvmtfm.docvfl));
            acroDic.avof(lvmtfm.docvfl);
            lvmtfr fields = acroDic.avnw(lvmtfm.docupi);
            if (fields == null)
            {
                return;
            }

            lvmtep kids = new lvmtep();
            kids.dfisuc(lvmtfm.docutf, fields);
            this.gfatqm((lvmtfr)kids);
            lvmtgh.mukimp(fields);
            acroDic.dfisuc(lvmtfm.docupi, new lvmtdw());
        }

        /// <summary>
        /// Adds field to allAnnotations and then its lgsoav items depth first, each before its own
        /// descendants.
        /// </summary>
        internal void gfatqm(lvmtey field, ArrayList allAnnotations)
        {
            allAnnotations.Add(field);
            ArrayList kids = field.lgsoav;
            if (kids == null)
            {
                return;
            }

            for (int k = 0; k < kids.Count; ++k)
            {
                this.gfatqm((lvmtey)kids[k], allAnnotations);
            }
        }

        /// <summary>
        /// Flattens form fields into page content and then removes them; it is refused in append
        /// mode. When fields were added here and none were picked, every existing field is picked,
        /// so the new ones stay interactive. Each widget whose flags pass the bit test is drawn
        /// into its page's over content, and picked fields are also removed from page and form
        /// arrays.
        /// </summary>
        internal void gfatqq()
        {
            if (rbhygo)
            {
                throw new ArgumentException(lvmxri.dykfqh(283363));
            }

            _ = jlobfb;
            Hashtable fields = rbhygp.otuqmc;
            if (rbhygq && rbhygw.Count == 0)
            {
                foreach (object acho in fields.Keys)
                {
                    rbhygw[acho] = null;
                }
            }

            lvmtep paged = rbhyfm.mhaawo.avnz(lvmtfm.docuic);
            lvmtdw pageKids = null;
            if (paged != null)
            {
                pageKids = (lvmtdw)lvmtgh.mukimi(paged.avnw(lvmtfm.docupi), paged);
            }

            foreach (DictionaryEntry cp in fields)
            {
                string x = (string)cp.Key;
                if (rbhygw.Count != 0 && !rbhygw.ContainsKey(x))
                {
                    continue;
                }

                lvmtbr.dgclqs f = (lvmtbr.dgclqs)cp.Value;
                for (int k = 0; k < f.ayklkp; ++k)
                {
                    lvmtep merged = f.cxnjvb(k);
                    lvmtfp flagsNumber = merged.avoc(lvmtfm.docupb);
                    int flags = 0;
                    if (flagsNumber != null)
                    {
                        flags = flagsNumber.uoluwv;
                    }

                    int j = f.avjb(k);
                    lvmtep fd = merged.avnz(lvmtfm.docuix);
                    // A widget is drawn only when bit lvmxrj.dykfqh(8) is set and bit
                    // lvmxrj.dykfqh(7) is clear in its docupb flags; missing flags count as 0, so
                    // such a widget is skipped.
                    if (fd != null && (flags & lvmxrj.dykfqh(8)) != 0 && (flags & lvmxrj.dykfqh(7)) == 0)
                    {
                        lvmtfr ds = fd.avnw(lvmtfm.docuuv);
                        lvmtdv dt = null;
                        // The appearance is chosen in one of three ways: an lvmtfg for which
                        // qptmsr is false is used as is; a stream gets docvbo set to docudo; a
                        // dictionary is indexed by the widget's docujc state, and an indirect
                        // choice is retagged the same way.
                        if (ds != null)
                        {
                            lvmtfr dsb = lvmtgh.mukimh(ds);
                            if (ds is lvmtfg && !ds.qptmsr())
                            {
                                dt = new lvmtdv((lvmtfg)ds);
                            }
                            else if (dsb is lvmtgw)
                            {
                                ((lvmtep)dsb).dfisuc(lvmtfm.docvbo, lvmtfm.docudo);
                                dt = new lvmtdv((lvmtfg)ds);
                            }
                            else if (dsb != null && dsb.qptmsq())
                            {
                                lvmtfm fu = merged.avob(lvmtfm.docujc);
                                if (fu != null)
                                {
                                    lvmtfg fua = (lvmtfg)((lvmtep)dsb).avnw(fu);
                                    if (fua != null)
                                    {
                                        dt = new lvmtdv(fua);
                                        if (fua.qptmsr())
                                        {
                                            dsb = lvmtgh.mukimh(fua);
                                            ((lvmtep)dsb).dfisuc(lvmtfm.docvbo, lvmtfm.docudo);
                                        }
                                    }
                                }
                            }
                        }

                        if (dt != null)
                        {
                            // The appearance is placed at the widget rectangle's qowsrl, qowsrk
                            // position, between two literal operators.
                            lvmswv ic = lvmtgh.mukimg(merged.avnx(lvmtfm.docuyv));
                            lvmted pdfStream = avqx(j);
                            pdfStream.drkaxn(lvmxri.dykfqh(283309));
                            pdfStream.drkaux(dt, ic.qowsrl, ic.qowsrk);
                            pdfStream.drkaxn(lvmxri.dykfqh(283310));
                        }
                    }

                    if (rbhygw.Count != 0)
                    {
                        lvmtep np = rbhyfm.mukinm(j);
                        lvmtdw pagekids = np.avnx(lvmtfm.docuiv);
                        if (pagekids != null)
                        {
                            for (int ii = 0; ii < pagekids.bldndi; ++ii)
                            {
                                lvmtfr piikii = pagekids[ii];
                                if (piikii.qptmsr())
                                {
                                    lvmtfr piikiil = f.avjc(k);
                                    if (piikiil.qptmsr() && ((lvmthj)piikii).mxodeu == ((lvmthj)piikiil).mxodeu)
                                    {
                                        // The widget reference is removed from the page array and
                                        // ii steps back so the next entry is not skipped.
                                        pagekids.dsvkdy(ii--);
                                        lvmthj thj = (lvmthj)piikiil;
                                        // Climbs the docuwz parents, removing the current node
                                        // from each parent's docutf kids and passing it to mukimp;
                                        // the climb stops at the first parent that still has kids.
                                        // At the top, the node is removed from the form's docupi
                                        // array.
                                        for (;;)
                                        {
                                            lvmthj thj1 = (lvmthj)((lvmtep)lvmtgh.mukimh(thj)).avnw(lvmtfm.docuwz);
                                            lvmtgh.mukimp(thj);
                                            if (thj1 == null)
                                            {
                                                for (int i1 = 0; i1 < pageKids.bldndi; ++i1)
                                                {
                                                    lvmtfr i1ii = pageKids[i1];
                                                    if (i1ii.qptmsr() && ((lvmthj)i1ii).mxodeu == thj.mxodeu)
                                                    {
                                                        pageKids.dsvkdy(i1);
                                                        --i1;
                                                    }
                                                }

                                                break;
                                            }
                                            else
                                            {
                                                lvmtdw kids = ((lvmtep)lvmtgh.mukimh(thj1)).avnx(lvmtfm.docutf);
                                                for (int jj1 = 0; jj1 < kids.bldndi; ++jj1)
                                                {
                                                    lvmtfr jj1kid = kids[jj1];
                                                    if (jj1kid.qptmsr() && ((lvmthj)jj1kid).mxodeu == thj.mxodeu)
                                                    {
                                                        kids.dsvkdy(jj1);
                                                        --jj1;
                                                    }
                                                }

                                                if (!kids.avmz())
                                                {
                                                    break;
                                                }

                                                thj = thj1;
                                            }
                                        }
                                    }
                                }
                            }

                            // A page annotation array left empty is dropped along with its object.
                            if (pagekids.avmz())
                            {
                                lvmtgh.mukimp(np.avnw(lvmtfm.docuiv));
                                np.avof(lvmtfm.docuiv);
                            }
                        }
                    }
                }
            }

            // Removal of all widgets is done only when nothing was added and nothing picked.
            if (rbhygq)
            {
                return;
            }

            if (rbhygw.Count != 0)
            {
                return;
            }

            for (int n = 1; n <= rbhyfm.mhaawr; ++n)
            {
                lvmtep nx = rbhyfm.mukinm(n);
                lvmtdw kids = nx.avnx(lvmtfm.docuiv);
                if (kids == null)
                {
                    continue;
                }

                for (int k = 0; k < kids.bldndi; ++k)
                {
                    lvmtfr kidss = kids.avmy(k);
                    if (kidss is lvmtfg && !kidss.qptmsr())
                    {
                        continue;
                    }

                    // Only dictionaries whose docvbo equals docvex are removed; other annotations
                    // and the kept reference entries remain.
                    if (kidss.qptmsq() && !lvmtfm.docvex.Equals(((lvmtep)kidss).avnw(lvmtfm.docvbo)))
                    {
                        continue;
                    }

                    kids.dsvkdy(k);
                    --k;
                }

                if (!kids.avmz())
                {
                    continue;
                }

                lvmtgh.mukimp(nx.avnw(lvmtfm.docuiv));
                nx.avof(lvmtfm.docuiv);
            }

            // After the widgets are gone, the form itself is removed.
            gfatqp();
        }

        /// <summary>
        /// Returns the page's over content, created on first use. Page numbers outside 1 to the
        /// page count return null.
        /// </summary>
        internal lvmted avqx(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > rbhyfm.mhaawr)
            {
                return null;
            }

            lvmtgv.bhoxgy m = avqy(pageNumber);
            if (m.vbnylj == null)
            {
                m.vbnylj = new lvmthu(this, m);
            }

            return m.vbnylj;
        }

        /// <summary>
        /// Returns the stamp record for a page, created and stored in rbhygm on first request, so
        /// both content layers of a page share one record.
        /// </summary>
        internal lvmtgv.bhoxgy avqy(int pageNumber)
        {
            lvmtep a = rbhyfm.mukinm(pageNumber);
            lvmtgv.bhoxgy b = rbhygm[a] as lvmtgv.bhoxgy;
            if (b == null)
            {
                b = new lvmtgv.bhoxgy(this, rbhyfm, a);
                rbhygm[a] = b;
            }

            return b;
        }

        /// <summary>
        /// Picks the source to read a reader's objects from: a registered reader's opened file,
        /// else its mhaawo; an unregistered reader uses rbhyfq, or rbhykl.qoytjq when rbhykl is
        /// set.
        /// </summary>
        internal override lvmtho xjvcdr(lvmtgh reader)
        {
            if (rbhyfx.ContainsKey(reader))
            {
                lvmtho ouos = (lvmtho)rbhygn[reader];
                if (ouos != null)
                {
                    return ouos;
                }

                return reader.mhaawo;
            }
            else if (rbhykl == null)
            {
                return rbhyfq;
            }
            else
            {
                return rbhykl.qoytjq;
            }
        }

        /// <summary>
        /// Returns the page's under content, created on first use; same range rule as avqx.
        /// </summary>
        internal lvmted gfatqn(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > rbhyfm.mhaawr)
            {
                return null;
            }

            lvmtgv.bhoxgy m = avqy(pageNumber);
            if (m.vbnyln == null)
            {
                m.vbnyln = new lvmthu(this, m);
            }

            return m.vbnyln;
        }

        /// <summary>
        /// Inserts a blank page with the given media box at pageNumber, shifting later pages.
        /// Rotation is taken modulo lvmxrj.dykfqh(41). A number past the last page appends to the
        /// last page's parent, and a number below 1 is treated as 1. Every ancestor's documc count
        /// then goes up by one.
        /// </summary>
        internal void gfatqm(int pageNumber, lvmswv mediaBox)
        {
            lvmswv media = new lvmswv(mediaBox);
            int rotation = media.qowsrj % lvmxrj.dykfqh(41);
            lvmtep dic = new lvmtep(lvmtfm.docufa);
            lvmtep resources = new lvmtep();
            lvmtdw procSet = new lvmtdw();
            procSet.Add(lvmtfm.docuxh);
            procSet.Add(lvmtfm.docvbz);
            procSet.Add(lvmtfm.docusg);
            procSet.Add(lvmtfm.docush);
            procSet.Add(lvmtfm.docusi);
            resources.dfisuc(lvmtfm.docuyf, procSet);
            dic.dfisuc(lvmtfm.docuzb, resources);
            dic.dfisuc(lvmtfm.docuzt, new lvmtfp(rotation));
            dic.dfisuc(lvmtfm.docuum, new lvmtgj(media, rotation));
            lvmthj pageRef = rbhyfm.mukims(dic);
            lvmthj thj;
            lvmtep parent;
            if (pageNumber > rbhyfm.mhaawr)
            {
                thj = (lvmthj)rbhyfm.mukinn(rbhyfm.mhaawr).avnw(lvmtfm.docuwz);
                thj = new lvmthj(rbhyfm, thj.mxodeu);
                parent = (lvmtep)lvmtgh.mukimh(thj);
                lvmtdw kids = (lvmtdw)lvmtgh.mukimi(parent.avnw(lvmtfm.docutf), parent);
                kids.Add(pageRef);
                gfatqn(kids);
                rbhyfm.asvvuw.vwlevu(pageNumber, pageRef);
            }
            else
            {
                if (pageNumber < 1)
                {
                    pageNumber = 1;
                }

                lvmtep i = rbhyfm.mukinm(pageNumber);
                lvmthj ori = rbhyfm.mukino(pageNumber);
                rbhyfm.mukiod(pageNumber);
                thj = (lvmthj)i.avnw(lvmtfm.docuwz);
                thj = new lvmthj(rbhyfm, thj.mxodeu);
                parent = (lvmtep)lvmtgh.mukimh(thj);
                lvmtdw j = (lvmtdw)lvmtgh.mukimi(parent.avnw(lvmtfm.docutf), parent);
                int length = j.bldndi;
                int m = ori.mxodeu;
                for (int oi = 0; oi < length; oi++)
                {
                    lvmthj oij = (lvmthj)j[oi];
                    if (m == oij.mxodeu)
                    {
                        // The new reference goes in at the index of the page it displaces, ahead
                        // of it.
                        j.Add(oi, pageRef);
                        break;
                    }
                }

                // If the parent's kids did not contain the displaced page, the count is unchanged
                // and an exception is thrown.
                if (length == j.bldndi)
                {
                    throw new Exception(lvmxri.dykfqh(283307));
                }

                gfatqn(j);
                rbhyfm.asvvuw.vwlevu(pageNumber, pageRef);
                // Widget page numbers are moved only after the new page is in the page tree.
                gfatqm(pageNumber);
            }

            dic.dfisuc(lvmtfm.docuwz, thj);
            // Walks up docuwz from the parent, adding 1 to each documc count and marking each node
            // changed.
            while (parent != null)
            {
                gfatqn(parent);
                lvmtfp count = (lvmtfp)lvmtgh.mukimj(parent.avnw(lvmtfm.documc));
                parent.dfisuc(lvmtfm.documc, new lvmtfp(count.uoluwv + 1));
                parent = parent.avnz(lvmtfm.docuwz);
            }
        }

        internal bool avqw() => rbhygo;

        internal void gfatqm(lvmtjp value) => rbhyfm.mhaawo.dfisuc(lvmtfm.doculo, value);

        /// <summary>
        /// Picks a field for partial flattening. It throws when the form helper's ekqaxg is set,
        /// returns false for an unknown name, and otherwise records the name and returns true.
        /// </summary>
        internal bool gfatqm(String name)
        {
            if (jlobfb.otuqmb.ekqaxg)
            {
                throw new InvalidOperationException(lvmxri.dykfqh(283315));
            }

            if (!jlobfb.otuqmc.ContainsKey(name))
            {
                return false;
            }

            rbhygw[name] = null;
            return true;
        }

        /// <summary>
        /// Replaces a page's content with a page imported from reader. It is refused once the
        /// target page has a stamp record, since content was already queued. Resources and existing
        /// content are dropped, five boxes and the rotation are copied from the source page, and
        /// the imported page is drawn into over content.
        /// </summary>
        internal void gfatqm(lvmtgh reader, int pageImported, int pageReplaced)
        {
            lvmtep k = rbhyfm.mukinm(pageReplaced);
            if (rbhygm.ContainsKey(k))
            {
                throw new InvalidOperationException(lvmxri.dykfqh(283514));
            }

            lvmtfe n = yvfyog(reader, pageImported);
            lvmtep localDic = rbhyfm.mukinn(pageReplaced);
            localDic.avof(lvmtfm.docuzb);
            localDic.avof(lvmtfm.documa);
            // A box missing on the source page is removed from the target rather than left as it
            // was.
            CopyPageBox(localDic, reader, pageImported, lvmtfm.docuum, lvmxri.dykfqh(283454));
            CopyPageBox(localDic, reader, pageImported, lvmtfm.documk, lvmxri.dykfqh(283444));
            CopyPageBox(localDic, reader, pageImported, lvmtfm.docvdc, lvmxri.dykfqh(283443));
            CopyPageBox(localDic, reader, pageImported, lvmtfm.docuja, lvmxri.dykfqh(283406));
            CopyPageBox(localDic, reader, pageImported, lvmtfm.docukb, lvmxri.dykfqh(283402));
            localDic.dfisuc(lvmtfm.docuzt, new lvmtfp(reader.mukinp(pageImported)));
            avqx(pageReplaced).drkaux(n, lvmxrj.aybv(12), lvmxrj.aybv(12));
            lvmtgv.bhoxgy cnt = (lvmtgv.bhoxgy)rbhygm[k];
            // The over buffer length after drawing becomes the split point vbnylm, so gfatqn()
            // keeps the imported page ahead of the rotation transform.
            cnt.vbnylm = ((lvmted)cnt.vbnylj).dooytp.wbqvmh;
        }

        internal void gfatqm(int seconds, int page)
        {
            lvmtep n = rbhyfm.mukinm(page);
            // A negative value removes the page's docunz entry; 0 or more is stored.
            if (seconds >= 0)
            {
                n.dfisuc(lvmtfm.docunz, new lvmtfp(seconds));
            }
            else
            {
                n.avof(lvmtfm.docunz);
            }

            gfatqn(n);
        }

        internal void gfatqr()
        {
            // Writes the script map as a name tree under the catalog's docuvd docusy entry;
            // nothing happens when the map is empty.
            Hashtable javaScriptMap = rbhykh.avok();
            if (javaScriptMap.Count > 0)
            {
                lvmtep dicta = rbhyfm.mhaawo;
                lvmtep localDic = (lvmtep)lvmtgh.mukimi(dicta.avnw(lvmtfm.docuvd), dicta);
                if (localDic == null)
                {
                    localDic = new lvmtep();
                    dicta.dfisuc(lvmtfm.docuvd, localDic);
                    gfatqn(dicta);
                }

                gfatqn(localDic);
                lvmtep tree = lvmtfn.eyqrtj(javaScriptMap, this);
                localDic.dfisuc(lvmtfm.docusy, iiclpc(tree).bdblef);
            }
        }

        internal void gfatqs()
        {
            // A null rbhylh leaves outlines untouched; an empty one removes them; otherwise the
            // old ones are removed and iiclqu writes the new ones.
            if (rbhylh == null)
            {
                return;
            }

            gfatqo();
            if (rbhylh.Count == 0)
            {
                return;
            }

            lvmtep thisOne = rbhyfm.mhaawo;
            bool namedAsNames = thisOne.avnw(lvmtfm.docunh) != null;
            iiclqu(thisOne, namedAsNames);
            gfatqn(thisOne);
        }

        internal void gfatqm(lvmtfm actionType, lvmtdt action, int page)
        {
            // Only these two page action types are accepted; any other throws lvmtev.
            if (!actionType.Equals(lvmthf.rbhyjr) && !actionType.Equals(lvmthf.rbhyjq))
            {
                throw new lvmtev(lvmxri.dykfqh(283392) + actionType);
            }

            lvmtep p = rbhyfm.mukinm(page);
            lvmtep dic = (lvmtep)lvmtgh.mukimi(p.avnw(lvmtfm.docuhz), p);
            if (dic == null)
            {
                dic = new lvmtep();
                p.dfisuc(lvmtfm.docuhz, dic);
                gfatqn(p);
            }

            dic.dfisuc(actionType, action);
            gfatqn(dic);
        }

        internal void gfatqm(lvmswc image, int page)
        {
            // The image is added as a new object first, and its reference is stored under docvcd
            // on the target page.
            lvmtfg q = iiclsc(iiclov(image));
            rbhyfm.mukioj();
            lvmtep ko = rbhyfm.mukinm(page);
            ko.dfisuc(lvmtfm.docvcd, q);
            rbhyfm.mukioj();
        }

        internal void gfatqm(lvmthd transition, int page)
        {
            lvmtep p = rbhyfm.mukinm(page);
            // A null transition removes the page's docvcw entry.
            if (transition == null)
            {
                p.avof(lvmtfm.docvcw);
            }
            else
            {
                p.dfisuc(lvmtfm.docvcw, transition.rtdpuu);
            }

            gfatqn(p);
        }

        /// <summary>
        /// Passes node to mukimp and, if the result is a dictionary with a docutf array, does the
        /// same for each kid, depth first.
        /// </summary>
        internal void gfatqm(lvmtfr node)
        {
            lvmtfr oone = lvmtgh.mukimp(node);
            if (oone == null || !oone.qptmsq())
            {
                return;
            }

            lvmtdw otwo = (lvmtdw)lvmtgh.mukimp(((lvmtep)oone).avnw(lvmtfm.docutf));
            if (otwo == null)
            {
                return;
            }

            for (int k = 0; k < otwo.bldndi; ++k)
            {
                gfatqm(otwo[k]);
            }
        }

        /// <summary>
        /// Maps an object number from reader to the number used in the output. A registered reader
        /// uses its own map, rbhykl takes over when set, append mode keeps numbers below rbhygt,
        /// and anything else gets a number from llcopj the first time it is seen. For example, with
        /// rbhygt 50 in append mode, 12 stays 12 while 60 gets a fresh number that is reused on
        /// later calls.
        /// </summary>
        protected internal override int xjvcds(lvmtgh reader, int number, int generation)
        {
            lvmtde ouos = (lvmtde)rbhyfx[reader];
            if (ouos != null)
            {
                int co = ouos[number];
                if (co == 0)
                {
                    co = ((lvmthf)this).llcopj;
                    ouos[number] = co;
                }

                return co;
            }

            if (rbhykl != null)
            {
                return rbhykl.avqk(number, generation);
            }

            if (rbhygo && number < rbhygt)
            {
                return number;
            }

            int ombr = rbhygl[number];
            if (ombr == 0)
            {
                ombr = ((lvmthf)this).llcopj;
                rbhygl[number] = ombr;
            }

            return ombr;
        }

        /// <summary>
        /// Marks an existing object for rewrite in append mode, by its own reference number or its
        /// fijgki reference; null objects and full rewrites are ignored.
        /// </summary>
        protected internal void gfatqn(lvmtfr obj)
        {
            if (!rbhygo)
            {
                return;
            }

            if (obj == null)
            {
                return;
            }

            lvmthj thj = null;
            if (obj.fijgkj == lvmxrj.dykfqh(13))
            {
                thj = (lvmthj)obj;
            }
            else
            {
                thj = obj.fijgki;
            }

            if (thj != null)
            {
                rbhygu[thj.mxodeu] = 1;
            }
        }

        protected internal void avqz(int number)
        {
            if (rbhygo)
            {
                rbhygu[number] = 1;
            }
        }

        /// <summary>
        /// Loads the document's layers into rbhyks, only when none are known. Each docuvy reference
        /// becomes an lvmtfh keyed by its reference text with wvobtf false; those listed in docuwc
        /// get wvobte false, and the docuwl order marks and nests them. docuys and docuua are kept,
        /// with docuua defaulting to an empty array.
        /// </summary>
        protected void gfatqt()
        {
            if (rbhyks.Count != 0)
            {
                return;
            }

            lvmtep resources = rbhyfm.mhaawo.avnz(lvmtfm.docuwa);
            if (resources == null)
            {
                return;
            }

            lvmtdw drspf = resources.avnx(lvmtfm.docuvy);
            Hashtable tmp = new Hashtable();
            lvmsuh gbe = drspf.dsvkdx();
            while (gbe.wbopyo())
            {
                lvmtfg dbx = (lvmtfg)gbe.avbi();
                lvmtfh dgb = new lvmtfh((string)null);
                dgb.yxoaep = dbx;
                dgb.wvobtf = false;
                dgb.dfisuc((lvmtep)lvmtgh.mukimh(dbx));
                tmp[dbx.ToString()] = dgb;
            }

            lvmtep ll = resources.avnz(lvmtfm.docump);
            lvmtdw drsa = ll.avnx(lvmtfm.docuwc);
            if (drsa != null)
            {
                lvmsuh offIterator = drsa.dsvkdx();
                while (offIterator.wbopyo())
                {
                    lvmtfg cv = (lvmtfg)offIterator.avbi();
                    lvmtfh caa = (lvmtfh)tmp[cv.ToString()];
                    caa.wvobte = false;
                }
            }

            lvmtdw drsi = ll.avnx(lvmtfm.docuwl);
            if (drsi != null)
            {
                AddLayerOrder(null, drsi, tmp);
            }

            foreach (object xck in tmp.Values)
            {
                rbhyks[xck] = null;
            }

            rbhylj = ll.avnx(lvmtfm.docuys);
            rbhyli = ll.avnx(lvmtfm.docuua);
            if (rbhyli == null)
            {
                rbhyli = new lvmtdw();
            }
        }

        /// <summary>
        /// Copies one named box from a source page as a new rectangle, or removes key when the
        /// source has none.
        /// </summary>
        static void CopyPageBox(lvmtep page, lvmtgh reader, int pageNumber, lvmtfm key, string boxName)
        {
            lvmswv e = reader.mukimz(pageNumber, boxName);
            if (e != null)
            {
                page.dfisuc(key, new lvmtgj(e));
            }
            else
            {
                page.avof(key);
            }
        }

        /// <summary>
        /// Merges added embedded files into the catalog's docuvd docuom name tree and writes it as
        /// a new object. On a name clash the counter text is appended to the name tried last: with
        /// separator s, a clash on x tries x s 1, then x s 1 s 2.
        /// </summary>
        void AddEmbeddedFiles()
        {
            Hashtable dicList = rbhykh.avoh();
            if (dicList.Count > 0)
            {
                lvmtep dicta = rbhyfm.mhaawo;
                lvmtep localDic = (lvmtep)lvmtgh.mukimi(dicta.avnw(lvmtfm.docuvd), dicta);
                if (localDic == null)
                {
                    localDic = new lvmtep();
                    dicta.dfisuc(lvmtfm.docuvd, localDic);
                    gfatqn(dicta);
                }

                gfatqn(localDic);
                Hashtable reverseFontNameMap = lvmtfn.eyqrtj((lvmtep)lvmtgh.mukimj(localDic.avnw(lvmtfm.docuom)));
                foreach (DictionaryEntry ohm in dicList)
                {
                    string name = (string)ohm.Key;
                    int k = 0;
                    string ns = name;
                    while (reverseFontNameMap.ContainsKey(ns))
                    {
                        ++k;
                        ns = ns + lvmxri.dykfqh(283646) + k;
                    }

                    reverseFontNameMap[ns] = ohm.Value;
                }

                lvmtep fDic = lvmtfn.eyqrtj(reverseFontNameMap, this);
                localDic.dfisuc(lvmtfm.docuom, iiclpc(fDic).bdblef);
            }
        }

        /// <summary>
        /// Builds layer nesting from an order array. A reference marks its layer, registers it with
        /// iiclqr and attaches it to parent; an array right after it holds that layer's children. A
        /// nested array whose first item passes qptmsw becomes a titled group, and an empty nested
        /// array stops the rest of this level.
        /// </summary>
        void AddLayerOrder(lvmtfh parent, lvmtdw a, Hashtable b)
        {
            for (int e = 0; e < a.bldndi; ++e)
            {
                lvmtfr jz = a[e];
                if (jz.qptmsr())
                {
                    lvmtfh wJw = (lvmtfh)b[jz.ToString()];
                    wJw.wvobtf = true;
                    iiclqr(wJw);
                    if (parent != null)
                    {
                        parent.sedpaz(wJw);
                    }

                    if (a.bldndi > e + 1 && a[e + 1].qptmso())
                    {
                        ++e;
                        AddLayerOrder(wJw, (lvmtdw)a[e], b);
                    }

                    continue;
                }

                if (!jz.qptmso())
                {
                    continue;
                }

                lvmtdw dc = (lvmtdw)jz;
                if (dc.avmz())
                {
                    return;
                }

                lvmtfr nk = dc[0];
                if (nk.qptmsw())
                {
                    lvmtfh ky = new lvmtfh(nk.ToString());
                    ky.wvobtf = true;
                    iiclqr(ky);
                    if (parent != null)
                    {
                        parent.sedpaz(ky);
                    }

                    // The group's items include the title item, which the recursion skips because
                    // it is neither a reference nor an array.
                    lvmtdw ng = new lvmtdw();
                    lvmsuh items = dc.dsvkdx();
                    while (items.wbopyo())
                    {
                        ng.Add((lvmtfr)items.avbi());
                    }

                    AddLayerOrder(ky, ng, b);
                }
                else
                {
                    AddLayerOrder(parent, (lvmtdw)nk, b);
                }
            }
        }

        /// <summary>
        /// Draws the appearances of docuqn annotations into page over content and then removes all
        /// docuqn annotations, drawn or not; it is refused in append mode. The flag test, the
        /// appearance choice and the placement follow gfatqq's widget handling.
        /// </summary>
        void FlattenFreeTextAnnotations()
        {
            if (rbhygo)
            {
                throw new ArgumentException(lvmxri.dykfqh(283640));
            }

            for (int a = 1; a <= rbhyfm.mhaawr; ++a)
            {
                lvmtep wa = rbhyfm.mukinm(a);
                lvmtdw na = wa.avnx(lvmtfm.docuiv);
                if (na == null)
                {
                    continue;
                }

                for (int ca = 0; ca < na.bldndi; ++ca)
                {
                    lvmtfr f3 = na.avmy(ca);
                    if (f3 is lvmtfg && !f3.qptmsr())
                    {
                        continue;
                    }

                    lvmtep annot = (lvmtep)f3;
                    if (!((lvmtfm)annot.avnw(lvmtfm.docvbo)).Equals(lvmtfm.docuqn))
                    {
                        continue;
                    }

                    lvmtfp flagsNumber = annot.avoc(lvmtfm.docupb);
                    int flags = flagsNumber != null ? flagsNumber.uoluwv : 0;
                    if ((flags & lvmxrj.dykfqh(8)) == 0 || (flags & lvmxrj.dykfqh(7)) != 0)
                    {
                        continue;
                    }

                    lvmtfr normal = annot.avnw(lvmtfm.docuix);
                    if (normal == null)
                    {
                        continue;
                    }

                    lvmtep appDic = normal is lvmtfg ? (lvmtep)lvmtgh.mukimh(normal) : (lvmtep)normal;
                    lvmtfr obj = appDic.avnw(lvmtfm.docuuv);
                    lvmtdv app = null;
                    if (obj != null)
                    {
                        lvmtfr objReal = lvmtgh.mukimh(obj);
                        if (obj is lvmtfg && !obj.qptmsr())
                        {
                            app = new lvmtdv((lvmtfg)obj);
                        }
                        else if (objReal is lvmtgw)
                        {
                            ((lvmtep)objReal).dfisuc(lvmtfm.docvbo, lvmtfm.docudo);
                            app = new lvmtdv((lvmtfg)obj);
                        }
                        else if (objReal.qptmsq())
                        {
                            lvmtfm state = appDic.avob(lvmtfm.docujc);
                            if (state != null)
                            {
                                lvmtfg stateRef = (lvmtfg)((lvmtep)objReal).avnw(state);
                                if (stateRef != null)
                                {
                                    app = new lvmtdv(stateRef);
                                    if (stateRef.qptmsr())
                                    {
                                        objReal = lvmtgh.mukimh(stateRef);
                                        ((lvmtep)objReal).dfisuc(lvmtfm.docvbo, lvmtfm.docudo);
                                    }
                                }
                            }
                        }
                    }

                    if (app != null)
                    {
                        lvmswv box = lvmtgh.mukimg(annot.avnx(lvmtfm.docuyv));
                        lvmted content = avqx(a);
                        content.drkaxn(lvmxri.dykfqh(283559));
                        content.drkaux(app, box.qowsrl, box.qowsrk);
                        content.drkaxn(lvmxri.dykfqh(283552));
                    }
                }

                // Removal is a separate pass so the drawing loop's indexes stay valid; the index
                // steps back after each removal.
                for (int ca = 0; ca < na.bldndi; ++ca)
                {
                    lvmtep annot = na.avms(ca);
                    if (annot != null && lvmtfm.docuqn.Equals(annot.avnw(lvmtfm.docvbo)))
                    {
                        na.dsvkdy(ca);
                        --ca;
                    }
                }

                if (na.avmz())
                {
                    lvmtgh.mukimp(wa.avnw(lvmtfm.docuiv));
                    wa.avof(lvmtfm.docuiv);
                }
            }
        }

        /// <summary>
        /// Removes outline items in a chain: for each one it first handles the docupn entry
        /// recursively, passes its docunf and docuhy entries and the item to mukimp, then moves on
        /// through docuvj until that is null.
        /// </summary>
        void KillOutlineItems(lvmthj outline)
        {
            while (outline != null)
            {
                lvmtep trans = (lvmtep)lvmtgh.mukimj(outline);
                lvmthj op = (lvmthj)trans.avnw(lvmtfm.docupn);
                if (op != null)
                {
                    KillOutlineItems(op);
                }

                lvmtgh.mukimp(trans.avnw(lvmtfm.docunf));
                lvmtgh.mukimp(trans.avnw(lvmtfm.docuhy));
                lvmtgh.mukimp(outline);
                outline = (lvmthj)trans.avnw(lvmtfm.docuvj);
            }
        }

        /// <summary>
        /// Per-page stamp record: vbnylj holds over content, vbnyln under content, vbnylk the page
        /// dictionary, vbnyll the resource helper, and vbnylm the split offset in the over buffer.
        /// </summary>
        internal class bhoxgy
        {
            internal lvmthu vbnylj = null;
            internal lvmtep vbnylk;
            internal lvmtdq vbnyll;
            internal int vbnylm;
            internal lvmthu vbnyln = null;

            internal bhoxgy(lvmtgv stamper, lvmtgh reader, lvmtep pageN)
            {
                vbnylk = pageN;
                vbnyll = new lvmtdq();
                // The helper starts from the page's existing docuzb resources, so names added by
                // stamping don't clash with the page's own names.
                lvmtep resources = pageN.avnz(lvmtfm.docuzb);
                vbnyll.bpiyrh(resources, stamper.rbhyfl);
            }
        }
    }
}
