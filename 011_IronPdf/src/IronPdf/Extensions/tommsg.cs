/*
 * Writes a changed copy of a document held by a tommrs reader to an output stream. It either
 * rewrites every object or, in append mode, first copies the original bytes and then writes only
 * the objects recorded as changed. The constructor claims the reader. Later calls add annotations,
 * fields, pages, actions and per-page stamps (ftjdke) by editing the reader's object graph, and in
 * append mode ywikvo records the number of each existing object they touch. ywikvw is the single
 * finishing call: it applies flattening, form resources, outlines, scripts, files, layers, XMP and
 * info data, then writes the objects and closing sections. ywikwz maps reader object numbers to
 * output numbers for that step and for imported readers.
 */
using System;
using System.Collections;
using tommda;
using tommd;
using tommdb;
using tomseb;
using tomsej;
using tomsel;
using tomsds;
using tomsec;
using tomsed;
using tomsei;
using tomsep;
using tomses;
using tomsim;
using tomsse;
using tomsen;
using tomsfq;

namespace IronPdf.Extensions
{
    internal sealed class tommsg : tommsq
    {
        /// <summary>
        /// When true, ywikvv adds a page-rotation transform before stamped content, and ywikvt uses
        /// that transform for both under and over streams.
        /// </summary>
        private bool rotateContents;
        /// <summary>
        /// Created on first use by the olveyn getter; null means no form field was ever looked up
        /// or added.
        /// </summary>
        protected tommnc formFields;
        /// <summary>
        /// Set by ywikvq when a form field is added; ywikwc then flattens field by field and skips
        /// the wholesale removal of widgets and the form.
        /// </summary>
        protected bool fieldsAdded;
        /// <summary>
        /// Used as a set: ywikvq puts appearance templates of added fields into its keys, and
        /// ywikvs merges their resources into the form resources.
        /// </summary>
        protected Hashtable fieldTemplates;
        protected bool flattenForm;
        protected bool flattenFreeText;
        /// <summary>
        /// Reader object count at construction. In append mode, numbers below it keep their own
        /// number in ywikwz, and only those numbers are rewritten from markedObjects in ywikvw.
        /// </summary>
        protected int initialXrefSize;
        /// <summary>
        /// Created only in append mode. ywikvo and ywikvp put changed object numbers here; both
        /// return early outside append mode, so it is never touched when null.
        /// </summary>
        protected tommop markedObjects;
        /// <summary>
        /// Passed to every ftjdke so each page's resource collector names new resources from this
        /// shared state.
        /// </summary>
        protected int[] namePointer;
        protected tommpe openAction;
        /// <summary>
        /// Used as a set of field names for ywikwc; when empty, every field is flattened.
        /// </summary>
        protected Hashtable partialFlattening;
        /// <summary>
        /// Accumulated by OR in the qbstdg setter and written into the form in ywikvw only when
        /// nonzero and a form exists.
        /// </summary>
        protected int signatureFlags;
        protected bool useViewerPreferences;
        protected tommtt viewerPreferences;
        /// <summary>
        /// Append mode flag taken from the constructor; ywikwc and FlattenFreeTextAnnotations throw
        /// when it is set.
        /// </summary>
        protected internal bool gcgqwz;
        /// <summary>
        /// Set by ywikvw before any writing, so later calls to ywikvw return at once.
        /// </summary>
        internal bool gcgqxa;
        internal tommsz gcgqwd;
        /// <summary>
        /// Number map used by ywikwz for the main reader when no other mapping applies; a stored 0
        /// means no number has been given yet.
        /// </summary>
        internal tommop gcgqxb;
        /// <summary>
        /// Stamps keyed by page dictionary, filled by ywikwe and consumed by ywikvt.
        /// </summary>
        internal Hashtable gcgqxc;
        internal tommrs gcgqvp;
        /// <summary>
        /// Files opened by ywikwu for imported readers; ywikwv closes and removes them.
        /// </summary>
        internal Hashtable gcgqxd;
        /// <summary>
        /// Per-reader number maps. A reader being a key here is what marks it as imported, both in
        /// ywikwz and in ywikxa.
        /// </summary>
        internal Hashtable gcgqwk;

        /// <summary>
        /// A reader can back only one instance: ngualk must be true and nguals false, otherwise
        /// construction throws, and nguals is set before anything else is taken from the reader.
        /// </summary>
        internal tommsg(tommrs reader, System.IO.Stream stream, char pdfVersion, bool append) : base(new tommqb(), stream)
        {
            if (!reader.ngualk)
            {
                throw new tommne(tomokk.bfpxhq("", 61220));
            }
            if (reader.nguals)
            {
                throw new tommgz(tomokk.bfpxhq("", 60400));
            }
            reader.nguals = true;
            gcgqvp = reader;
            gcgqwd = reader.ngualr;
            gcgqwz = append;
            if (append)
            {
                if (reader.kgnksv())
                {
                    throw new tommgz(tomokk.bfpxhq("", 63005));
                }
                if (reader.kgnksr())
                {
                    gcgrap = new tommqe(reader.ngualc);
                }
                gcgrbv.ccfvof(true);
                gcgqwd.oqbfss();
                // Copies the whole source file into the output in buffer-sized chunks until oqbfru
                // returns 0 or less, so the new data is written after the unchanged original
                // bytes.
                byte[] buffer = new byte[tomokh.bfpxhg(1342)];
                int read;
                while ((read = gcgqwd.oqbfru(buffer)) > 0)
                {
                    gcgqvg.Write(buffer, 0, read);
                }
                gcgqwd.oqbfrp();
                // The value kept in gcgrbw is passed to the closing writers at the end of ywikvw.
                gcgrbw = reader.ngualm;
                reader.ngualf = true;
            }
            else
            {
                // A pdfVersion of 0 keeps the reader's own ngualp; any other char overrides it.
                qbstdo = pdfVersion == 0 ? reader.ngualp : pdfVersion;
            }
            // yluevr and ylueuo run after the mode-specific setup, so they see the encryption and
            // version set above.
            yluevr();
            gcgrci.ylueuo(this);
            if (append)
            {
                // Object numbering for new objects starts from the reader's count, so appended
                // objects do not clash with existing numbers.
                gcgrcf.mccyrw = reader.ngualu;
                markedObjects = new tommop();
                if (reader.kgnksu())
                {
                    gcgrbi = true;
                }
                // kgnkss is tested after kgnksu, so when both are true gcgrbi ends up false.
                if (reader.kgnkss())
                {
                    gcgrbi = false;
                }
            }
            initialXrefSize = reader.ngualu;
        }

        /// <summary>
        /// Merges newly attached files into the name tree under jkcnew. Names already present are
        /// kept, and clashing new names are made unique first.
        /// </summary>
        private void AddEmbeddedFiles()
        {
            Hashtable files = gcgrci.ylueuu();
            if (files.Count == 0)
            {
                return;
            }
            tommqa catalog = gcgqvp.ngualg;
            tommqa names = (tommqa)tommrs.kgnksi(catalog.ecwutn(tommqx.jkcnln), catalog);
            if (names == null)
            {
                names = new tommqa();
                // A missing names dictionary is created inline in the catalog, so the catalog
                // itself must be marked for append mode to rewrite it.
                catalog.ecwuue(tommqx.jkcnln, names);
                ywikvo(catalog);
            }
            ywikvo(names);
            Hashtable existing = tommqy.apxqoy((tommqa)tommrs.kgnksj(names.ecwutn(tommqx.jkcnew)));
            foreach (DictionaryEntry entry in files)
            {
                string name = (string)entry.Key;
                int suffix = 0;
                string uniqueName = name;
                // The suffix is appended to the already suffixed name on each pass. With "a" taken
                // and the format giving s for suffix n, the next try is "a"+s(1), then
                // "a"+s(1)+s(2), and so on.
                while (existing.ContainsKey(uniqueName))
                {
                    suffix += 1;
                    uniqueName += string.Format(tomokk.bfpxhq("", 60314), suffix);
                }
                existing[uniqueName] = entry.Value;
            }
            // The merged table is rebuilt into a fresh tree and written as a new object; the names
            // entry then points to that new reference.
            tommqa tree = tommqy.apxqoz(existing, this);
            names.ecwuue(tommqx.jkcnew, rlcslx(tree).wvwqek);
        }

        /// <summary>
        /// Walks an order array recursively and attaches layers to parent. Items passing nmeqaz are
        /// looked up in layers by ToString, the same key ReadOptionalContent uses. An array that
        /// directly follows such an item is taken as that layer's children.
        /// </summary>
        private void BuildLayerOrder(tommqs parent, tommph order, Hashtable layers)
        {
            for (int i = 0; i < order.lebute; i++)
            {
                tommrc item = order[i];
                if (item.nmeqaz())
                {
                    tommqs layer = (tommqs)layers[item.ToString()];
                    layer.ckkhgn = true;
                    rlcslo(layer);
                    if (parent != null)
                    {
                        parent.qkgbmc(layer);
                    }
                    // Consumes the following array here (i is advanced) so the outer loop does not
                    // handle it again as a separate group.
                    if (order.lebute > i + 1 && order[i + 1].nmeqaw())
                    {
                        i += 1;
                        BuildLayerOrder(layer, (tommph)order[i], layers);
                    }
                }
                else if (item.nmeqaw())
                {
                    tommph group = (tommph)item;
                    // An empty nested array ends processing of this whole level, not just this
                    // item.
                    if (group.kdldum())
                    {
                        return;
                    }
                    item = group[0];
                    // An array whose first element passes nmeqbe creates a new named layer. The
                    // items yielded by the array's iterator become that layer's children.
                    if (item.nmeqbe())
                    {
                        tommqs layer = new tommqs(item.ToString());
                        layer.ckkhgn = true;
                        rlcslo(layer);
                        if (parent != null)
                        {
                            parent.qkgbmc(layer);
                        }
                        tommph children = new tommph();
                        tommfs iterator = group.kdldul();
                        while (iterator.aawkym())
                        {
                            children.kdldur((tommrc)iterator.aawkyn());
                        }
                        BuildLayerOrder(layer, children, layers);
                    }
                    else
                    {
                        // Otherwise the array is only a grouping and its items attach to the same
                        // parent.
                        BuildLayerOrder(parent, (tommph)item, layers);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the appearance of every annotation whose jkcnrz type equals jkcngx into the page's
        /// over-content, then removes all annotations of that type from the page. It edits the
        /// reader's pages directly, so it throws in append mode.
        /// </summary>
        private void FlattenFreeTextAnnotations()
        {
            if (gcgqwz)
            {
                throw new ArgumentException(tomokk.bfpxhq("", 57848));
            }
            for (int page = 1; page <= gcgqvp.ngualo; page++)
            {
                tommqa pageDict = gcgqvp.kgnkry(page);
                tommph annots = pageDict.ecwuto(tommqx.jkcmzf);
                if (annots == null)
                {
                    continue;
                }
                for (int i = 0; i < annots.lebute; i++)
                {
                    tommrc obj = annots.kdlduk(i);
                    // Reference entries that fail nmeqaz are skipped here, as in the same test in
                    // ywikwc.
                    if (obj is tommqr && !obj.nmeqaz())
                    {
                        continue;
                    }
                    tommqa annot = (tommqa)obj;
                    if (!((tommqx)annot.ecwutn(tommqx.jkcnrz)).Equals(tommqx.jkcngx))
                    {
                        continue;
                    }
                    tommra flagsNumber = annot.ecwutt(tommqx.jkcnfl);
                    int flags = flagsNumber != null ? flagsNumber.arilsw : 0;
                    // Drawing needs the bit from bfpxhg(2) set and the bit from bfpxhg(6) clear. A
                    // missing flags entry counts as 0, so such an annotation is not drawn but is
                    // still removed below.
                    if ((flags & tomokh.bfpxhg(2)) == 0 || (flags & tomokh.bfpxhg(6)) != 0)
                    {
                        continue;
                    }
                    tommrc appearance = annot.ecwutn(tommqx.jkcmzh);
                    if (appearance == null)
                    {
                        continue;
                    }
                    tommqa appearanceDict = appearance is tommqr ? (tommqa)tommrs.kgnksg(appearance) : (tommqa)appearance;
                    tommrc normal = appearanceDict.ecwutn(tommqx.jkcnlf);
                    tommpg template = null;
                    // The template is chosen in one of three ways: the entry itself when it is a
                    // reference failing nmeqaz; the entry when it resolves to a tommsh, with that
                    // stream's jkcnrz set to jkcmtz; or, for a dictionary, the sub-entry named by
                    // the appearance state jkcmzl.
                    if (normal != null)
                    {
                        tommrc normalObject = tommrs.kgnksg(normal);
                        if (normal is tommqr && !normal.nmeqaz())
                        {
                            template = new tommpg((tommqr)normal);
                        }
                        else if (normalObject is tommsh)
                        {
                            ((tommqa)normalObject).ecwuue(tommqx.jkcnrz, tommqx.jkcmtz);
                            template = new tommpg((tommqr)normal);
                        }
                        else if (normalObject.nmeqay())
                        {
                            tommqx state = appearanceDict.ecwuts(tommqx.jkcmzl);
                            if (state != null)
                            {
                                tommqr stateReference = (tommqr)((tommqa)normalObject).ecwutn(state);
                                if (stateReference != null)
                                {
                                    template = new tommpg(stateReference);
                                    if (stateReference.nmeqaz())
                                    {
                                        normalObject = tommrs.kgnksg(stateReference);
                                        ((tommqa)normalObject).ecwuue(tommqx.jkcnrz, tommqx.jkcmtz);
                                    }
                                }
                            }
                        }
                    }
                    if (template != null)
                    {
                        // The template is placed at the origin of the annotation's jkcnpf
                        // rectangle, between the two fixed strings written around it.
                        tommig box = tommrs.kgnkrv(annot.ecwuto(tommqx.jkcnpf));
                        tommpo canvas = ywikwd(page);
                        canvas.rxphzf(tomokk.bfpxhq("", 60901));
                        canvas.rxphwn(template, box.ywkcig, box.ywkcif);
                        canvas.rxphzf(tomokk.bfpxhq("", 61307));
                    }
                }
                // Removal runs as a second pass, so drawing never sees a shifted array. After each
                // removal i is stepped back so the element moved into slot i is checked too.
                for (int i = 0; i < annots.lebute; i++)
                {
                    tommqa annot = annots.kdldue(i);
                    if (annot != null && tommqx.jkcngx.Equals(annot.ecwutn(tommqx.jkcnrz)))
                    {
                        annots.kdldun(i);
                        i -= 1;
                    }
                }
                // An emptied annotation array is released and its key removed instead of being
                // left empty.
                if (annots.kdldum())
                {
                    tommrs.kgnksw(pageDict.ecwutn(tommqx.jkcmzf));
                    pageDict.ecwuug(tommqx.jkcmzf);
                }
            }
        }

        /// <summary>
        /// Copies one named box of an imported page onto pageDict, removing key when the reader
        /// reports no such box so no stale box from the replaced page remains.
        /// </summary>
        private static void CopyBox(tommqa pageDict, tommrs reader, int pageNumber, tommqx key, string boxName)
        {
            tommig box = reader.kgnkrk(pageNumber, boxName);
            if (box == null)
            {
                pageDict.ecwuug(key);
                return;
            }
            pageDict.ecwuue(key, new tommru(box));
        }

        /// <summary>
        /// Releases an outline tree: for each sibling along jkcnlt it first recurses into the
        /// jkcnfx child, then releases the jkcndp and jkcmyi entries and the item itself. The
        /// dictionary is fetched before the release so the next sibling can still be read from it.
        /// </summary>
        private void ReleaseOutlines(tommsu outline)
        {
            while (outline != null)
            {
                tommqa dict = (tommqa)tommrs.kgnksj(outline);
                tommsu first = (tommsu)dict.ecwutn(tommqx.jkcnfx);
                if (first != null)
                {
                    ReleaseOutlines(first);
                }
                tommrs.kgnksw(dict.ecwutn(tommqx.jkcndp));
                tommrs.kgnksw(dict.ecwutn(tommqx.jkcmyi));
                tommrs.kgnksw(outline);
                outline = (tommsu)dict.ecwutn(tommqx.jkcnlt);
            }
        }

        /// <summary>
        /// Loads the document's existing layers into gcgray. It runs only while gcgray is empty, so
        /// layers already added are never replaced.
        /// </summary>
        protected void ReadOptionalContent()
        {
            if (gcgray.Count != 0)
            {
                return;
            }
            tommqa properties = gcgqvp.ngualg.ecwutq(tommqx.jkcnmk);
            if (properties == null)
            {
                return;
            }
            tommph groups = properties.ecwuto(tommqx.jkcnmi);
            Hashtable layers = new Hashtable();
            tommfs iterator = groups.kdldul();
            while (iterator.aawkym())
            {
                tommqr reference = (tommqr)iterator.aawkyn();
                // Each layer is built unnamed, bound to its existing reference, and filled with a
                // copy of that group's entries. It starts with ckkhgn false; BuildLayerOrder sets
                // it true for groups listed in the order array.
                tommqs layer = new tommqs((string)null);
                layer.xntmud = reference;
                layer.ckkhgn = false;
                layer.ecwuuc((tommqa)tommrs.kgnksg(reference));
                layers[reference.ToString()] = layer;
            }
            tommqa defaults = properties.ecwutq(tommqx.jkcncz);
            // Groups listed in the jkcnmm array get ckkhgm false; the rest keep whatever tommqs
            // sets by default.
            tommph off = defaults.ecwuto(tommqx.jkcnmm);
            if (off != null)
            {
                iterator = off.kdldul();
                while (iterator.aawkym())
                {
                    tommqr reference = (tommqr)iterator.aawkyn();
                    tommqs layer = (tommqs)layers[reference.ToString()];
                    layer.ckkhgm = false;
                }
            }
            tommph order = defaults.ecwuto(tommqx.jkcnmv);
            if (order != null)
            {
                BuildLayerOrder(null, order, layers);
            }
            foreach (object layer in layers.Values)
            {
                gcgray[layer] = null;
            }
            gcgrbp = defaults.ecwuto(tommqx.jkcnpb);
            gcgrbo = defaults.ecwuto(tommqx.jkcnkk);
            // gcgrbo is never left null after loading, so later code can add to it without a
            // check.
            if (gcgrbo == null)
            {
                gcgrbo = new tommph();
            }
        }

        /// <summary>
        /// Chooses an output number in this order: an imported reader's own map; else gcgrar when
        /// set; else, in append mode, the same number for objects below initialXrefSize; else the
        /// gcgqxb map. In a map a 0 means no number yet, so the first call stores qbstca and later
        /// calls return that stored value. With initialXrefSize 40 in append mode, object 12 maps
        /// to 12.
        /// </summary>
        protected internal override int ywikwz(tommrs reader, int number, int generation)
        {
            tommop references = (tommop)gcgqwk[reader];
            if (references != null)
            {
                int result = references[number];
                if (result == 0)
                {
                    result = qbstca;
                    references[number] = result;
                }
                return result;
            }
            if (gcgrar != null)
            {
                return gcgrar.ilrmxd(number, generation);
            }
            if (gcgqwz && number < initialXrefSize)
            {
                return number;
            }
            int mapped = gcgqxb[number];
            if (mapped == 0)
            {
                mapped = qbstca;
                gcgqxb[number] = mapped;
            }
            return mapped;
        }

        /// <summary>
        /// Records that an existing object changed so ywikvw rewrites it in append mode; it does
        /// nothing outside append mode or for null.
        /// </summary>
        protected internal void ywikvo(tommrc obj)
        {
            if (!gcgqwz)
            {
                return;
            }
            if (obj == null)
            {
                return;
            }
            tommsu reference;
            // A value whose wijvsk equals bfpxhg(17) is taken as the reference itself; any other
            // value is recorded through its wijvsi. A value with no wijvsi is not recorded, which
            // is why callers also mark the object holding a changed entry.
            if (obj.wijvsk == tomokh.bfpxhg(17))
            {
                reference = (tommsu)obj;
            }
            else
            {
                reference = obj.wijvsi;
            }
            if (reference != null)
            {
                markedObjects[reference.nqdvde] = 1;
            }
        }

        protected internal void ywikvp(int number)
        {
            if (gcgqwz)
            {
                markedObjects[number] = 1;
            }
        }

        /// <summary>
        /// Adds one annotation, or a form field with all its kids, to pages. Fields also register
        /// their templates and join the form's field array, and each item that fails hxmtdq is
        /// finally written to its own reference.
        /// </summary>
        internal void ywikvq(tommpf annotation, tommqa pageDict)
        {
            ArrayList annotations = new ArrayList();
            if (annotation.hxmtdi())
            {
                fieldsAdded = true;
                // Reading olveyn creates formFields if needed, before any field is handled.
                _ = olveyn;
                tommqj formField = (tommqj)annotation;
                // A field with awuaib set is not added by this call at all.
                if (formField.awuaib != null)
                {
                    return;
                }
                // ywikwa lists the field before its kids, depth first, so parents are handled
                // before their children below.
                ywikwa(formField, annotations);
            }
            else
            {
                annotations.Add(annotation);
            }
            for (int i = 0; i < annotations.Count; i++)
            {
                annotation = (tommpf)annotations[i];
                // An item that carries its own page number in viskgn goes on that page instead of
                // the one passed in.
                if (annotation.viskgn > 0)
                {
                    pageDict = gcgqvp.kgnkry(annotation.viskgn);
                }
                if (annotation.hxmtdi())
                {
                    if (!annotation.hxmtdq())
                    {
                        Hashtable templates = annotation.viskgq;
                        if (templates != null)
                        {
                            foreach (object template in templates.Keys)
                            {
                                fieldTemplates[template] = null;
                            }
                        }
                    }
                    tommqj field = (tommqj)annotation;
                    // Only fields without awuaib are listed in the form's top-level field array.
                    if (field.awuaib == null)
                    {
                        ywikvr(field.viskga);
                    }
                }
                if (annotation.hxmtdh())
                {
                    tommrc existing = tommrs.kgnksi(pageDict.ecwutn(tommqx.jkcmzf), pageDict);
                    tommph annots;
                    // A missing annotation entry, or one that is not an array, is replaced with a
                    // new array, and the page is marked because it was changed inline.
                    if (existing == null || !existing.nmeqaw())
                    {
                        annots = new tommph();
                        pageDict.ecwuue(tommqx.jkcmzf, annots);
                        ywikvo(pageDict);
                    }
                    else
                    {
                        annots = (tommph)existing;
                    }
                    annots.kdldur((tommrc)annotation.viskga);
                    ywikvo(annots);
                    if (!annotation.hxmtdq())
                    {
                        tommru rect = (tommru)annotation.ecwutn(tommqx.jkcnpf);
                        // The rectangle is remapped only when blfjpe holds for some coordinate
                        // against bfpxhi(1). Each of the three rotation values swaps and mirrors
                        // the corners with the page's size.
                        if (rect != null && (tommfu.blfjpe(rect.nrsinv, tomokh.bfpxhi(1)) || tommfu.blfjpe(rect.nrsinx, tomokh.bfpxhi(1)) || tommfu.blfjpe(rect.nrsinz, tomokh.bfpxhi(1)) || tommfu.blfjpe(rect.nrsint, tomokh.bfpxhi(1))))
                        {
                            int rotation = gcgqvp.kgnkqw(pageDict);
                            tommig pageSize = gcgqvp.kgnksf(pageDict);
                            if (rotation == tomokh.bfpxhg(55))
                            {
                                // For example, with ywkcii 800 and rect (10, 20, 110, 70) as
                                // nrsinv, nrsinx, nrsinz, nrsint, this gives (730, 10, 690, 20).
                                annotation.ecwuue(tommqx.jkcnpf, new tommru(pageSize.ywkcii - rect.nrsint, rect.nrsinv, pageSize.ywkcii - rect.nrsinz, rect.nrsinx));
                            }
                            else if (rotation == tomokh.bfpxhg(71))
                            {
                                annotation.ecwuue(tommqx.jkcnpf, new tommru(pageSize.ywkcih - rect.nrsinv, pageSize.ywkcii - rect.nrsint, pageSize.ywkcih - rect.nrsinx, pageSize.ywkcii - rect.nrsinz));
                            }
                            else if (rotation == tomokh.bfpxhg(70))
                            {
                                annotation.ecwuue(tommqx.jkcnpf, new tommru(rect.nrsint, pageSize.ywkcih - rect.nrsinv, rect.nrsinz, pageSize.ywkcih - rect.nrsinx));
                            }
                        }
                    }
                }
                if (!annotation.hxmtdq())
                {
                    // ijxrmg runs before rlcslz so the object is written with its final entries.
                    annotation.ijxrmg();
                    rlcslz(annotation, annotation.viskga);
                }
            }
        }

        /// <summary>
        /// Records the target page on the annotation before adding it to that page's dictionary.
        /// </summary>
        internal override void ywikwx(tommpf annotation, int page)
        {
            annotation.viskgm = page;
            ywikvq(annotation, gcgqvp.kgnkry(page));
        }

        /// <summary>
        /// Appends a field reference to the jkcnfs array of the form under jkcmym, creating the
        /// form, the array and a default jkcnda string when they are absent. Each new container
        /// marks its holder so append mode writes it.
        /// </summary>
        internal void ywikvr(tommqr field)
        {
            tommqa catalog = gcgqvp.ngualg;
            tommqa form = (tommqa)tommrs.kgnksi(catalog.ecwutn(tommqx.jkcmym), catalog);
            if (form == null)
            {
                form = new tommqa();
                catalog.ecwuue(tommqx.jkcmym, form);
                ywikvo(catalog);
            }
            tommph fields = (tommph)tommrs.kgnksi(form.ecwutn(tommqx.jkcnfs), form);
            if (fields == null)
            {
                fields = new tommph();
                form.ecwuue(tommqx.jkcnfs, fields);
                ywikvo(form);
            }
            if (!form.ecwutm(tommqx.jkcnda))
            {
                form.ecwuue(tommqx.jkcnda, new tommsi(tomokk.bfpxhq("", 58998)));
                ywikvo(form);
            }
            fields.kdldur((tommrc)field);
            ywikvo(fields);
        }

        /// <summary>
        /// Makes the form's resources hold what the collected field templates need. It merges each
        /// template's tnxoke resources and makes sure the fonts dictionary has entries under jkcnhy
        /// and jkcnwe, each written as a new object. It does nothing when no template was
        /// collected.
        /// </summary>
        internal void ywikvs()
        {
            if (fieldTemplates.Count == 0)
            {
                return;
            }
            tommqa catalog = gcgqvp.ngualg;
            tommqa form = (tommqa)tommrs.kgnksi(catalog.ecwutn(tommqx.jkcmym), catalog);
            if (form == null)
            {
                form = new tommqa();
                catalog.ecwuue(tommqx.jkcmym, form);
                ywikvo(catalog);
            }
            tommqa resources = (tommqa)tommrs.kgnksi(form.ecwutn(tommqx.jkcneh), form);
            if (resources == null)
            {
                resources = new tommqa();
                form.ecwuue(tommqx.jkcneh, resources);
                ywikvo(form);
            }
            // resources is marked before fonts may be added inline below, so that change is also
            // covered in append mode.
            ywikvo(resources);
            foreach (tommsm template in fieldTemplates.Keys)
            {
                tommqj.ijxrls(resources, (tommqa)template.tnxoke, this);
            }
            tommqa fonts = resources.ecwutq(tommqx.jkcmvi);
            if (fonts == null)
            {
                fonts = new tommqa();
                resources.ecwuue(tommqx.jkcmvi, fonts);
            }
            if (!fonts.ecwutm(tommqx.jkcnhy))
            {
                tommqa font = new tommqa(tommqx.jkcmvi);
                font.ecwuue(tommqx.jkcmzw, tommqx.jkcnhz);
                font.ecwuue(tommqx.jkcnez, tommqx.jkcnvn);
                font.ecwuue(tommqx.jkcnll, tommqx.jkcnhy);
                font.ecwuue(tommqx.jkcnrz, tommqx.jkcntx);
                fonts.ecwuue(tommqx.jkcnhy, rlcslx(font).wvwqek);
            }
            if (!fonts.ecwutm(tommqx.jkcnwe))
            {
                tommqa font = new tommqa(tommqx.jkcmvi);
                font.ecwuue(tommqx.jkcmzw, tommqx.jkcnwf);
                font.ecwuue(tommqx.jkcnll, tommqx.jkcnwe);
                font.ecwuue(tommqx.jkcnrz, tommqx.jkcntx);
                fonts.ecwuue(tommqx.jkcnwe, rlcslx(font).wvwqek);
            }
            if (form.ecwutn(tommqx.jkcnda) == null)
            {
                form.ecwuue(tommqx.jkcnda, new tommsi(tomokk.bfpxhq("", 62469)));
                ywikvo(form);
            }
        }

        /// <summary>
        /// Turns every page stamp into content streams. The page's jkcnck entry is first made into
        /// an array; the under stream is then placed with kdldus and the over stream appended with
        /// kdldur, so the original content lies between them.
        /// </summary>
        internal void ywikvt()
        {
            foreach (tommsg.ftjdke stamp in gcgqxc.Values)
            {
                tommqa pageDict = stamp.xwkhco;
                ywikvo(pageDict);
                tommph contentArray = null;
                tommrc content = tommrs.kgnksi(pageDict.ecwutn(tommqx.jkcnck), pageDict);
                // A missing entry becomes an empty array, an existing array is reused and marked,
                // and a single stream reference is wrapped into a new array. Any other value is
                // replaced by an empty array.
                if (content == null)
                {
                    contentArray = new tommph();
                    pageDict.ecwuue(tommqx.jkcnck, contentArray);
                }
                else if (content.nmeqaw())
                {
                    contentArray = (tommph)content;
                    ywikvo(contentArray);
                }
                else if (content.nmeqbd())
                {
                    contentArray = new tommph();
                    contentArray.kdldur(pageDict.ecwutn(tommqx.jkcnck));
                    pageDict.ecwuue(tommqx.jkcnck, contentArray);
                }
                else
                {
                    contentArray = new tommph();
                    pageDict.ecwuue(tommqx.jkcnck, contentArray);
                }
                tommnu buffer = new tommnu();
                // The under stream is its content wrapped between jkcmuu and jkcmup, with the
                // rotation transform when rotateContents is set.
                if (stamp.xwkhcr != null)
                {
                    buffer.ppysvo(tommpq.jkcmuu);
                    ywikvv(pageDict, buffer);
                    buffer.ppysvr(stamp.xwkhcr.dsbtva);
                    buffer.ppysvo(tommpq.jkcmup);
                }
                // When there is over content, an extra jkcmuu ends the under stream; the jkcmup at
                // the start of the over stream matches it, so the original page content sits
                // inside that pair.
                if (stamp.xwkhcn != null)
                {
                    buffer.ppysvo(tommpq.jkcmuu);
                }
                tommsh stream = new tommsh(buffer.ppyswe());
                stream.bxpdke(gcgrcg);
                contentArray.kdldus(rlcslx(stream).wvwqek);
                // The buffer is reset so it can be reused for the over stream.
                buffer.ppyswc();
                if (stamp.xwkhcn != null)
                {
                    buffer.ppysvq((char)tomokh.bfpxhg(38));
                    buffer.ppysvo(tommpq.jkcmup);
                    tommnu overBuffer = stamp.xwkhcn.dsbtva;
                    // The first xwkhcq bytes of the over content, set by ywikwk to cover an
                    // imported page drawing, are written before the rotation transform. The rest
                    // is written after it, inside its own jkcmuu/jkcmup pair.
                    buffer.ppysvw(overBuffer.vtvcoo, 0, stamp.xwkhcq);
                    buffer.ppysvo(tommpq.jkcmuu);
                    ywikvv(pageDict, buffer);
                    buffer.ppysvw(overBuffer.vtvcoo, stamp.xwkhcq, overBuffer.vtvcop - stamp.xwkhcq);
                    buffer.ppysvo(tommpq.jkcmup);
                    stream = new tommsh(buffer.ppyswe());
                    stream.bxpdke(gcgrcg);
                    contentArray.kdldur((tommrc)rlcslx(stream).wvwqek);
                }
                // Resources are set last, after both canvases are complete.
                ywikvu(stamp);
            }
        }

        /// <summary>
        /// Replaces the page's jkcnpl resources with the stamp's collected resources, which were
        /// seeded from the page's original resources in ftjdke.
        /// </summary>
        internal void ywikvu(tommsg.ftjdke stamp)
        {
            stamp.xwkhco.ecwuue(tommqx.jkcnpl, stamp.xwkhcp.hpmkrm);
        }

        /// <summary>
        /// Writes a rotation transform for the page into buffer when rotateContents is set. Each of
        /// the three rotation values uses a different operator and page dimension; any other
        /// rotation writes nothing.
        /// </summary>
        internal void ywikvv(tommqa pageDict, tommnu buffer)
        {
            if (!rotateContents)
            {
                return;
            }
            tommig pageSize = gcgqvp.kgnksf(pageDict);
            int rotation = pageSize.hncdbw;
            if (rotation == tomokh.bfpxhg(55))
            {
                buffer.ppysvo(tommpq.jkcmus);
                buffer.ppysvu(pageSize.ywkcii);
                buffer.ppysvq((char)tomokh.bfpxhg(38)).ppysvq((char)tomokh.bfpxhg(98)).ppysvo(tommpq.jkcmut);
            }
            else if (rotation == tomokh.bfpxhg(71))
            {
                buffer.ppysvo(tommpq.jkcmuq);
                buffer.ppysvu(pageSize.ywkcih);
                buffer.ppysvq((char)tomokh.bfpxhg(38));
                buffer.ppysvu(pageSize.ywkcii);
                buffer.ppysvo(tommpq.jkcmut);
            }
            else if (rotation == tomokh.bfpxhg(70))
            {
                buffer.ppysvo(tommpq.jkcmur);
                buffer.ppysvq((char)tomokh.bfpxhg(98)).ppysvq((char)tomokh.bfpxhg(38));
                buffer.ppysvu(pageSize.ywkcih);
                buffer.ppysvo(tommpq.jkcmut);
            }
        }

        /// <summary>
        /// Finishing step: applies pending changes, writes every object and the closing sections,
        /// then flushes and may dispose the output. The order matters: flattening and form
        /// resources are done before ywikvt turns stamps into streams, and stamps before objects
        /// are written.
        /// </summary>
        internal void ywikvw(Hashtable moreInfo)
        {
            if (gcgqxa)
            {
                return;
            }
            // The viewer preferences are applied through the reader, and the trailer's jkcnqc
            // object is marked so append mode rewrites it.
            if (useViewerPreferences)
            {
                gcgqvp.kgnkto(viewerPreferences);
                ywikvo(gcgqvp.ngualt.ecwutn(tommqx.jkcnqc));
            }
            if (flattenForm)
            {
                ywikwc();
            }
            if (flattenFreeText)
            {
                FlattenFreeTextAnnotations();
            }
            ywikvs();
            tommqa catalog = gcgqvp.ngualg;
            tommqa pages = (tommqa)tommrs.kgnksg(catalog.ecwutn(tommqx.jkcmvl));
            pages.ecwuue(tommqx.jkcnjg, new tommsi(tommgy.fmwamr));
            ywikvo(pages);
            tommqa form = (tommqa)tommrs.kgnksi(catalog.ecwutn(tommqx.jkcmym), gcgqvp.ngualg);
            // When the form fields report ptjhbe, the form is marked and, unless the form is being
            // flattened, liynwi is given this writer.
            if (formFields != null && formFields.ubregu.ptjhbe)
            {
                ywikvo(form);
                if (!flattenForm)
                {
                    formFields.ubregu.liynwi(this);
                }
            }
            if (signatureFlags != 0 && form != null)
            {
                form.ecwuue(tommqx.jkcnqv, new tommra(signatureFlags));
                ywikvo(form);
                ywikvo(catalog);
            }
            // Set before anything is written, so a later call returns at once even if this one
            // fails.
            gcgqxa = true;
            rlcskw();
            ywikwn();
            ywikwm();
            AddEmbeddedFiles();
            if (openAction != null)
            {
                catalog.ecwuue(tommqx.jkcnms, openAction);
            }
            if (gcgrci.pevbtk != null)
            {
                catalog.ecwuue(tommqx.jkcnnd, gcgrci.pevbtk.jhlniv(this));
            }
            // Built layers replace the catalog's jkcnmk data. If the entry exists, only jkcnmi and
            // four default entries are overwritten and other existing defaults stay.
            if (gcgray.Count > 0)
            {
                rlcskx(false);
                tommqa properties = catalog.ecwutq(tommqx.jkcnmk);
                if (properties == null)
                {
                    gcgqvp.ngualg.ecwuue(tommqx.jkcnmk, qbstcm);
                }
                else
                {
                    properties.ecwuue(tommqx.jkcnmi, qbstcm.ecwutn(tommqx.jkcnmi));
                    tommqa defaults = properties.ecwutq(tommqx.jkcncz);
                    if (defaults == null)
                    {
                        defaults = new tommqa();
                        properties.ecwuue(tommqx.jkcncz, defaults);
                    }
                    defaults.ecwuue(tommqx.jkcnmv, qbstcm.ecwutq(tommqx.jkcncz).ecwutn(tommqx.jkcnmv));
                    defaults.ecwuue(tommqx.jkcnpb, qbstcm.ecwutq(tommqx.jkcncz).ecwutn(tommqx.jkcnpb));
                    defaults.ecwuue(tommqx.jkcnmm, qbstcm.ecwutq(tommqx.jkcncz).ecwutn(tommqx.jkcnmm));
                    defaults.ecwuue(tommqx.jkcmzl, qbstcm.ecwutq(tommqx.jkcncz).ecwutn(tommqx.jkcmzl));
                }
            }
            // The old info object is left out of the main write loops; its entries are copied into
            // newInfo, which is written at the end.
            int skipInfo = -1;
            tommsu infoReference = (tommsu)gcgqvp.ngualt.ecwutn(tommqx.jkcnix);
            tommqa oldInfo = (tommqa)tommrs.kgnksg(infoReference);
            string producer = null;
            if (infoReference != null)
            {
                skipInfo = infoReference.nqdvde;
            }
            if (oldInfo != null && oldInfo.ecwutn(tommqx.jkcnoq) != null)
            {
                producer = oldInfo.ecwutv(tommqx.jkcnoq).ToString();
            }
            // A missing producer becomes fmwamq. An existing one without fmwaml gets a separator
            // and fmwamq appended, and one already containing fmwaml is kept as is.
            if (producer == null)
            {
                producer = tommgy.fmwamq;
            }
            else if (producer.IndexOf(tommgy.fmwaml, StringComparison.Ordinal) == -1)
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder(producer);
                builder.Append(tomokk.bfpxhq("", 60248));
                builder.Append(tommgy.fmwamq);
                producer = builder.ToString();
            }
            byte[] xmp = null;
            tommrc xmpObject = tommrs.kgnksg(catalog.ecwutn(tommqx.jkcnkz));
            // An existing XMP stream's bytes are read and the old object released; gcgrce, when
            // set, replaces those bytes.
            if (xmpObject != null && xmpObject.nmeqbd())
            {
                xmp = tommrs.kgnkso((tommsv)xmpObject);
                tommrs.kgnksw(catalog.ecwutn(tommqx.jkcnkz));
            }
            if (gcgrce != null)
            {
                xmp = gcgrce;
            }
            tommpx date = new tommpx();
            if (xmp != null)
            {
                tommsh xmpStream;
                try
                {
                    // Each fegjay updates a property and returns false when it could not; the
                    // first two then add the property with fegjax. Any exception falls back to the
                    // unchanged bytes.
                    tommjg xmpReader = new tommjg(xmp);
                    if (!xmpReader.fegjay(tomokk.bfpxhq("", 62521), tomokk.bfpxhq("", 58131), producer))
                    {
                        xmpReader.fegjax(tomokk.bfpxhq("", 57875), tomokk.bfpxhq("", 62521), tomokk.bfpxhq("", 57944), producer);
                    }
                    if (!xmpReader.fegjay(tomokk.bfpxhq("", 58697), tomokk.bfpxhq("", 59306), date.bxreeg()))
                    {
                        xmpReader.fegjax(tomokk.bfpxhq("", 57875), tomokk.bfpxhq("", 58697), tomokk.bfpxhq("", 63613), date.bxreeg());
                    }
                    xmpReader.fegjay(tomokk.bfpxhq("", 58697), tomokk.bfpxhq("", 57823), date.bxreeg());
                    xmpStream = new tommsh(xmpReader.fegjaz());
                }
                catch
                {
                    xmpStream = new tommsh(xmp);
                }
                xmpStream.ecwuue(tommqx.jkcntv, tommqx.jkcnkz);
                xmpStream.ecwuue(tommqx.jkcnrz, tommqx.jkcnvx);
                // With encryption whose cmortm is false, the XMP stream gets a filter array
                // holding jkcncv.
                if (gcgrap != null && !gcgrap.cmortm())
                {
                    tommph filter = new tommph();
                    filter.kdldur((tommrc)tommqx.jkcncv);
                    xmpStream.ecwuue(tommqx.jkcnfw, filter);
                }
                // In append mode an existing XMP object is overwritten at its own reference;
                // otherwise a new object is written and the catalog is pointed at it.
                if (gcgqwz && xmpObject != null)
                {
                    gcgrcf.chhlkv(xmpStream, xmpObject.wijvsi);
                }
                else
                {
                    catalog.ecwuue(tommqx.jkcnkz, gcgrcf.chhlkt(xmpStream).wvwqek);
                    ywikvo(catalog);
                }
            }
            try
            {
                // The source file is opened for the whole write loop and closed in the finally
                // block, where close errors are ignored.
                gcgqwd.oqbfss();
                ywikvt();
                int rootNumber = ((tommsu)gcgqvp.ptifux.ecwutn(tommqx.jkcnqc)).nqdvde;
                if (gcgqwz)
                {
                    // Append mode writes marked existing objects at their own numbers, except the
                    // old info object, then every object numbered from initialXrefSize upward
                    // through ywikwz. The third rlcsmc argument is false only for the root.
                    int[] numbers = markedObjects.awlyuv();
                    for (int k = 0; k < numbers.Length; k++)
                    {
                        int number = numbers[k];
                        tommrc obj = gcgqvp.kgnksk(number);
                        if (obj != null && skipInfo != number && number < initialXrefSize)
                        {
                            rlcsmc(obj, number, number != rootNumber);
                        }
                    }
                    for (int k = initialXrefSize; k < gcgqvp.ngualu; k++)
                    {
                        tommrc obj = gcgqvp.kgnksh(k);
                        if (obj != null)
                        {
                            rlcsma(obj, ywikwz(gcgqvp, k, 0));
                        }
                    }
                }
                else
                {
                    // A full rewrite writes every object from 1 except the old info, renumbered
                    // through ywikwz.
                    for (int k = 1; k < gcgqvp.ngualu; k++)
                    {
                        tommrc obj = gcgqvp.kgnksk(k);
                        if (obj != null && skipInfo != k)
                        {
                            rlcsmc(obj, ywikwz(gcgqvp, k, 0), k != rootNumber);
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    gcgqwd.oqbfrp();
                }
                catch
                {
                }
            }
            tommqr encryption = null;
            tommrc fileId = null;
            if (gcgrap != null)
            {
                // Append mode reuses the reader's encryption object; a full rewrite writes
                // gcgrap's dictionary as a new object.
                if (gcgqwz)
                {
                    encryption = gcgqvp.kgnkqu();
                }
                else
                {
                    encryption = rlcsly(gcgrap.cmortj(), false).wvwqek;
                }
                fileId = gcgrap.elirve;
            }
            else
            {
                // Without encryption a new file identifier is made for each write.
                fileId = tommqe.cmorte(tommqe.cmortd());
            }
            tommsu rootReference = (tommsu)gcgqvp.ptifux.ecwutn(tommqx.jkcnqc);
            tommqr root = new tommqr(0, ywikwz(gcgqvp, rootReference.nqdvde, 0));
            tommqr info = null;
            tommqa newInfo = new tommqa();
            if (oldInfo != null)
            {
                foreach (tommqx key in oldInfo.ifontc)
                {
                    tommrc value = tommrs.kgnksg(oldInfo.ecwutn(key));
                    newInfo.ecwuue(key, value);
                }
            }
            // A null value removes that key and any other value is stored as a string. Date and
            // producer are set afterwards, so moreInfo cannot override them.
            if (moreInfo != null)
            {
                foreach (DictionaryEntry entry in moreInfo)
                {
                    tommqx key = new tommqx((string)entry.Key);
                    string value = (string)entry.Value;
                    if (value == null)
                    {
                        newInfo.ecwuug(key);
                    }
                    else
                    {
                        newInfo.ecwuue(key, new tommsi(value, tomokk.bfpxhq("", 60369)));
                    }
                }
            }
            newInfo.ecwuue(tommqx.jkcnle, date);
            newInfo.ecwuue(tommqx.jkcnoq, new tommsi(producer));
            if (gcgqwz)
            {
                // In append mode an existing info object is rewritten at its own number; otherwise
                // a new one is written.
                if (infoReference == null)
                {
                    info = rlcsly(newInfo, false).wvwqek;
                }
                else
                {
                    info = rlcsmc(newInfo, infoReference.nqdvde, false).wvwqek;
                }
            }
            else
            {
                info = rlcsly(newInfo, false).wvwqek;
            }
            gcgrcf.chhlla(gcgqvg, root, info, encryption, fileId, gcgrbw);
            // gcgrbi chooses between writing fixed strings around gcgrcf.mccyru and writing a
            // tnvbeh section.
            if (gcgrbi)
            {
                byte[] bytes = tommha.vgrlxm(tomokk.bfpxhq("", 62296));
                gcgqvg.Write(bytes, 0, bytes.Length);
                int offset = gcgrcf.mccyru;
                bytes = tommha.vgrlxm(offset.ToString());
                gcgqvg.Write(bytes, 0, bytes.Length);
                bytes = tommha.vgrlxm(tomokk.bfpxhq("", 60043));
                gcgqvg.Write(bytes, 0, bytes.Length);
            }
            else
            {
                new tommsq.tnvbeh(gcgrcf.mccyrx, gcgrcf.mccyru, root, info, encryption, fileId, gcgrbw).yxdfsw(this, gcgqvg);
            }
            gcgqvg.Flush();
            if (efeyct)
            {
                gcgqvg.Dispose();
            }
            // The reader's kgnkrb runs only after the output has been flushed and, when efeyct is
            // set, disposed.
            gcgqvp.kgnkrb();
        }

        /// <summary>
        /// Keeps form field page numbers valid after a page is inserted at page: every widget on
        /// that page or later moves up by one. Inserting at 3 moves widgets on 3 and 4 to 4 and 5
        /// and leaves page 2 alone; page numbers past ngualo change nothing.
        /// </summary>
        internal void ywikvx(int page)
        {
            if (formFields == null)
            {
                return;
            }
            if (page > gcgqvp.ngualo)
            {
                return;
            }
            foreach (tommnc.nvfbcn item in formFields.ubregq.Values)
            {
                for (int k = 0; k < item.qtmydo; k++)
                {
                    int itemPage = item.opunmb(k);
                    if (itemPage >= page)
                    {
                        item.opunly(k, itemPage + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the whole outline tree from the catalog and marks the catalog; it does nothing
        /// without outlines.
        /// </summary>
        internal void ywikvy()
        {
            tommqa catalog = gcgqvp.ngualg;
            tommsu outlines = (tommsu)catalog.ecwutn(tommqx.jkcmvj);
            if (outlines == null)
            {
                return;
            }
            ReleaseOutlines(outlines);
            tommrs.kgnksw(outlines);
            catalog.ecwuug(tommqx.jkcmvj);
            ywikvo(catalog);
        }

        /// <summary>
        /// Empties the form: removes the jkcnvw entry after kgnkqc, releases every field and
        /// descendant, and leaves an empty field array while keeping the form dictionary itself.
        /// </summary>
        internal void ywikvz()
        {
            tommrc formObject = gcgqvp.ngualg.ecwutn(tommqx.jkcmym);
            if (formObject == null)
            {
                return;
            }
            tommqa form = (tommqa)tommrs.kgnksg(formObject);
            gcgqvp.kgnkqc(form.ecwutn(tommqx.jkcnvw));
            form.ecwuug(tommqx.jkcnvw);
            tommrc fields = form.ecwutn(tommqx.jkcnfs);
            if (fields == null)
            {
                return;
            }
            // The field array is wrapped in a temporary dictionary under jkcnjp so ywikwr's child
            // walk releases every listed field.
            tommqa kids = new tommqa();
            kids.ecwuue(tommqx.jkcnjp, fields);
            ywikwr(kids);
            tommrs.kgnksw(fields);
            form.ecwuue(tommqx.jkcnfs, new tommph());
        }

        /// <summary>
        /// Adds field, then its awuahz kids recursively, in depth-first order with each parent
        /// before its children.
        /// </summary>
        internal void ywikwa(tommqj field, ArrayList list)
        {
            list.Add(field);
            ArrayList kids = field.awuahz;
            if (kids == null)
            {
                return;
            }
            for (int k = 0; k < kids.Count; k++)
            {
                ywikwa((tommqj)kids[k], list);
            }
        }

        /// <summary>
        /// Collects into visited the numbers of all objects reachable from obj that belong to
        /// reader. References to other readers are not followed, and the visited test stops cycles.
        /// </summary>
        internal static void ywikwb(tommrs reader, tommrc obj, tommop visited)
        {
            if (obj == null)
            {
                return;
            }
            // The case values come from wijvsk offset by bfpxhg(29). Case 5 follows a reference,
            // case 0 walks an array, cases 1 and 2 walk every dictionary value, and any other kind
            // ends the walk.
            switch (obj.wijvsk - tomokh.bfpxhg(29))
            {
                case 5:
                    {
                        tommsu reference = (tommsu)obj;
                        if (reader != reference.mestpi)
                        {
                            return;
                        }
                        if (visited.awlyut(reference.nqdvde))
                        {
                            return;
                        }
                        visited[reference.nqdvde] = 1;
                        ywikwb(reader, tommrs.kgnksg(obj), visited);
                        return;
                    }
                case 0:
                    {
                        tommph array = (tommph)obj;
                        for (int k = 0; k < array.lebute; k++)
                        {
                            ywikwb(reader, array[k], visited);
                        }
                        return;
                    }
                case 1:
                case 2:
                    {
                        tommqa dict = (tommqa)obj;
                        foreach (tommqx key in dict.ifontc)
                        {
                            ywikwb(reader, dict.ecwutn(key), visited);
                        }
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Flattens form fields into page over-content, either all fields or only those named in
        /// partialFlattening. A full flatten afterwards removes widget annotations and the form; a
        /// partial one removes each flattened widget and prunes emptied parents.
        /// </summary>
        internal void ywikwc()
        {
            if (gcgqwz)
            {
                throw new ArgumentException(tomokk.bfpxhq("", 62995));
            }
            Hashtable fields = olveyn.ubregq;
            // After fields were added, every existing field name is queued, so the per-widget
            // removal path runs instead of the wholesale removal at the end.
            if (fieldsAdded && partialFlattening.Count == 0)
            {
                foreach (object key in fields.Keys)
                {
                    partialFlattening[key] = null;
                }
            }
            tommqa form = gcgqvp.ngualg.ecwutq(tommqx.jkcmym);
            tommph formFieldArray = null;
            if (form != null)
            {
                formFieldArray = (tommph)tommrs.kgnksi(form.ecwutn(tommqx.jkcnfs), form);
            }
            foreach (DictionaryEntry entry in fields)
            {
                string name = (string)entry.Key;
                if (partialFlattening.Count != 0 && !partialFlattening.ContainsKey(name))
                {
                    continue;
                }
                tommnc.nvfbcn item = (tommnc.nvfbcn)entry.Value;
                for (int k = 0; k < item.qtmydo; k++)
                {
                    tommqa merged = item.opunma(k);
                    tommra flagsNumber = merged.ecwutt(tommqx.jkcnfl);
                    int flags = 0;
                    if (flagsNumber != null)
                    {
                        flags = flagsNumber.arilsw;
                    }
                    int page = item.opunmb(k);
                    tommqa appearance = merged.ecwutq(tommqx.jkcmzh);
                    // Same rule as free text: the bit from bfpxhg(2) must be set and the bit from
                    // bfpxhg(6) clear, and a missing flags entry means nothing is drawn.
                    if (appearance != null && (flags & tomokh.bfpxhg(2)) != 0 && (flags & tomokh.bfpxhg(6)) == 0)
                    {
                        tommrc normal = appearance.ecwutn(tommqx.jkcnlf);
                        tommpg template = null;
                        if (normal != null)
                        {
                            tommrc normalObject = tommrs.kgnksg(normal);
                            if (normal is tommqr && !normal.nmeqaz())
                            {
                                template = new tommpg((tommqr)normal);
                            }
                            else if (normalObject is tommsh)
                            {
                                ((tommqa)normalObject).ecwuue(tommqx.jkcnrz, tommqx.jkcmtz);
                                template = new tommpg((tommqr)normal);
                            }
                            else if (normalObject != null && normalObject.nmeqay())
                            {
                                tommqx state = merged.ecwuts(tommqx.jkcmzl);
                                if (state != null)
                                {
                                    tommqr stateReference = (tommqr)((tommqa)normalObject).ecwutn(state);
                                    if (stateReference != null)
                                    {
                                        template = new tommpg(stateReference);
                                        if (stateReference.nmeqaz())
                                        {
                                            normalObject = tommrs.kgnksg(stateReference);
                                            ((tommqa)normalObject).ecwuue(tommqx.jkcnrz, tommqx.jkcmtz);
                                        }
                                    }
                                }
                            }
                        }
                        if (template != null)
                        {
                            tommig box = tommrs.kgnkrv(merged.ecwuto(tommqx.jkcnpf));
                            tommpo canvas = ywikwd(page);
                            canvas.rxphzf(tomokk.bfpxhq("", 63462));
                            canvas.rxphwn(template, box.ywkcig, box.ywkcif);
                            canvas.rxphzf(tomokk.bfpxhq("", 61867));
                        }
                    }
                    // For a full flatten, widgets are removed later in bulk, so per-widget removal
                    // is skipped.
                    if (partialFlattening.Count == 0)
                    {
                        continue;
                    }
                    tommqa pageDict = gcgqvp.kgnkry(page);
                    tommph annots = pageDict.ecwuto(tommqx.jkcmzf);
                    if (annots == null)
                    {
                        continue;
                    }
                    for (int y = 0; y < annots.lebute; y++)
                    {
                        tommrc annotReference = annots[y];
                        if (!annotReference.nmeqaz())
                        {
                            continue;
                        }
                        tommrc widgetReference = item.opunmf(k);
                        if (!widgetReference.nmeqaz() || ((tommsu)annotReference).nqdvde != ((tommsu)widgetReference).nqdvde)
                        {
                            continue;
                        }
                        // y is stepped back before the removal so the loop checks the entry that
                        // moves into this slot.
                        int removed = y;
                        y = removed - 1;
                        annots.kdldun(removed);
                        tommsu widget = (tommsu)widgetReference;
                        // Climbs the parent chain from the widget, releasing each level. A node
                        // without a parent is removed from the form's field array; otherwise it is
                        // removed from its parent's kids. The climb stops as soon as a parent
                        // still has kids. For a widget that is its parent's only kid, both are
                        // released and the parent leaves the field array.
                        while (true)
                        {
                            tommsu parent = (tommsu)((tommqa)tommrs.kgnksg(widget)).ecwutn(tommqx.jkcnnj);
                            tommrs.kgnksw(widget);
                            if (parent == null)
                            {
                                for (int f = 0; f < formFieldArray.lebute; f++)
                                {
                                    tommrc fieldReference = formFieldArray[f];
                                    if (fieldReference.nmeqaz() && ((tommsu)fieldReference).nqdvde == widget.nqdvde)
                                    {
                                        formFieldArray.kdldun(f);
                                        f -= 1;
                                    }
                                }
                                break;
                            }
                            tommph kids = ((tommqa)tommrs.kgnksg(parent)).ecwuto(tommqx.jkcnjp);
                            for (int g = 0; g < kids.lebute; g++)
                            {
                                tommrc kid = kids[g];
                                if (kid.nmeqaz() && ((tommsu)kid).nqdvde == widget.nqdvde)
                                {
                                    kids.kdldun(g);
                                    g -= 1;
                                }
                            }
                            if (!kids.kdldum())
                            {
                                break;
                            }
                            widget = parent;
                        }
                    }
                    if (annots.kdldum())
                    {
                        tommrs.kgnksw(pageDict.ecwutn(tommqx.jkcmzf));
                        pageDict.ecwuug(tommqx.jkcmzf);
                    }
                }
            }
            if (fieldsAdded || partialFlattening.Count != 0)
            {
                return;
            }
            // A full flatten keeps references failing nmeqaz and dictionaries whose jkcnrz is not
            // jkcnvj; every other entry of the annotation array is removed.
            for (int page = 1; page <= gcgqvp.ngualo; page++)
            {
                tommqa pageDict = gcgqvp.kgnkry(page);
                tommph annots = pageDict.ecwuto(tommqx.jkcmzf);
                if (annots == null)
                {
                    continue;
                }
                for (int i = 0; i < annots.lebute; i++)
                {
                    tommrc annot = annots.kdlduk(i);
                    if (annot is tommqr && !annot.nmeqaz())
                    {
                        continue;
                    }
                    if (annot.nmeqay() && !tommqx.jkcnvj.Equals(((tommqa)annot).ecwutn(tommqx.jkcnrz)))
                    {
                        continue;
                    }
                    annots.kdldun(i);
                    i -= 1;
                }
                if (annots.kdldum())
                {
                    tommrs.kgnksw(pageDict.ecwutn(tommqx.jkcmzf));
                    pageDict.ecwuug(tommqx.jkcmzf);
                }
            }
            ywikvz();
        }

        /// <summary>
        /// Returns the page's over canvas, created on first request and shared by later calls; null
        /// when page is outside 1..ngualo.
        /// </summary>
        internal tommpo ywikwd(int page)
        {
            if (page < 1 || page > gcgqvp.ngualo)
            {
                return null;
            }
            tommsg.ftjdke stamp = ywikwe(page);
            if (stamp.xwkhcn == null)
            {
                stamp.xwkhcn = new tommtf(this, stamp);
            }
            return stamp.xwkhcn;
        }

        /// <summary>
        /// Returns the single stamp for the page's dictionary, creating and caching it on first
        /// request.
        /// </summary>
        internal tommsg.ftjdke ywikwe(int page)
        {
            tommqa pageDict = gcgqvp.kgnkry(page);
            tommsg.ftjdke stamp = (tommsg.ftjdke)gcgqxc[pageDict];
            if (stamp == null)
            {
                stamp = new tommsg.ftjdke(this, gcgqvp, pageDict);
                gcgqxc[pageDict] = stamp;
            }
            return stamp;
        }

        /// <summary>
        /// Chooses the file to read an object from: for an imported reader, the file opened by
        /// ywikwu or else its own ngualr; otherwise gcgqwd, or gcgrar's file when gcgrar is set.
        /// </summary>
        internal override tommsz ywikxa(tommrs reader)
        {
            if (gcgqwk.ContainsKey(reader))
            {
                tommsz file = (tommsz)gcgqxd[reader];
                if (file != null)
                {
                    return file;
                }
                return reader.ngualr;
            }
            if (gcgrar == null)
            {
                return gcgqwd;
            }
            return gcgrar.dvrgjo;
        }

        /// <summary>
        /// Returns the page's under canvas, created on first request; null when page is outside
        /// 1..ngualo.
        /// </summary>
        internal tommpo ywikwf(int page)
        {
            if (page < 1 || page > gcgqvp.ngualo)
            {
                return null;
            }
            tommsg.ftjdke stamp = ywikwe(page);
            if (stamp.xwkhcr == null)
            {
                stamp.xwkhcr = new tommtf(this, stamp);
            }
            return stamp.xwkhcr;
        }

        /// <summary>
        /// Inserts a new empty page before pageNumber, or after the last page when pageNumber is
        /// past ngualo. Every ancestor's page count then goes up by one.
        /// </summary>
        internal void ywikwg(int pageNumber, tommig mediaBox)
        {
            tommig box = new tommig(mediaBox);
            // The rotation is reduced modulo bfpxhg(61) before being stored and used for the box.
            int rotation = box.hncdbw % tomokh.bfpxhg(61);
            tommqa page = new tommqa(tommqx.jkcmvk);
            tommqa resources = new tommqa();
            tommph procedureSet = new tommph();
            procedureSet.kdldur((tommrc)tommqx.jkcnnr);
            procedureSet.kdldur((tommrc)tommqx.jkcnsl);
            procedureSet.kdldur((tommrc)tommqx.jkcniq);
            procedureSet.kdldur((tommrc)tommqx.jkcnir);
            procedureSet.kdldur((tommrc)tommqx.jkcnis);
            resources.ecwuue(tommqx.jkcnop, procedureSet);
            page.ecwuue(tommqx.jkcnpl, resources);
            page.ecwuue(tommqx.jkcnqd, new tommra(rotation));
            page.ecwuue(tommqx.jkcnky, new tommru(box, rotation));
            tommsu pageReference = gcgqvp.kgnkqy(page);
            tommsu parentReference;
            tommqa parent;
            if (pageNumber > gcgqvp.ngualo)
            {
                parentReference = (tommsu)gcgqvp.kgnkrz(gcgqvp.ngualo).ecwutn(tommqx.jkcnnj);
                // A new reference bound to this writer's reader is made from the parent's number.
                parentReference = new tommsu(gcgqvp, parentReference.nqdvde);
                parent = (tommqa)tommrs.kgnksg(parentReference);
                tommph kids = (tommph)tommrs.kgnksi(parent.ecwutn(tommqx.jkcnjp), parent);
                kids.kdldur((tommrc)pageReference);
                ywikvo(kids);
                gcgqvp.ptifun.ladfut(pageNumber, pageReference);
            }
            else
            {
                // Numbers below 1 insert before the first page.
                if (pageNumber < 1)
                {
                    pageNumber = 1;
                }
                tommqa firstPage = gcgqvp.kgnkry(pageNumber);
                tommsu firstPageReference = gcgqvp.kgnksa(pageNumber);
                gcgqvp.kgnkta(pageNumber);
                parentReference = (tommsu)firstPage.ecwutn(tommqx.jkcnnj);
                parentReference = new tommsu(gcgqvp, parentReference.nqdvde);
                parent = (tommqa)tommrs.kgnksg(parentReference);
                tommph kids = (tommph)tommrs.kgnksi(parent.ecwutn(tommqx.jkcnjp), parent);
                int kidCount = kids.lebute;
                int firstPageNumber = firstPageReference.nqdvde;
                for (int k = 0; k < kidCount; k++)
                {
                    tommsu current = (tommsu)kids[k];
                    if (firstPageNumber == current.nqdvde)
                    {
                        // The new page goes into the parent's kids at the index of the page it is
                        // inserted before.
                        kids.kdldur(k, (tommrc)pageReference);
                        break;
                    }
                }
                // An unchanged kid count means the displaced page was not found among its parent's
                // kids.
                if (kidCount == kids.lebute)
                {
                    throw new Exception(tomokk.bfpxhq("", 60966));
                }
                ywikvo(kids);
                gcgqvp.ptifun.ladfut(pageNumber, pageReference);
                // Form widgets on the displaced page and later ones move up one page number.
                ywikvx(pageNumber);
            }
            page.ecwuue(tommqx.jkcnnj, parentReference);
            // Each ancestor is marked and its jkcncm count raised by one; for a parent at 10 under
            // a root at 30 they become 11 and 31.
            while (parent != null)
            {
                ywikvo(parent);
                tommra pageCount = (tommra)tommrs.kgnksj(parent.ecwutn(tommqx.jkcncm));
                parent.ecwuue(tommqx.jkcncm, new tommra(pageCount.arilsw + 1));
                parent = parent.ecwutq(tommqx.jkcnnj);
            }
        }

        internal bool ywikwh()
        {
            return gcgqwz;
        }

        internal void ywikwi(tommva value)
        {
            gcgqvp.ngualg.ecwuue(tommqx.jkcnbw, value);
        }

        /// <summary>
        /// Queues one field for partial flattening. Returns false for an unknown name and throws
        /// when the form fields report ptjhbk.
        /// </summary>
        internal bool ywikwj(string name)
        {
            tommnc fields = olveyn;
            if (fields.ubregu.ptjhbk)
            {
                throw new InvalidOperationException(tomokk.bfpxhq("", 58574));
            }
            if (!fields.ubregq.ContainsKey(name))
            {
                return false;
            }
            partialFlattening[name] = null;
            return true;
        }

        /// <summary>
        /// Replaces a page's content with a page imported from reader, keeping the target page
        /// dictionary. It throws if the page already has a stamp, because the imported drawing must
        /// be the first over content for the xwkhcq split to work.
        /// </summary>
        internal void ywikwk(tommrs reader, int importedPage, int replacedPage)
        {
            tommqa pageDict = gcgqvp.kgnkry(replacedPage);
            if (gcgqxc.ContainsKey(pageDict))
            {
                throw new InvalidOperationException(tomokk.bfpxhq("", 60710));
            }
            tommqp imported = smklqd(reader, importedPage);
            tommqa target = gcgqvp.kgnkrz(replacedPage);
            // Old resources and contents are removed, and the five boxes and rotation are taken
            // from the imported page.
            target.ecwuug(tommqx.jkcnpl);
            target.ecwuug(tommqx.jkcnck);
            CopyBox(target, reader, importedPage, tommqx.jkcnky, tomokk.bfpxhq("", 60494));
            CopyBox(target, reader, importedPage, tommqx.jkcncu, tomokk.bfpxhq("", 60027));
            CopyBox(target, reader, importedPage, tommqx.jkcntn, tomokk.bfpxhq("", 61587));
            CopyBox(target, reader, importedPage, tommqx.jkcmzk, tomokk.bfpxhq("", 58498));
            CopyBox(target, reader, importedPage, tommqx.jkcnak, tomokk.bfpxhq("", 62815));
            target.ecwuue(tommqx.jkcnqd, new tommra(reader.kgnksb(importedPage)));
            ywikwd(replacedPage).rxphwn(imported, tomokh.bfpxhi(1), tomokh.bfpxhi(1));
            tommsg.ftjdke stamp = (tommsg.ftjdke)gcgqxc[pageDict];
            // Marks where the imported drawing ends in the over buffer; ywikvt writes those bytes
            // before the rotation transform.
            stamp.xwkhcq = stamp.xwkhcn.dsbtva.vtvcop;
        }

        internal void ywikwl(int seconds, int page)
        {
            tommqa pageDict = gcgqvp.kgnkry(page);
            // A negative value removes the jkcnem entry; 0 or more stores it.
            if (seconds < 0)
            {
                pageDict.ecwuug(tommqx.jkcnem);
            }
            else
            {
                pageDict.ecwuue(tommqx.jkcnem, new tommra(seconds));
            }
            ywikvo(pageDict);
        }

        /// <summary>
        /// Writes the collected scripts as a new name tree under jkcnji, creating the names
        /// dictionary in the catalog when absent.
        /// </summary>
        internal void ywikwm()
        {
            Hashtable scripts = gcgrci.ylueuv();
            if (scripts.Count == 0)
            {
                return;
            }
            tommqa catalog = gcgqvp.ngualg;
            tommqa names = (tommqa)tommrs.kgnksi(catalog.ecwutn(tommqx.jkcnln), catalog);
            if (names == null)
            {
                names = new tommqa();
                catalog.ecwuue(tommqx.jkcnln, names);
                ywikvo(catalog);
            }
            ywikvo(names);
            tommqa tree = tommqy.apxqoz(scripts, this);
            names.ecwuue(tommqx.jkcnji, rlcslx(tree).wvwqek);
        }

        /// <summary>
        /// When gcgrbn is set, existing outlines are always removed, and new ones are written only
        /// if the list is not empty. Whether jkcndr exists in the catalog is passed to rlcskz.
        /// </summary>
        internal void ywikwn()
        {
            if (gcgrbn == null)
            {
                return;
            }
            ywikvy();
            if (gcgrbn.Count == 0)
            {
                return;
            }
            tommqa catalog = gcgqvp.ngualg;
            bool namedAsNames = catalog.ecwutn(tommqx.jkcndr) != null;
            rlcskz(catalog, namedAsNames);
            ywikvo(catalog);
        }

        /// <summary>
        /// Sets a page-level action. Only the gcgqzz and gcgqzy types are accepted; any other type
        /// throws.
        /// </summary>
        internal void ywikwo(tommqx actionType, tommpe action, int page)
        {
            if (!actionType.Equals(tommsq.gcgqzz) && !actionType.Equals(tommsq.gcgqzy))
            {
                throw new tommqg(string.Format(tomokk.bfpxhq("", 57542), actionType));
            }
            tommqa pageDict = gcgqvp.kgnkry(page);
            tommqa actions = (tommqa)tommrs.kgnksi(pageDict.ecwutn(tommqx.jkcmyj), pageDict);
            if (actions == null)
            {
                actions = new tommqa();
                pageDict.ecwuue(tommqx.jkcmyj, actions);
                ywikvo(pageDict);
            }
            actions.ecwuue(actionType, action);
            ywikvo(actions);
        }

        internal void ywikwp(tommhn image, int page)
        {
            // The image is written first and its reference stored in the page under jkcnsq, with
            // kgnktg called before and after.
            tommqr thumbnail = rlcsnu(rlcslq(image));
            gcgqvp.kgnktg();
            gcgqvp.kgnkry(page).ecwuue(tommqx.jkcnsq, thumbnail);
            gcgqvp.kgnktg();
        }

        internal void ywikwq(tommso transition, int page)
        {
            tommqa pageDict = gcgqvp.kgnkry(page);
            // A null transition removes the page's jkcnth entry.
            if (transition == null)
            {
                pageDict.ecwuug(tommqx.jkcnth);
            }
            else
            {
                pageDict.ecwuue(tommqx.jkcnth, transition.wpwidl);
            }
            ywikvo(pageDict);
        }

        /// <summary>
        /// Releases obj and, when it resolves to a dictionary, releases its jkcnjp array and
        /// recurses into each kid.
        /// </summary>
        internal void ywikwr(tommrc obj)
        {
            tommrc released = tommrs.kgnksw(obj);
            if (released == null || !released.nmeqay())
            {
                return;
            }
            tommph kids = (tommph)tommrs.kgnksw(((tommqa)released).ecwutn(tommqx.jkcnjp));
            if (kids == null)
            {
                return;
            }
            for (int k = 0; k < kids.lebute; k++)
            {
                ywikwr(kids[k]);
            }
        }

        internal tommnc olveyn
        {
            get
            {
                if (formFields == null)
                {
                    formFields = new tommnc(gcgqvp, this);
                }
                return formFields;
            }
        }

        internal bool olveyo
        {
            get
            {
                // True once gcgrcf.mccyrx is above 1.
                return gcgrcf.mccyrx > 1;
            }
        }

        internal bool olveyp
        {
            set
            {
                flattenForm = value;
            }
        }

        internal bool olveyq
        {
            set
            {
                flattenFreeText = value;
            }
        }

        internal bool olveyr
        {
            get
            {
                return rotateContents;
            }
            set
            {
                rotateContents = value;
            }
        }

        /// <summary>
        /// Always throws; annotations must come in through the overload that takes a page.
        /// </summary>
        public override void ywikwx(tommpf annotation)
        {
            throw new Exception(tomokk.bfpxhq("", 57620));
        }

        /// <summary>
        /// Imports the form fields of another reader onto this document's pages. Every object
        /// reachable from those fields is copied under new numbers, and each field is appended to
        /// its page's annotations. A reader already registered is skipped.
        /// </summary>
        public void ywikws(tommof reader)
        {
            if (gcgqwk.ContainsKey(reader))
            {
                return;
            }
            tommqa catalog = reader.ngualg;
            tommqa form = catalog.ecwutq(tommqx.jkcnfp);
            if (form == null)
            {
                return;
            }
            tommph fields = form.ecwuto(tommqx.jkcmzf);
            if (fields == null || fields.lebute == 0)
            {
                return;
            }
            // Registers the reader without opening its file, so ywikwz gives its objects numbers
            // from its own map.
            ywikwu(reader, false);
            tommop visited = new tommop();
            Hashtable fieldsByParent = new Hashtable();
            ArrayList annotations = new ArrayList();
            for (int g = 0; g < fields.lebute; g++)
            {
                tommrc fieldReference = fields[g];
                tommqa field = (tommqa)tommrs.kgnksg(fieldReference);
                tommra pageIndex = field.ecwutt(tommqx.jkcmvk);
                // Only fields whose 0-based jkcmvk index is below ngualo are imported.
                if (pageIndex != null && pageIndex.arilsw < gcgqvp.ngualo)
                {
                    ywikwb(reader, fieldReference, visited);
                    annotations.Add(fieldReference);
                    // A field stored as a reference whose jkcnlv resolves to a value of kind
                    // bfpxhg(7) is recorded by that value's text, so objects pointing to that text
                    // can be redirected to the field.
                    if (fieldReference.wijvsk == tomokh.bfpxhg(17))
                    {
                        tommrc parentName = tommrs.kgnksg(field.ecwutn(tommqx.jkcnlv));
                        if (parentName != null && parentName.wijvsk == tomokh.bfpxhg(7))
                        {
                            fieldsByParent[parentName.ToString()] = fieldReference;
                        }
                    }
                }
            }
            int[] numbers = visited.awlyuv();
            for (int l = 0; l < numbers.Length; l++)
            {
                int number = numbers[l];
                tommrc obj = reader.kgnksh(number);
                // Objects of kind bfpxhg(5) whose jkcnjd matches a recorded text are written as a
                // shallow copy pointing jkcnjd at the field reference; the reader's own object is
                // left unchanged.
                if (obj.wijvsk == tomokh.bfpxhg(5))
                {
                    tommrc target = tommrs.kgnksg(((tommqa)obj).ecwutn(tommqx.jkcnjd));
                    if (target != null && target.wijvsk == tomokh.bfpxhg(7))
                    {
                        tommrc replacement = (tommrc)fieldsByParent[target.ToString()];
                        if (replacement != null)
                        {
                            tommqa copy = new tommqa();
                            copy.ecwuuc((tommqa)obj);
                            copy.ecwuue(tommqx.jkcnjd, replacement);
                            obj = copy;
                        }
                    }
                }
                rlcsma(obj, ywikwz(reader, number, 0));
            }
            for (int q = 0; q < annotations.Count; q++)
            {
                tommrc annotation = (tommrc)annotations[q];
                tommra pageIndex = ((tommqa)tommrs.kgnksg(annotation)).ecwutt(tommqx.jkcmvk);
                // The 0-based index becomes a 1-based page number: index 0 goes to page 1.
                tommqa pageDict = gcgqvp.kgnkry(pageIndex.arilsw + 1);
                tommph annots = (tommph)tommrs.kgnksi(pageDict.ecwutn(tommqx.jkcmzf), pageDict);
                if (annots == null)
                {
                    annots = new tommph();
                    pageDict.ecwuue(tommqx.jkcmzf, annots);
                    ywikvo(pageDict);
                }
                ywikvo(annots);
                annots.kdldur(annotation);
            }
        }

        /// <summary>
        /// Marks preferences as used so ywikvw applies them to the reader.
        /// </summary>
        public override void ywikwy(tommqx key, tommrc value)
        {
            useViewerPreferences = true;
            viewerPreferences.ywikwy(key, value);
        }

        public override tommqr ywikxb(int page)
        {
            tommsu reference = gcgqvp.kgnksa(page);
            if (reference == null)
            {
                throw new ArgumentException(string.Format(tomokk.bfpxhq("", 60049), page));
            }
            return reference;
        }

        /// <summary>
        /// Returns the layers keyed by name, loading the document's own layers first when none are
        /// held. A name comes from ckkhgj or, when that is null, from the layer's jkcnll entry.
        /// </summary>
        public Hashtable ywikwt()
        {
            if (gcgray.Count == 0)
            {
                ReadOptionalContent();
            }
            Hashtable result = new Hashtable();
            foreach (tommqs layer in gcgray.Keys)
            {
                string name;
                if (layer.ckkhgj == null)
                {
                    name = layer.ecwutv(tommqx.jkcnll).ToString();
                }
                else
                {
                    name = layer.ckkhgj;
                }
                // A repeated name is formatted with a sequence starting at bfpxhg(6), raised until
                // the result is unused.
                if (result.ContainsKey(name))
                {
                    int sequence = tomokh.bfpxhg(6);
                    string candidate = string.Format(tomokk.bfpxhq("", 58036), name, sequence);
                    while (result.ContainsKey(candidate))
                    {
                        sequence += 1;
                        candidate = string.Format(tomokk.bfpxhq("", 58036), name, sequence);
                    }
                    name = candidate;
                }
                result[name] = layer;
            }
            return result;
        }

        /// <summary>
        /// Registers reader for importing by giving it its own number map. With openFile true it
        /// also opens the reader's file and keeps it for ywikxa and ywikwv.
        /// </summary>
        public void ywikwu(tommrs reader, bool openFile)
        {
            if (gcgqwk.ContainsKey(reader))
            {
                return;
            }
            gcgqwk[reader] = new tommop();
            if (!openFile)
            {
                return;
            }
            tommsz file = reader.ngualr;
            gcgqxd[reader] = file;
            file.oqbfss();
        }

        /// <summary>
        /// Sets or removes a document-level action for five accepted types; any other type throws.
        /// A null action with no actions dictionary changes nothing.
        /// </summary>
        public override void ywikxc(tommqx actionType, tommpe action)
        {
            if (!actionType.Equals(tommsq.gcgqzx) && !actionType.Equals(tommsq.gcgrah) && !actionType.Equals(tommsq.gcgqzw) && !actionType.Equals(tommsq.gcgrag) && !actionType.Equals(tommsq.gcgqzv))
            {
                throw new tommqg(string.Format(tomokk.bfpxhq("", 58634), actionType));
            }
            tommqa actions = gcgqvp.ngualg.ecwutq(tommqx.jkcmyj);
            if (actions == null)
            {
                if (action == null)
                {
                    return;
                }
                actions = new tommqa();
                gcgqvp.ngualg.ecwuue(tommqx.jkcmyj, actions);
            }
            ywikvo(actions);
            if (action == null)
            {
                actions.ecwuug(actionType);
                return;
            }
            actions.ecwuue(actionType, action);
        }

        public override void ywikxe(tommpe action)
        {
            // Stored only here; ywikvw writes it into the catalog.
            openAction = action;
        }

        public override void ywikxe(string name)
        {
            throw new InvalidOperationException(tomokk.bfpxhq("", 62589));
        }

        public override void ywikxf(tommqx actionType, tommpe action)
        {
            throw new InvalidOperationException(tomokk.bfpxhq("", 59957));
        }

        /// <summary>
        /// Undoes ywikwu: drops the reader's number map and closes its opened file, ignoring close
        /// errors.
        /// </summary>
        public void ywikwv(tommrs reader)
        {
            if (!gcgqwk.ContainsKey(reader))
            {
                return;
            }
            gcgqwk.Remove(reader);
            tommsz file = (tommsz)gcgqxd[reader];
            if (file == null)
            {
                return;
            }
            gcgqxd.Remove(reader);
            try
            {
                file.oqbfrp();
            }
            catch
            {
            }
        }

        public override tommpo qbstdd
        {
            get
            {
                throw new InvalidOperationException(tomokk.bfpxhq("", 59318));
            }
        }

        public override tommpo qbstde
        {
            get
            {
                throw new InvalidOperationException(tomokk.bfpxhq("", 59938));
            }
        }

        public override int tcutfd
        {
            set
            {
                throw new InvalidOperationException(tomokk.bfpxhq("", 63083));
            }
        }

        public override int qbstdg
        {
            set
            {
                // Flags accumulate by OR: setting 1 and then 2 leaves 3.
                signatureFlags |= value;
            }
        }

        public override tommhn qbstdh
        {
            set
            {
                throw new InvalidOperationException(tomokk.bfpxhq("", 62539));
            }
        }

        public override tommso tcutfe
        {
            set
            {
                throw new InvalidOperationException(tomokk.bfpxhq("", 63284));
            }
        }

        public override int yqbknr
        {
            set
            {
                useViewerPreferences = true;
                viewerPreferences.yqbknr = value;
            }
        }

        /// <summary>
        /// Stamping state for one page. xwkhcn and xwkhcr are the over and under canvases, xwkhco
        /// the page dictionary, xwkhcp the resource collector seeded from the page's resources, and
        /// xwkhcq the over-buffer offset after which ywikvt applies rotation.
        /// </summary>
        internal class ftjdke
        {
            internal tommtf xwkhcn;
            internal tommqa xwkhco;
            internal tommpb xwkhcp;
            internal int xwkhcq;
            internal tommtf xwkhcr;

            internal ftjdke(tommsg stamper, tommrs reader, tommqa pageDict)
            {
                xwkhco = pageDict;
                xwkhcp = new tommpb();
                tommqa resources = pageDict.ecwutq(tommqx.jkcnpl);
                xwkhcp.gpfnly(resources, stamper.namePointer);
            }
        }
    }
}
