/*
 * Writes an edited copy of the document held by a mumeeb reader, either as a full rewrite with
 * renumbered objects or, in append mode, by copying the source bytes unchanged and then adding
 * only new and changed objects after them. Most editing methods change the reader's object graph
 * directly and, in append mode, record each touched object number in marked through MarkUsed so
 * Close knows what to rewrite. Overlay and underlay content is collected per page in PageStamp
 * objects, keyed by page dictionary in pagesToContent, and AlterContents splices it into each
 * page's content array. Objects from other registered readers get fresh numbers through per-reader
 * maps in readersToReferences. Close runs the requested flattening, builds form resources, layer,
 * Info and XMP data, writes the objects and the trailer, and does nothing on a second call.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the editing state for one reader and one output stream; the constructor claims the
    /// reader, so one reader can feed only one of these writers.
    /// </summary>
    internal sealed class PdfStamperWriter : mumeez
    {
        /// <summary>
        /// Read only by ApplyRotation; while false, no rotation operators are added around stamped
        /// content.
        /// </summary>
        private bool rotateContents;
        /// <summary>
        /// Created on first use of the AcroFields property; null means form fields were never
        /// touched, which ShiftFieldPages and Close test for.
        /// </summary>
        protected mumdzl acroFields;
        /// <summary>
        /// Set by AddAnnotation when a field is added; FlattenFields then treats every field as
        /// named for partial flattening and skips the global annotation sweep.
        /// </summary>
        protected bool fieldsAdded;
        /// <summary>
        /// Used as a set whose values are always null; the keys are appearance templates of added
        /// fields, whose resources AddFieldResources merges into the form.
        /// </summary>
        protected System.Collections.Hashtable fieldTemplates;
        protected bool formFlattening;
        protected bool freeTextFlattening;
        /// <summary>
        /// The reader's object count when this writer was built; numbers below it existed in the
        /// source, so append mode keeps them and only rewrites marked ones, while numbers from here
        /// up are written as new objects.
        /// </summary>
        protected int initialXrefSize;
        /// <summary>
        /// Created only in append mode; MarkUsed stores 1 at an object number, and Close rewrites
        /// exactly the existing objects whose numbers appear here.
        /// </summary>
        protected mumeay marked;
        /// <summary>
        /// Passed to the resource builder of every PageStamp, so all pages share the same name
        /// state.
        /// </summary>
        protected int[] namePtr;
        /// <summary>
        /// Set by uejqkf and stored in the catalog during Close, replacing any existing entry
        /// there.
        /// </summary>
        protected mumebn openAction;
        /// <summary>
        /// Set of field names whose values are always null; an empty set means FlattenFields
        /// flattens every field and then strips the form completely.
        /// </summary>
        protected System.Collections.Hashtable partialFlattening;
        /// <summary>
        /// Accumulated by OR in the xucqih setter; Close writes it into the form dictionary only
        /// when non-zero and a form exists.
        /// </summary>
        protected int sigFlags;
        /// <summary>
        /// Turned on by either viewer-preference setter so Close pushes viewerPreferences into the
        /// reader.
        /// </summary>
        protected bool useViewerPreferences;
        protected mumegc viewerPreferences;
        protected internal bool append;
        /// <summary>
        /// Set partway through Close; once true, later Close calls return at once.
        /// </summary>
        internal bool closed;
        internal mumefi file;
        internal mumeay myXref;
        /// <summary>
        /// Maps a page dictionary to its PageStamp; GetPageStamp fills it and AlterContents
        /// consumes it.
        /// </summary>
        internal System.Collections.Hashtable pagesToContent;
        internal mumeeb reader;
        /// <summary>
        /// Holds a file only for readers registered with openFile true; UnregisterReader uses it to
        /// know what to release.
        /// </summary>
        internal System.Collections.Hashtable readersToFile;
        /// <summary>
        /// Key presence marks a reader as registered; each value maps that reader's object numbers
        /// to the numbers assigned here, with 0 meaning not yet assigned.
        /// </summary>
        internal System.Collections.Hashtable readersToReferences;

        internal PdfStamperWriter(mumeeb reader, System.IO.Stream stream, char pdfVersion, bool append) : base(new mumeck(), stream)
        {
            // A reader whose jgrmmu flag is false cannot be stamped at all.
            if (!reader.jgrmmu)
            {
                throw new mumdzn(mumfwt.eyypbu("", 60464));
            }
            // jgrmnc marks a reader already taken by a writer; it is set just below, so a second
            // writer on the same reader throws here.
            if (reader.jgrmnc)
            {
                throw new mumdti(mumfwt.eyypbu("", 61194));
            }
            reader.jgrmnc = true;
            this.reader = reader;
            file = reader.jgrmnb;
            this.append = append;
            if (append)
            {
                // Append mode is refused when vgcsxn holds; when vgcsxj holds, grgxga is built
                // from reader.jgrmmm so the appended part can reuse that state.
                if (reader.vgcsxn())
                {
                    throw new mumdti(mumfwt.eyypbu("", 57899));
                }
                if (reader.vgcsxj())
                {
                    grgxga = new mumecn(reader.jgrmmm);
                }
                grgxhg.ljqvlc(true);
                // The source bytes are copied verbatim to the output in buffer-sized chunks until
                // clmalr returns 0, so everything appended later follows the untouched original.
                file.clmamp();
                byte[] buffer = new byte[mumfwq.eyypbk(1343)];
                int count;
                while ((count = file.clmalr(buffer)) > 0)
                {
                    grgxar.Write(buffer, 0, count);
                }
                file.clmalm();
                grgxhh = reader.jgrmmw;
                reader.jgrmmp = true;
            }
            else
            {
                // A pdfVersion of 0 keeps the reader's own jgrmmz value; any other char replaces
                // it, and append mode ignores the argument.
                if (pdfVersion == 0)
                {
                    yisdvb = reader.jgrmmz;
                }
                else
                {
                    yisdvb = pdfVersion;
                }
            }
            yjhhmu();
            grgxht.axhwoc(this);
            if (append)
            {
                // Seeds grgxhq.gkgaei with the same reader.jgrmne value stored in initialXrefSize
                // below, so appended numbering continues from the source's count.
                grgxhq.gkgaei = reader.jgrmne;
                marked = new mumeay();
                // vgcsxk is tested after vgcsxm, so when both hold grgxgt ends up false.
                if (reader.vgcsxm())
                {
                    grgxgt = true;
                }
                if (reader.vgcsxk())
                {
                    grgxgt = false;
                }
            }
            initialXrefSize = reader.jgrmne;
        }

        /// <summary>
        /// Merges the scripts held by grgxht into the catalog's existing name tree and writes the
        /// merged tree as a new object; does nothing when there are no scripts.
        /// </summary>
        private void AddJavaScriptNames()
        {
            System.Collections.Hashtable scripts = grgxht.axhwoi();
            if (scripts.Count == 0)
            {
                return;
            }
            mumecj catalog = reader.jgrmmq;
            // The names dictionary is created and linked into the catalog only when missing, and
            // is marked in every case because its jmemck entry is replaced below.
            mumecj names = (mumecj)mumeeb.vgcsxa(catalog.tbnhbn(mumedg.jmemjb), catalog);
            if (names == null)
            {
                names = new mumecj();
                catalog.tbnhce(mumedg.jmemjb, names);
                MarkUsed(catalog);
            }
            MarkUsed(names);
            // Reads the current jmemck tree into a hashtable, so existing scripts survive and new
            // ones are added beside them.
            System.Collections.Hashtable existing = mumedh.yccvrw((mumecj)mumeeb.vgcsxb(names.tbnhbn(mumedg.jmemck)));
            foreach (System.Collections.DictionaryEntry entry in scripts)
            {
                string name = (string)entry.Key;
                int index = 0;
                string uniqueName = name;
                // Duplicates are renamed by appending a formatted index to the name built so far,
                // so suffixes pile up: if "a" and "a" plus suffix(1) both exist, the third try is
                // "a" plus suffix(1) plus suffix(2).
                while (existing.ContainsKey(uniqueName))
                {
                    index += 1;
                    uniqueName += string.Format(mumfwt.eyypbu("", 58092), index);
                }
                existing[uniqueName] = entry.Value;
            }
            // The merged tree is rebuilt by yccvrx and written through gwcjxj; only its reference
            // is stored in names.
            mumecj tree = mumedh.yccvrx(existing, this);
            names.tbnhce(mumedg.jmemck, gwcjxj(tree).vqihjl);
        }

        /// <summary>
        /// Walks one order array recursively, flags each layer met as rhpxvz, registers it with
        /// gwcjxa and attaches it to parent when parent is non-null.
        /// </summary>
        private void ReadLayerOrder(mumedb parent, mumebq order, System.Collections.Hashtable layers)
        {
            for (int index = 0; index < order.attyez; index++)
            {
                mumedl item = order[index];
                mumedb layer;
                if (item.gqbvnv())
                {
                    // Looked up by the reference's string form, matching the keys ReadOCProperties
                    // used when filling layers.
                    layer = (mumedb)layers[item.ToString()];
                    layer.rhpxvz = true;
                    gwcjxa(layer);
                    if (parent != null)
                    {
                        parent.swligs(layer);
                    }
                    // An array right after a layer entry holds that layer's children, so it is
                    // consumed here by advancing index and recursing with the layer as parent.
                    if (order.attyez > index + 1 && order[index + 1].gqbvns())
                    {
                        index++;
                        ReadLayerOrder(layer, (mumebq)order[index], layers);
                    }
                }
                else if (item.gqbvns())
                {
                    mumebq subOrder = (mumebq)item;
                    // An empty nested array ends processing of the whole current level, not just
                    // this element.
                    if (subOrder.xvvnyg())
                    {
                        return;
                    }
                    item = subOrder[0];
                    // A nested array starting with a gqbvoa item creates a new mumedb named after
                    // that item, and the items that the iterator xvvnyf yields become its
                    // children.
                    if (item.gqbvoa())
                    {
                        layer = new mumedb(item.ToString());
                        layer.rhpxvz = true;
                        gwcjxa(layer);
                        if (parent != null)
                        {
                            parent.swligs(layer);
                        }
                        mumebq children = new mumebq();
                        mumdsb iterator = subOrder.xvvnyf();
                        while (iterator.pwoxqe())
                        {
                            children.xvvnyl((mumedl)iterator.pwoxqf());
                        }
                        ReadLayerOrder(layer, children, layers);
                    }
                    else
                    {
                        // Any other nested array is read at the same level, keeping the current
                        // parent.
                        ReadLayerOrder(parent, (mumebq)item, layers);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the appearance of every qualifying annotation of type jmemel into the page's over
        /// content, then removes all annotations of that type from every page; not allowed in
        /// append mode.
        /// </summary>
        private void FlattenFreeTextAnnotations()
        {
            if (append)
            {
                throw new ArgumentException(mumfwt.eyypbu("", 62671));
            }
            for (int pageNumber = 1; pageNumber <= reader.jgrmmy; pageNumber++)
            {
                mumecj page = reader.vgcswq(pageNumber);
                mumebq annots = page.tbnhbo(mumedg.jmelwt);
                if (annots == null)
                {
                    continue;
                }
                for (int index = 0; index < annots.attyez; index++)
                {
                    mumedl item = annots.xvvnye(index);
                    // Entries that are mumeda but fail gqbvnv are skipped before the cast to
                    // mumecj below.
                    if (item is mumeda && !item.gqbvnv())
                    {
                        continue;
                    }
                    mumecj annotation = (mumecj)item;
                    if (!((mumedg)annotation.tbnhbn(mumedg.jmempn)).Equals(mumedg.jmemel))
                    {
                        continue;
                    }
                    mumedj flagsNumber = annotation.tbnhbt(mumedg.jmemcz);
                    int flags = flagsNumber != null ? flagsNumber.pgxame : 0;
                    // Flattened only when the flag bit eyypbk(2) is set and eyypbk(6) is clear; a
                    // missing flags entry counts as 0 and so is skipped.
                    if ((flags & mumfwq.eyypbk(2)) == 0 || (flags & mumfwq.eyypbk(6)) != 0)
                    {
                        continue;
                    }
                    mumedl appearance = annotation.tbnhbn(mumedg.jmelwv);
                    if (appearance == null)
                    {
                        continue;
                    }
                    // The appearance entry may be stored directly or indirectly; the indirect form
                    // is resolved with vgcswy first.
                    mumecj appearanceDictionary = appearance is mumeda ? (mumecj)mumeeb.vgcswy(appearance) : (mumecj)appearance;
                    mumedl normal = appearanceDictionary.tbnhbn(mumedg.jmemit);
                    mumebp template = null;
                    if (normal != null)
                    {
                        mumedl normalObject = mumeeb.vgcswy(normal);
                        // Three shapes of the normal appearance give a template: a mumeda
                        // reference that fails gqbvnv is wrapped as it is; a stream is stamped
                        // with jmempn set to jmelrn and wrapped; a dictionary is indexed by the
                        // annotation's jmelwz state and that entry is wrapped.
                        if (normal is mumeda && !normal.gqbvnv())
                        {
                            template = new mumebp((mumeda)normal);
                        }
                        else if (normalObject is mumeeq)
                        {
                            ((mumecj)normalObject).tbnhce(mumedg.jmempn, mumedg.jmelrn);
                            template = new mumebp((mumeda)normal);
                        }
                        else if (normalObject.gqbvnu())
                        {
                            mumedg state = appearanceDictionary.tbnhbs(mumedg.jmelwz);
                            if (state != null)
                            {
                                mumeda stateReference = (mumeda)((mumecj)normalObject).tbnhbn(state);
                                if (stateReference != null)
                                {
                                    template = new mumebp(stateReference);
                                    // When the state entry passes gqbvnv, its target also gets
                                    // jmempn set to jmelrn, as the stream case does.
                                    if (stateReference.gqbvnv())
                                    {
                                        normalObject = mumeeb.vgcswy(stateReference);
                                        ((mumecj)normalObject).tbnhce(mumedg.jmempn, mumedg.jmelrn);
                                    }
                                }
                            }
                        }
                    }
                    if (template != null)
                    {
                        // The template is placed at the box's ulobda and ulobcz values, bracketed
                        // by two literal operators written before and after.
                        mumdup box = mumeeb.vgcswn(annotation.tbnhbo(mumedg.jmemmt));
                        mumebx content = GetOverContent(pageNumber);
                        content.ytmrrd(mumfwt.eyypbu("", 59968));
                        content.ytmrol(template, box.ulobda, box.ulobcz);
                        content.ytmrrd(mumfwt.eyypbu("", 61109));
                    }
                }
                // Second pass removes every annotation of type jmemel, drawn or not; index is
                // stepped back after each removal so the next entry, which shifts down, is not
                // skipped.
                for (int index = 0; index < annots.attyez; index++)
                {
                    mumecj annotation = annots.xvvnxy(index);
                    if (annotation != null && mumedg.jmemel.Equals(annotation.tbnhbn(mumedg.jmempn)))
                    {
                        annots.xvvnyh(index);
                        index -= 1;
                    }
                }
                // An emptied array is released through vgcsxo and its key dropped, so the page
                // carries no empty entry.
                if (annots.xvvnyg())
                {
                    mumeeb.vgcsxo(page.tbnhbn(mumedg.jmelwt));
                    page.tbnhcg(mumedg.jmelwt);
                }
            }
        }

        /// <summary>
        /// Copies one named box from the source page; when the source has no such box the key is
        /// removed, so the target does not keep a stale box.
        /// </summary>
        private static void CopyPageBox(mumecj page, mumeeb source, int pageNumber, mumedg key, string boxName)
        {
            mumdup box = source.vgcswc(pageNumber, boxName);
            if (box == null)
            {
                page.tbnhcg(key);
                return;
            }
            page.tbnhce(key, new mumeed(box));
        }

        /// <summary>
        /// Deletes a sibling chain of outline items, walking jmemjh links iteratively and recursing
        /// into each item's jmemdl child chain before moving on.
        /// </summary>
        private void DeleteOutlineItems(mumefd outline)
        {
            while (outline != null)
            {
                mumecj item = (mumecj)mumeeb.vgcsxb(outline);
                mumefd first = (mumefd)item.tbnhbn(mumedg.jmemdl);
                if (first != null)
                {
                    DeleteOutlineItems(first);
                }
                // Two referenced entries of the item and the item itself go through vgcsxo; the
                // next link is read from the already resolved item afterwards, so it is still
                // available.
                mumeeb.vgcsxo(item.tbnhbn(mumedg.jmembd));
                mumeeb.vgcsxo(item.tbnhbn(mumedg.jmelvw));
                mumeeb.vgcsxo(outline);
                outline = (mumefd)item.tbnhbn(mumedg.jmemjh);
            }
        }

        /// <summary>
        /// Loads the layers of the source once; it returns at once when grgxgj already has entries
        /// or the catalog has no jmemjy entry.
        /// </summary>
        protected void ReadOCProperties()
        {
            if (grgxgj.Count != 0)
            {
                return;
            }
            mumecj properties = reader.jgrmmq.tbnhbq(mumedg.jmemjy);
            if (properties == null)
            {
                return;
            }
            mumebq groups = properties.tbnhbo(mumedg.jmemjw);
            System.Collections.Hashtable layers = new System.Collections.Hashtable();
            mumeda reference;
            mumedb layer;
            mumdsb iterator = groups.xvvnyf();
            while (iterator.pwoxqe())
            {
                // Every entry of jmemjw is taken as a reference; each layer gets a null name,
                // keeps its reference in tnthns, starts with rhpxvz false and copies the
                // referenced dictionary's entries.
                reference = (mumeda)iterator.pwoxqf();
                layer = new mumedb((string)null);
                layer.tnthns = reference;
                layer.rhpxvz = false;
                layer.tbnhcc((mumecj)mumeeb.vgcswy(reference));
                layers[reference.ToString()] = layer;
            }
            mumecj defaults = properties.tbnhbq(mumedg.jmeman);
            // References listed in jmemka get rhpxvy false; their lookup relies on each of them
            // also being in jmemjw.
            mumebq off = defaults.tbnhbo(mumedg.jmemka);
            if (off != null)
            {
                iterator = off.xvvnyf();
                while (iterator.pwoxqe())
                {
                    reference = (mumeda)iterator.pwoxqf();
                    layer = (mumedb)layers[reference.ToString()];
                    layer.rhpxvy = false;
                }
            }
            mumebq order = defaults.tbnhbo(mumedg.jmemkj);
            if (order != null)
            {
                ReadLayerOrder(null, order, layers);
            }
            // All layers, including those the order never reached, are added to grgxgj with null
            // values.
            foreach (object item in layers.Values)
            {
                grgxgj[item] = null;
            }
            grgxha = defaults.tbnhbo(mumedg.jmemmp);
            grgxgz = defaults.tbnhbo(mumedg.jmemhy);
            // grgxgz is never left null, so later code may use it without checking.
            if (grgxgz == null)
            {
                grgxgz = new mumebq();
            }
        }

        /// <summary>
        /// Maps an object number from a reader to the number used in the output, assigning the next
        /// free number on first sight.
        /// </summary>
        protected internal override int tuurqb(mumeeb bfro, int bfrp, int bfrq)
        {
            // Registered readers use their own map, where 0 means unassigned; for example, the
            // first call for number 9 of such a reader stores the value of goipfj at index 9, and
            // later calls return that stored value.
            mumeay references = (mumeay)readersToReferences[bfro];
            if (references != null)
            {
                int number = references[bfrp];
                if (number == 0)
                {
                    number = goipfj;
                    references[bfrp] = number;
                }
                return number;
            }
            if (grgxgc != null)
            {
                return grgxgc.ejkikb(bfrp, bfrq);
            }
            // In append mode with no grgxgc, source objects below initialXrefSize keep their
            // numbers, for example 12 stays 12 when initialXrefSize is 40; higher numbers fall
            // through to myXref.
            if (append && bfrp < initialXrefSize)
            {
                return bfrp;
            }
            int newNumber = myXref[bfrp];
            if (newNumber == 0)
            {
                newNumber = goipfj;
                myXref[bfrp] = newNumber;
            }
            return newNumber;
        }

        /// <summary>
        /// Records an object for rewriting in append mode; outside append mode, and for null, it
        /// does nothing.
        /// </summary>
        protected internal void MarkUsed(mumedl obj)
        {
            if (!append)
            {
                return;
            }
            if (obj == null)
            {
                return;
            }
            mumefd reference = null;
            // An object whose dcokqy equals eyypbk(17) is itself the reference; any other object
            // is marked through its dcokqw reference, and nothing is marked when that is null.
            if (obj.dcokqy == mumfwq.eyypbk(17))
            {
                reference = (mumefd)obj;
            }
            else
            {
                reference = obj.dcokqw;
            }
            if (reference != null)
            {
                marked[reference.jindnd] = 1;
            }
        }

        /// <summary>
        /// Marks by number; also a no-op outside append mode.
        /// </summary>
        protected internal void MarkUsed(int number)
        {
            if (append)
            {
                marked[number] = 1;
            }
        }

        /// <summary>
        /// Adds an annotation, or a whole field tree given by its root, to the document: registers
        /// field templates, appends roots to the form field list, places page annotations in the
        /// page's array and writes each one.
        /// </summary>
        internal void AddAnnotation(mumebo annotation, mumecj page)
        {
            System.Collections.ArrayList annotations = new System.Collections.ArrayList();
            if (annotation.kmhkuj())
            {
                fieldsAdded = true;
                // Reading AcroFields creates the field model if needed, so Close later sees
                // acroFields as non-null.
                _ = AcroFields;
                mumecs rootField = (mumecs)annotation;
                // A field with a wdhses value is not a root and is ignored; its root brings it in
                // through CollectAnnotations.
                if (rootField.wdhses != null)
                {
                    return;
                }
                CollectAnnotations(rootField, annotations);
            }
            else
            {
                annotations.Add(annotation);
            }
            for (int index = 0; index < annotations.Count; index++)
            {
                annotation = (mumebo)annotations[index];
                // A positive vinytb overrides the given page for this annotation and for the ones
                // after it in the list.
                if (annotation.vinytb > 0)
                {
                    page = reader.vgcswq(annotation.vinytb);
                }
                if (annotation.kmhkuj())
                {
                    if (!annotation.kmhkur())
                    {
                        // The vinyte templates are registered only for annotations that have not
                        // yet been through kmhkus.
                        System.Collections.Hashtable templates = annotation.vinyte;
                        if (templates != null)
                        {
                            foreach (object template in templates.Keys)
                            {
                                fieldTemplates[template] = null;
                            }
                        }
                    }
                    mumecs field = (mumecs)annotation;
                    // Only root fields join the form's field array; kids are reached through their
                    // roots.
                    if (field.wdhses == null)
                    {
                        AddDocumentField(field.vinyso);
                    }
                }
                if (annotation.kmhkui())
                {
                    mumedl existing = mumeeb.vgcsxa(page.tbnhbn(mumedg.jmelwt), page);
                    mumebq annots;
                    // A missing entry or one that is not an array is replaced by a new array, and
                    // the page is marked because its entry changed.
                    if (existing == null || !existing.gqbvns())
                    {
                        annots = new mumebq();
                        page.tbnhce(mumedg.jmelwt, annots);
                        MarkUsed(page);
                    }
                    else
                    {
                        annots = (mumebq)existing;
                    }
                    annots.xvvnyl((mumedl)annotation.vinyso);
                    MarkUsed(annots);
                    if (!annotation.kmhkur())
                    {
                        mumeed rect = (mumeed)annotation.tbnhbn(mumedg.jmemmt);
                        // When mumdsd.unrrqt holds for any of the four rectangle coordinates
                        // against eyypbm(1), the rectangle is rebuilt from the page size for the
                        // three rotation values tested below; any other rotation leaves it
                        // unchanged.
                        if (rect != null && (mumdsd.unrrqt(rect.jnfcfl, mumfwq.eyypbm(1)) || mumdsd.unrrqt(rect.jnfcfn, mumfwq.eyypbm(1)) || mumdsd.unrrqt(rect.jnfcfp, mumfwq.eyypbm(1)) || mumdsd.unrrqt(rect.jnfcfj, mumfwq.eyypbm(1))))
                        {
                            int rotation = reader.vgcsvo(page);
                            mumdup pageSize = reader.vgcswx(page);
                            if (rotation == mumfwq.eyypbk(55))
                            {
                                annotation.tbnhce(mumedg.jmemmt, new mumeed(pageSize.ulobdc - rect.jnfcfj, rect.jnfcfl, pageSize.ulobdc - rect.jnfcfp, rect.jnfcfn));
                            }
                            else if (rotation == mumfwq.eyypbk(71))
                            {
                                annotation.tbnhce(mumedg.jmemmt, new mumeed(pageSize.ulobdb - rect.jnfcfl, pageSize.ulobdc - rect.jnfcfj, pageSize.ulobdb - rect.jnfcfn, pageSize.ulobdc - rect.jnfcfp));
                            }
                            else if (rotation == mumfwq.eyypbk(70))
                            {
                                annotation.tbnhce(mumedg.jmemmt, new mumeed(rect.jnfcfj, pageSize.ulobdb - rect.jnfcfl, rect.jnfcfp, pageSize.ulobdb - rect.jnfcfn));
                            }
                        }
                    }
                }
                // Only annotations for which kmhkur is false get kmhkus and are written through
                // gwcjxl.
                if (!annotation.kmhkur())
                {
                    annotation.kmhkus();
                    gwcjxl(annotation, annotation.vinyso);
                }
            }
        }

        /// <summary>
        /// Records the page number in vinyta before adding the annotation to that page's
        /// dictionary.
        /// </summary>
        internal override void noiojg(mumebo bfoz, int bfpa)
        {
            bfoz.vinyta = bfpa;
            AddAnnotation(bfoz, reader.vgcswq(bfpa));
        }

        /// <summary>
        /// Appends a field reference to the form's field array, creating the form dictionary and
        /// the array when missing and marking each container that changes.
        /// </summary>
        internal void AddDocumentField(mumeda reference)
        {
            mumecj catalog = reader.jgrmmq;
            mumecj acroForm = (mumecj)mumeeb.vgcsxa(catalog.tbnhbn(mumedg.jmelwa), catalog);
            if (acroForm == null)
            {
                acroForm = new mumecj();
                catalog.tbnhce(mumedg.jmelwa, acroForm);
                MarkUsed(catalog);
            }
            mumebq fields = (mumebq)mumeeb.vgcsxa(acroForm.tbnhbn(mumedg.jmemdg), acroForm);
            if (fields == null)
            {
                fields = new mumebq();
                acroForm.tbnhce(mumedg.jmemdg, fields);
                MarkUsed(acroForm);
            }
            // A default jmemao string is set only when the key is absent, so an existing value is
            // kept.
            if (!acroForm.tbnhbm(mumedg.jmemao))
            {
                acroForm.tbnhce(mumedg.jmemao, new mumeer(mumfwt.eyypbu("", 59836)));
                MarkUsed(acroForm);
            }
            fields.xvvnyl((mumedl)reference);
            MarkUsed(fields);
        }

        /// <summary>
        /// Merges the resources of every registered field template into the form's resources and
        /// makes sure two default font entries exist; does nothing when no templates were
        /// registered.
        /// </summary>
        internal void AddFieldResources()
        {
            if (fieldTemplates.Count == 0)
            {
                return;
            }
            mumecj catalog = reader.jgrmmq;
            mumecj acroForm = (mumecj)mumeeb.vgcsxa(catalog.tbnhbn(mumedg.jmelwa), catalog);
            if (acroForm == null)
            {
                acroForm = new mumecj();
                catalog.tbnhce(mumedg.jmelwa, acroForm);
                MarkUsed(catalog);
            }
            mumecj resources = (mumecj)mumeeb.vgcsxa(acroForm.tbnhbn(mumedg.jmembv), acroForm);
            if (resources == null)
            {
                resources = new mumecj();
                acroForm.tbnhce(mumedg.jmembv, resources);
                MarkUsed(acroForm);
            }
            // resources is marked here, which also covers a fonts dictionary created inside it
            // below.
            MarkUsed(resources);
            foreach (mumeev template in fieldTemplates.Keys)
            {
                mumecs.ciucio(resources, (mumecj)template.rgaalh, this);
            }
            mumecj fonts = resources.tbnhbq(mumedg.jmelsw);
            if (fonts == null)
            {
                fonts = new mumecj();
                resources.tbnhce(mumedg.jmelsw, fonts);
            }
            // Each missing default font is written as its own object through gwcjxj and only its
            // reference is stored, so existing entries under those keys are never replaced.
            if (!fonts.tbnhbm(mumedg.jmemfm))
            {
                mumecj font = new mumecj(mumedg.jmelsw);
                font.tbnhce(mumedg.jmelxk, mumedg.jmemfn);
                font.tbnhce(mumedg.jmemcn, mumedg.jmemtb);
                font.tbnhce(mumedg.jmemiz, mumedg.jmemfm);
                font.tbnhce(mumedg.jmempn, mumedg.jmemrl);
                fonts.tbnhce(mumedg.jmemfm, gwcjxj(font).vqihjl);
            }
            if (!fonts.tbnhbm(mumedg.jmemts))
            {
                mumecj font = new mumecj(mumedg.jmelsw);
                font.tbnhce(mumedg.jmelxk, mumedg.jmemtt);
                font.tbnhce(mumedg.jmemiz, mumedg.jmemts);
                font.tbnhce(mumedg.jmempn, mumedg.jmemrl);
                fonts.tbnhce(mumedg.jmemts, gwcjxj(font).vqihjl);
            }
            // Unlike AddDocumentField, this tests for a null value instead of key presence before
            // setting a default jmemao string.
            if (acroForm.tbnhbn(mumedg.jmemao) == null)
            {
                acroForm.tbnhce(mumedg.jmemao, new mumeer(mumfwt.eyypbu("", 61980)));
                MarkUsed(acroForm);
            }
        }

        /// <summary>
        /// Splices each page's stamp content into its content array: one stream is put first and,
        /// when there is an over layer, a second is appended last, then the page's resources are
        /// replaced.
        /// </summary>
        internal void AlterContents()
        {
            foreach (PageStamp stamp in pagesToContent.Values)
            {
                mumecj page = stamp.pageDictionary;
                MarkUsed(page);
                mumebq contents = null;
                // Content is normalised to an array: a missing entry becomes an empty array, an
                // array is reused, a single gqbvnz entry is wrapped in a new array by its stored
                // value, and any other value is dropped for an empty array.
                mumedl existing = mumeeb.vgcsxa(page.tbnhbn(mumedg.jmelzy), page);
                if (existing == null)
                {
                    contents = new mumebq();
                    page.tbnhce(mumedg.jmelzy, contents);
                }
                else if (existing.gqbvns())
                {
                    contents = (mumebq)existing;
                    MarkUsed(contents);
                }
                else if (existing.gqbvnz())
                {
                    contents = new mumebq();
                    contents.xvvnyl(page.tbnhbn(mumedg.jmelzy));
                    page.tbnhce(mumedg.jmelzy, contents);
                }
                else
                {
                    contents = new mumebq();
                    page.tbnhce(mumedg.jmelzy, contents);
                }
                // The leading stream holds the under layer wrapped in a jmelsi and jmelsd pair,
                // then a lone jmelsi when an over layer exists; it is inserted even when empty.
                mumead buffer = new mumead();
                if (stamp.under != null)
                {
                    buffer.wryywk(mumebz.jmelsi);
                    ApplyRotation(page, buffer);
                    buffer.wryywn(stamp.under.vjlowj);
                    buffer.wryywk(mumebz.jmelsd);
                }
                if (stamp.over != null)
                {
                    buffer.wryywk(mumebz.jmelsi);
                }
                mumeeq stream = new mumeeq(buffer.wryyxa());
                stream.imndit(grgxhr);
                contents.xvvnym(gwcjxj(stream).vqihjl);
                // The buffer is cleared and reused for the trailing stream.
                buffer.wryywy();
                if (stamp.over != null)
                {
                    // The trailing stream first closes the lone jmelsi opened before the original
                    // content, then writes over-layer bytes before replacePoint without rotation
                    // and the rest with rotation inside a new pair; for example, after ReplacePage
                    // the imported page sits before replacePoint and is not rotated, while later
                    // drawing is.
                    buffer.wryywm((char)mumfwq.eyypbk(38));
                    buffer.wryywk(mumebz.jmelsd);
                    mumead overBuffer = stamp.over.vjlowj;
                    buffer.wryyws(overBuffer.dqttpf, 0, stamp.replacePoint);
                    buffer.wryywk(mumebz.jmelsi);
                    ApplyRotation(page, buffer);
                    buffer.wryyws(overBuffer.dqttpf, stamp.replacePoint, overBuffer.dqttpg - stamp.replacePoint);
                    buffer.wryywk(mumebz.jmelsd);
                    stream = new mumeeq(buffer.wryyxa());
                    stream.imndit(grgxhr);
                    contents.xvvnyl((mumedl)gwcjxj(stream).vqihjl);
                }
                AlterResources(stamp);
            }
        }

        /// <summary>
        /// Replaces the page's jmemmz entry with what the stamp's resource builder collected, so
        /// resources added by stamping become part of the page.
        /// </summary>
        internal void AlterResources(PageStamp stamp)
        {
            stamp.pageDictionary.tbnhce(mumedg.jmemmz, stamp.pageResources.kjoaek);
        }

        /// <summary>
        /// Emits compensation operators for the page's rotation; does nothing while rotateContents
        /// is false or for rotations other than the three values tested.
        /// </summary>
        internal void ApplyRotation(mumecj page, mumead output)
        {
            if (!rotateContents)
            {
                return;
            }
            mumdup pageSize = reader.vgcswx(page);
            int rotation = pageSize.ulobcw;
            if (rotation == mumfwq.eyypbk(55))
            {
                output.wryywk(mumebz.jmelsg);
                output.wryywq(pageSize.ulobdc);
                output.wryywm((char)mumfwq.eyypbk(38)).wryywm((char)mumfwq.eyypbk(98)).wryywk(mumebz.jmelsh);
            }
            else if (rotation == mumfwq.eyypbk(71))
            {
                output.wryywk(mumebz.jmelse);
                output.wryywq(pageSize.ulobdb);
                output.wryywm((char)mumfwq.eyypbk(38));
                output.wryywq(pageSize.ulobdc);
                output.wryywk(mumebz.jmelsh);
            }
            else if (rotation == mumfwq.eyypbk(70))
            {
                output.wryywk(mumebz.jmelsf);
                output.wryywm((char)mumfwq.eyypbk(98)).wryywm((char)mumfwq.eyypbk(38));
                output.wryywq(pageSize.ulobdb);
                output.wryywk(mumebz.jmelsh);
            }
        }

        /// <summary>
        /// Completes the output in a fixed order: requested flattening, form resources, catalog
        /// entries, contents, objects, encryption data, Info and trailer; a second call returns at
        /// once.
        /// </summary>
        internal void Close(System.Collections.Hashtable moreInfo)
        {
            if (closed)
            {
                return;
            }
            // Viewer preferences go into the reader first, and the catalog reference found in
            // jgrmnd is marked so the change is written.
            if (useViewerPreferences)
            {
                reader.vgcsyg(viewerPreferences);
                MarkUsed(reader.jgrmnd.tbnhbn(mumedg.jmemnq));
            }
            // Flattening runs before AddFieldResources and before the form is written below, so
            // flattened appearances are already on the pages.
            if (formFlattening)
            {
                FlattenFields();
            }
            if (freeTextFlattening)
            {
                FlattenFreeTextAnnotations();
            }
            AddFieldResources();
            mumecj catalog = reader.jgrmmq;
            mumecj versionEntry = (mumecj)mumeeb.vgcswy(catalog.tbnhbn(mumedg.jmelsz));
            versionEntry.tbnhce(mumedg.jmemgu, new mumeer(mumdth.xdkkgk));
            MarkUsed(versionEntry);
            mumecj acroForm = (mumecj)mumeeb.vgcsxa(catalog.tbnhbn(mumedg.jmelwa), reader.jgrmmq);
            // A changed field model marks the form, and unless the form is being flattened, dknmpp
            // writes the field changes.
            if (acroFields != null && acroFields.nnvwdu.bqcyoc)
            {
                MarkUsed(acroForm);
                if (!formFlattening)
                {
                    acroFields.nnvwdu.dknmpp(this);
                }
            }
            if (sigFlags != 0 && acroForm != null)
            {
                acroForm.tbnhce(mumedg.jmemoj, new mumedj(sigFlags));
                MarkUsed(acroForm);
                MarkUsed(catalog);
            }
            // closed is set only here, so an exception thrown above leaves it false.
            closed = true;
            // Outlines, attachments and scripts are added after the form work and before the
            // objects are written below.
            gwcjwi();
            SetOutlines();
            AddFileAttachments();
            AddJavaScriptNames();
            if (openAction != null)
            {
                catalog.tbnhce(mumedg.jmemkg, openAction);
            }
            if (grgxht.axoqml != null)
            {
                catalog.tbnhce(mumedg.jmemkr, grgxht.axoqml.jlfuij(this));
            }
            // When layers exist, gwcjwj builds goipfv; a catalog without jmemjy takes it whole,
            // otherwise only four default entries and jmemjw are copied, keeping the other
            // existing entries.
            if (grgxgj.Count > 0)
            {
                gwcjwj(false);
                mumecj properties = catalog.tbnhbq(mumedg.jmemjy);
                if (properties == null)
                {
                    reader.jgrmmq.tbnhce(mumedg.jmemjy, goipfv);
                }
                else
                {
                    properties.tbnhce(mumedg.jmemjw, goipfv.tbnhbn(mumedg.jmemjw));
                    mumecj defaults = properties.tbnhbq(mumedg.jmeman);
                    if (defaults == null)
                    {
                        defaults = new mumecj();
                        properties.tbnhce(mumedg.jmeman, defaults);
                    }
                    defaults.tbnhce(mumedg.jmemkj, goipfv.tbnhbq(mumedg.jmeman).tbnhbn(mumedg.jmemkj));
                    defaults.tbnhce(mumedg.jmemmp, goipfv.tbnhbq(mumedg.jmeman).tbnhbn(mumedg.jmemmp));
                    defaults.tbnhce(mumedg.jmemka, goipfv.tbnhbq(mumedg.jmeman).tbnhbn(mumedg.jmemka));
                    defaults.tbnhce(mumedg.jmelwz, goipfv.tbnhbq(mumedg.jmeman).tbnhbn(mumedg.jmelwz));
                }
            }
            // -1 matches no object number, so without an Info reference the write loops below skip
            // nothing; with one, the old Info object is skipped because a new one is written
            // later.
            int infoNumber = -1;
            mumefd infoReference = (mumefd)reader.jgrmnd.tbnhbn(mumedg.jmemgl);
            mumecj oldInfo = (mumecj)mumeeb.vgcswy(infoReference);
            string producer = null;
            if (infoReference != null)
            {
                infoNumber = infoReference.jindnd;
            }
            if (oldInfo != null && oldInfo.tbnhbn(mumedg.jmemme) != null)
            {
                producer = oldInfo.tbnhbv(mumedg.jmemme).ToString();
            }
            // A missing producer becomes xdkkgj; a producer not containing xdkkge, compared
            // ordinally, gets a literal separator and xdkkgj appended; one already containing it
            // is kept unchanged.
            if (producer == null)
            {
                producer = mumdth.xdkkgj;
            }
            else if (producer.IndexOf(mumdth.xdkkge, StringComparison.Ordinal) == -1)
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder(producer);
                builder.Append(mumfwt.eyypbu("", 58223));
                builder.Append(mumdth.xdkkgj);
                producer = builder.ToString();
            }
            byte[] xmpBytes = null;
            mumedl metadata = mumeeb.vgcswy(catalog.tbnhbn(mumedg.jmemin));
            // Existing metadata is read only when it passes gqbvnz, and the catalog entry goes
            // through vgcsxo; grgxhp, when set, takes precedence over it.
            if (metadata != null && metadata.gqbvnz())
            {
                xmpBytes = mumeeb.vgcsxg((mumefe)metadata);
                mumeeb.vgcsxo(catalog.tbnhbn(mumedg.jmemin));
            }
            if (grgxhp != null)
            {
                xmpBytes = grgxhp;
            }
            mumecg date = new mumecg();
            if (xmpBytes != null)
            {
                mumeeq xmpStream;
                try
                {
                    mumdvp xmpReader = new mumdvp(xmpBytes);
                    // Each value is first set through gvlieu and added with gvliet only when that
                    // fails; the third value is set without a fallback.
                    if (!xmpReader.gvlieu(mumfwt.eyypbu("", 60321), mumfwt.eyypbu("", 59524), producer))
                    {
                        xmpReader.gvliet(mumfwt.eyypbu("", 63477), mumfwt.eyypbu("", 60321), mumfwt.eyypbu("", 61924), producer);
                    }
                    if (!xmpReader.gvlieu(mumfwt.eyypbu("", 60678), mumfwt.eyypbu("", 62118), date.dykwbo()))
                    {
                        xmpReader.gvliet(mumfwt.eyypbu("", 63477), mumfwt.eyypbu("", 60678), mumfwt.eyypbu("", 58689), date.dykwbo());
                    }
                    xmpReader.gvlieu(mumfwt.eyypbu("", 60678), mumfwt.eyypbu("", 57881), date.dykwbo());
                    xmpStream = new mumeeq(xmpReader.gvliev());
                }
                catch
                {
                    xmpStream = new mumeeq(xmpBytes);
                }
                xmpStream.tbnhce(mumedg.jmemrj, mumedg.jmemin);
                xmpStream.tbnhce(mumedg.jmempn, mumedg.jmemtl);
                // The filter array is added only when grgxga exists and rnxugc is false.
                if (grgxga != null && !grgxga.rnxugc())
                {
                    mumebq filters = new mumebq();
                    filters.xvvnyl((mumedl)mumedg.jmemaj);
                    xmpStream.tbnhce(mumedg.jmemdk, filters);
                }
                // In append mode existing metadata is rewritten in place under its own reference;
                // otherwise a new object is written and the catalog, which now points to it, is
                // marked.
                if (append && metadata != null)
                {
                    grgxhq.gbwtuk(xmpStream, metadata.dcokqw);
                }
                else
                {
                    catalog.tbnhce(mumedg.jmemin, grgxhq.gbwtui(xmpStream).vqihjl);
                    MarkUsed(catalog);
                }
            }
            try
            {
                file.clmamp();
                // AlterContents runs before the write loops so the new content streams and the
                // pages and arrays it marks are included.
                AlterContents();
                int rootNumber = ((mumefd)reader.yujlyn.tbnhbn(mumedg.jmemnq)).jindnd;
                if (append)
                {
                    // Append mode writes marked source objects under their own numbers, skipping
                    // the old Info object, numbers at or above initialXrefSize and numbers for
                    // which vgcsxc returns null; the root is the one written with false as the
                    // third argument.
                    int[] keys = marked.kcpjlw();
                    for (int index = 0; index < keys.Length; index++)
                    {
                        int number = keys[index];
                        mumedl obj = reader.vgcsxc(number);
                        if (obj != null && infoNumber != number && number < initialXrefSize)
                        {
                            gwcjxo(obj, number, number != rootNumber);
                        }
                    }
                    // Objects the reader gained after construction, numbered from initialXrefSize
                    // up, are written as new objects through tuurqb.
                    for (int number = initialXrefSize; number < reader.jgrmne; number++)
                    {
                        mumedl obj = reader.vgcswz(number);
                        if (obj != null)
                        {
                            gwcjxm(obj, tuurqb(reader, number, 0));
                        }
                    }
                }
                else
                {
                    // A full rewrite writes every object from number 1 up except the old Info
                    // object, each renumbered through tuurqb.
                    for (int number = 1; number < reader.jgrmne; number++)
                    {
                        mumedl obj = reader.vgcsxc(number);
                        if (obj != null && infoNumber != number)
                        {
                            gwcjxo(obj, tuurqb(reader, number, 0), number != rootNumber);
                        }
                    }
                }
            }
            finally
            {
                // Errors from releasing the source file are ignored so they cannot hide an
                // exception from the write.
                try
                {
                    file.clmalm();
                }
                catch
                {
                }
            }
            mumeda encryption = null;
            mumedl fileId = null;
            // Append mode reuses the reader's encryption reference, a full rewrite writes a new
            // encryption object, and without grgxga an identifier is generated by mumecn.
            if (grgxga != null)
            {
                if (append)
                {
                    encryption = reader.vgcsvm();
                }
                else
                {
                    encryption = gwcjxk(grgxga.rnxufz(), false).vqihjl;
                }
                fileId = grgxga.avbcsd;
            }
            else
            {
                fileId = mumecn.rnxufu(mumecn.rnxuft());
            }
            mumefd rootReference = (mumefd)reader.yujlyn.tbnhbn(mumedg.jmemnq);
            mumeda root = new mumeda(0, tuurqb(reader, rootReference.jindnd, 0));
            mumeda info = null;
            mumecj newInfo = new mumecj();
            // Old Info values are copied resolved, then moreInfo is applied: a null value removes
            // the key and a string sets it.
            if (oldInfo != null)
            {
                foreach (mumedg key in oldInfo.vglgqf)
                {
                    mumedl value = mumeeb.vgcswy(oldInfo.tbnhbn(key));
                    newInfo.tbnhce(key, value);
                }
            }
            if (moreInfo != null)
            {
                foreach (System.Collections.DictionaryEntry entry in moreInfo)
                {
                    mumedg key = new mumedg((string)entry.Key);
                    string value = (string)entry.Value;
                    if (value == null)
                    {
                        newInfo.tbnhcg(key);
                    }
                    else
                    {
                        newInfo.tbnhce(key, new mumeer(value, mumfwt.eyypbu("", 59113)));
                    }
                }
            }
            // The date and producer are set last, so moreInfo cannot override them.
            newInfo.tbnhce(mumedg.jmemis, date);
            newInfo.tbnhce(mumedg.jmemme, new mumeer(producer));
            // In append mode the new Info object reuses the old Info object's number when there
            // was one.
            if (append)
            {
                if (infoReference == null)
                {
                    info = gwcjxk(newInfo, false).vqihjl;
                }
                else
                {
                    info = gwcjxo(newInfo, infoReference.jindnd, false).vqihjl;
                }
            }
            else
            {
                info = gwcjxk(newInfo, false).vqihjl;
            }
            grgxhq.gbwtup(grgxar, root, info, encryption, fileId, grgxhh);
            // When grgxgt is set, only two literals around the offset grgxhq.gkgaeg are written
            // after the table; otherwise a full mumeez.hphyec is built and written.
            if (grgxgt)
            {
                byte[] bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 61811));
                grgxar.Write(bytes, 0, bytes.Length);
                int offset = grgxhq.gkgaeg;
                bytes = mumdtj.vqkxrf(offset.ToString());
                grgxar.Write(bytes, 0, bytes.Length);
                bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 63455));
                grgxar.Write(bytes, 0, bytes.Length);
            }
            else
            {
                new mumeez.hphyec(grgxhq.gkgaej, grgxhq.gkgaeg, root, info, encryption, fileId, grgxhh).xvvnyn(this, grgxar);
            }
            grgxar.Flush();
            // The output stream is disposed only when ctlcly is set; otherwise the caller keeps it
            // open.
            if (ctlcly)
            {
                grgxar.Dispose();
            }
            reader.vgcsvt();
        }

        /// <summary>
        /// Moves field widgets down one page after a page is inserted at pageNumber; for example,
        /// inserting at 3 moves widgets on pages 3 and 4 to 4 and 5 and leaves page 2 alone.
        /// </summary>
        internal void ShiftFieldPages(int pageNumber)
        {
            if (acroFields == null)
            {
                return;
            }
            // A pageNumber past the last page shifts nothing, as when InsertPage appends at the
            // end.
            if (pageNumber > reader.jgrmmy)
            {
                return;
            }
            foreach (mumdzl.qlpdgv item in acroFields.nnvwdq.Values)
            {
                for (int index = 0; index < item.saebmz; index++)
                {
                    int page = item.rrrixq(index);
                    if (page >= pageNumber)
                    {
                        item.rrrixn(index, page + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the catalog's whole jmelsx outline tree, including its root object, and marks
        /// the catalog; does nothing when there is none.
        /// </summary>
        internal void DeleteOutlines()
        {
            mumecj catalog = reader.jgrmmq;
            mumefd outlines = (mumefd)catalog.tbnhbn(mumedg.jmelsx);
            if (outlines == null)
            {
                return;
            }
            DeleteOutlineItems(outlines);
            mumeeb.vgcsxo(outlines);
            catalog.tbnhcg(mumedg.jmelsx);
            MarkUsed(catalog);
        }

        /// <summary>
        /// Strips the form: releases the jmemtk entry through the reader, then sweeps every field
        /// object and leaves an empty field array.
        /// </summary>
        internal void EliminateAcroformObjects()
        {
            mumedl acroForm = reader.jgrmmq.tbnhbn(mumedg.jmelwa);
            if (acroForm == null)
            {
                return;
            }
            mumecj acroFormDictionary = (mumecj)mumeeb.vgcswy(acroForm);
            reader.vgcsuu(acroFormDictionary.tbnhbn(mumedg.jmemtk));
            acroFormDictionary.tbnhcg(mumedg.jmemtk);
            mumedl fields = acroFormDictionary.tbnhbn(mumedg.jmemdg);
            if (fields == null)
            {
                return;
            }
            // The field array is wrapped under jmemhd in a temporary mumecj, the key SweepKids
            // descends through, so top-level fields are swept like the children of one node.
            mumecj kids = new mumecj();
            kids.tbnhce(mumedg.jmemhd, fields);
            SweepKids(kids);
            mumeeb.vgcsxo(fields);
            acroFormDictionary.tbnhce(mumedg.jmemdg, new mumebq());
        }

        /// <summary>
        /// Collects a field and all its descendants depth-first, each parent before its kids.
        /// </summary>
        internal void CollectAnnotations(mumecs annotation, System.Collections.ArrayList annotations)
        {
            annotations.Add(annotation);
            System.Collections.ArrayList kids = annotation.wdhseq;
            if (kids == null)
            {
                return;
            }
            for (int index = 0; index < kids.Count; index++)
            {
                CollectAnnotations((mumecs)kids[index], annotations);
            }
        }

        /// <summary>
        /// Gathers into hits the number of every object reachable from obj that belongs to source;
        /// a reference already in hits is not followed again, which stops cycles.
        /// </summary>
        internal static void FindAllObjects(mumeeb source, mumedl obj, mumeay hits)
        {
            if (obj == null)
            {
                return;
            }
            // The switch works on dcokqy offset by eyypbk(29): case 5 handles references, case 0
            // arrays, cases 1 and 2 mumecj values, and every other kind is a leaf.
            switch (obj.dcokqy - mumfwq.eyypbk(29))
            {
                case 5:
                    {
                        mumefd reference = (mumefd)obj;
                        // References owned by another reader are neither recorded nor followed.
                        if (!ReferenceEquals(source, reference.rhxtmf))
                        {
                            return;
                        }
                        if (hits.kcpjlu(reference.jindnd))
                        {
                            return;
                        }
                        hits[reference.jindnd] = 1;
                        FindAllObjects(source, mumeeb.vgcswy(obj), hits);
                        return;
                    }
                case 0:
                    {
                        mumebq array = (mumebq)obj;
                        for (int index = 0; index < array.attyez; index++)
                        {
                            FindAllObjects(source, array[index], hits);
                        }
                        return;
                    }
                case 1:
                case 2:
                    {
                        mumecj dictionary = (mumecj)obj;
                        foreach (mumedg key in dictionary.vglgqf)
                        {
                            FindAllObjects(source, dictionary.tbnhbn(key), hits);
                        }
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Draws field appearances into page over content and removes flattened fields; without a
        /// partial list it then strips widget annotations and the form itself. Not allowed in
        /// append mode.
        /// </summary>
        internal void FlattenFields()
        {
            if (append)
            {
                throw new ArgumentException(mumfwt.eyypbu("", 63469));
            }
            System.Collections.Hashtable fields = AcroFields.nnvwdq;
            // After fields were added with no names given, every field name is put in the partial
            // set, so only flattened widgets are removed and the form stays.
            if (fieldsAdded && partialFlattening.Count == 0)
            {
                foreach (object name in fields.Keys)
                {
                    partialFlattening[name] = null;
                }
            }
            mumecj acroForm = reader.jgrmmq.tbnhbq(mumedg.jmelwa);
            mumebq formFields = null;
            if (acroForm != null)
            {
                formFields = (mumebq)mumeeb.vgcsxa(acroForm.tbnhbn(mumedg.jmemdg), acroForm);
            }
            foreach (System.Collections.DictionaryEntry entry in fields)
            {
                string name = (string)entry.Key;
                if (partialFlattening.Count != 0 && !partialFlattening.ContainsKey(name))
                {
                    continue;
                }
                mumdzl.qlpdgv item = (mumdzl.qlpdgv)entry.Value;
                for (int index = 0; index < item.saebmz; index++)
                {
                    mumecj merged = item.rrrixp(index);
                    mumedj flagsNumber = merged.tbnhbt(mumedg.jmemcz);
                    int flags = 0;
                    if (flagsNumber != null)
                    {
                        flags = flagsNumber.pgxame;
                    }
                    int page = item.rrrixq(index);
                    mumecj appearance = merged.tbnhbq(mumedg.jmelwv);
                    // The same flag rule as free-text flattening applies, and the same three
                    // appearance shapes yield the template.
                    if (appearance != null && (flags & mumfwq.eyypbk(2)) != 0 && (flags & mumfwq.eyypbk(6)) == 0)
                    {
                        mumedl normal = appearance.tbnhbn(mumedg.jmemit);
                        mumebp template = null;
                        if (normal != null)
                        {
                            mumedl normalObject = mumeeb.vgcswy(normal);
                            if (normal is mumeda && !normal.gqbvnv())
                            {
                                template = new mumebp((mumeda)normal);
                            }
                            else if (normalObject is mumeeq)
                            {
                                ((mumecj)normalObject).tbnhce(mumedg.jmempn, mumedg.jmelrn);
                                template = new mumebp((mumeda)normal);
                            }
                            else if (normalObject != null && normalObject.gqbvnu())
                            {
                                mumedg state = merged.tbnhbs(mumedg.jmelwz);
                                if (state != null)
                                {
                                    mumeda stateReference = (mumeda)((mumecj)normalObject).tbnhbn(state);
                                    if (stateReference != null)
                                    {
                                        template = new mumebp(stateReference);
                                        if (stateReference.gqbvnv())
                                        {
                                            normalObject = mumeeb.vgcswy(stateReference);
                                            ((mumecj)normalObject).tbnhce(mumedg.jmempn, mumedg.jmelrn);
                                        }
                                    }
                                }
                            }
                        }
                        if (template != null)
                        {
                            mumdup box = mumeeb.vgcswn(merged.tbnhbo(mumedg.jmemmt));
                            mumebx content = GetOverContent(page);
                            content.ytmrrd(mumfwt.eyypbu("", 59962));
                            content.ytmrol(template, box.ulobda, box.ulobcz);
                            content.ytmrrd(mumfwt.eyypbu("", 58042));
                        }
                    }
                    // With no partial list, widget removal is left to the global sweep after the
                    // loop.
                    if (partialFlattening.Count == 0)
                    {
                        continue;
                    }
                    mumecj pageDictionary = reader.vgcswq(page);
                    mumebq annots = pageDictionary.tbnhbo(mumedg.jmelwt);
                    if (annots == null)
                    {
                        continue;
                    }
                    // The page annotation is matched to the widget by object number; both must
                    // pass gqbvnv.
                    for (int annotIndex = 0; annotIndex < annots.attyez; annotIndex++)
                    {
                        mumedl annot = annots[annotIndex];
                        if (!annot.gqbvnv())
                        {
                            continue;
                        }
                        mumedl widget = item.rrrixu(index);
                        if (!widget.gqbvnv() || ((mumefd)annot).jindnd != ((mumefd)widget).jindnd)
                        {
                            continue;
                        }
                        // After removal, the widget is released and its parent chain is climbed:
                        // it leaves its parent's kids, and an emptied parent is itself released
                        // and removed from its parent or from the top-level field list. For
                        // example, a parent whose only kid is the widget is deleted too, while a
                        // parent with two kids keeps the other one and the climb stops.
                        annots.xvvnyh(annotIndex);
                        annotIndex--;
                        mumefd wdRef = (mumefd)widget;
                        while (true)
                        {
                            mumecj wd = (mumecj)mumeeb.vgcswy(wdRef);
                            if (wd == null)
                            {
                                break;
                            }
                            mumefd parentRef = (mumefd)wd.tbnhbn(mumedg.jmemkx);
                            mumeeb.vgcsxo(wdRef);
                            if (parentRef == null)
                            {
                                for (int fieldIndex = 0; fieldIndex < formFields.attyez; fieldIndex++)
                                {
                                    mumedl field = formFields[fieldIndex];
                                    if (field.gqbvnv() && ((mumefd)field).jindnd == wdRef.jindnd)
                                    {
                                        formFields.xvvnyh(fieldIndex);
                                        fieldIndex--;
                                    }
                                }
                                break;
                            }
                            mumecj parent = (mumecj)mumeeb.vgcswy(parentRef);
                            if (parent != null)
                            {
                                mumebq kids = parent.tbnhbo(mumedg.jmemhd);
                                if (kids != null)
                                {
                                    for (int kidIndex = 0; kidIndex < kids.attyez; kidIndex++)
                                    {
                                        mumedl kid = kids[kidIndex];
                                        if (kid.gqbvnv() && ((mumefd)kid).jindnd == wdRef.jindnd)
                                        {
                                            kids.xvvnyh(kidIndex);
                                            kidIndex--;
                                        }
                                    }
                                    if (!kids.xvvnyg())
                                    {
                                        break;
                                    }
                                }
                            }
                            wdRef = parentRef;
                        }
                    }
                    if (annots.xvvnyg())
                    {
                        mumeeb.vgcsxo(pageDictionary.tbnhbn(mumedg.jmelwt));
                        pageDictionary.tbnhcg(mumedg.jmelwt);
                    }
                }
            }
            // Added or partially flattened fields keep the remaining annotations and the form.
            if (fieldsAdded || partialFlattening.Count != 0)
            {
                return;
            }
            for (int pageNumber = 1; pageNumber <= reader.jgrmmy; pageNumber++)
            {
                mumecj pageDictionary = reader.vgcswq(pageNumber);
                mumebq annots = pageDictionary.tbnhbo(mumedg.jmelwt);
                if (annots == null)
                {
                    continue;
                }
                for (int annotIndex = 0; annotIndex < annots.attyez; annotIndex++)
                {
                    mumedl annot = annots.xvvnye(annotIndex);
                    if (annot is mumeda && !annot.gqbvnv())
                    {
                        continue;
                    }
                    // The global sweep keeps mumeda entries that fail gqbvnv and gqbvnu
                    // annotations whose jmempn is not jmemsx; every other entry is removed.
                    if (annot.gqbvnu() && !mumedg.jmemsx.Equals(((mumecj)annot).tbnhbn(mumedg.jmempn)))
                    {
                        continue;
                    }
                    annots.xvvnyh(annotIndex);
                    annotIndex--;
                }
                if (annots.xvvnyg())
                {
                    mumeeb.vgcsxo(pageDictionary.tbnhbn(mumedg.jmelwt));
                    pageDictionary.tbnhcg(mumedg.jmelwt);
                }
            }
            EliminateAcroformObjects();
        }

        /// <summary>
        /// Returns the over layer for a page, creating the stamp and layer on first use; pages
        /// outside 1 to jgrmmy give null, and repeated calls return the same layer.
        /// </summary>
        internal mumebx GetOverContent(int pageNumber)
        {
            if (pageNumber < 1)
            {
                return null;
            }
            if (pageNumber > reader.jgrmmy)
            {
                return null;
            }
            PageStamp stamp = GetPageStamp(pageNumber);
            if (stamp.over == null)
            {
                stamp.over = new mumefo(this, stamp);
            }
            return stamp.over;
        }

        /// <summary>
        /// Stamps are keyed by the page dictionary from vgcswq, so each page has at most one.
        /// </summary>
        internal PageStamp GetPageStamp(int pageNumber)
        {
            mumecj page = reader.vgcswq(pageNumber);
            PageStamp stamp = (PageStamp)pagesToContent[page];
            if (stamp == null)
            {
                stamp = new PageStamp(this, reader, page);
                pagesToContent[page] = stamp;
            }
            return stamp;
        }

        /// <summary>
        /// Chooses the file objects are read from: a registered reader's own opened file, or its
        /// jgrmnb when it was registered without one; for anything else, file unless grgxgc is set.
        /// </summary>
        internal override mumefi tuurqc(mumeeb bfrv)
        {
            if (readersToReferences.ContainsKey(bfrv))
            {
                mumefi readerFile = (mumefi)readersToFile[bfrv];
                if (readerFile != null)
                {
                    return readerFile;
                }
                return bfrv.jgrmnb;
            }
            if (grgxgc == null)
            {
                return file;
            }
            return grgxgc.tadygl;
        }

        /// <summary>
        /// Like GetOverContent, but for the under layer, which AlterContents places before the
        /// page's existing content.
        /// </summary>
        internal mumebx GetUnderContent(int pageNumber)
        {
            if (pageNumber < 1)
            {
                return null;
            }
            if (pageNumber > reader.jgrmmy)
            {
                return null;
            }
            PageStamp stamp = GetPageStamp(pageNumber);
            if (stamp.under == null)
            {
                stamp.under = new mumefo(this, stamp);
            }
            return stamp.under;
        }

        /// <summary>
        /// Creates an empty page with a fixed five-entry jmemmd array, inserts it before the page
        /// at pageNumber or after the last page, and adds 1 to the jmemaa count of every ancestor.
        /// </summary>
        internal void InsertPage(int pageNumber, mumdup mediaBox)
        {
            mumdup media = new mumdup(mediaBox);
            // The rotation is reduced modulo eyypbk(61) before being stored on the page and used
            // for the box.
            int rotation = media.ulobcw % mumfwq.eyypbk(61);
            mumecj page = new mumecj(mumedg.jmelsy);
            mumecj resources = new mumecj();
            mumebq procSet = new mumebq();
            procSet.xvvnyl((mumedl)mumedg.jmemlf);
            procSet.xvvnyl((mumedl)mumedg.jmempz);
            procSet.xvvnyl((mumedl)mumedg.jmemge);
            procSet.xvvnyl((mumedl)mumedg.jmemgf);
            procSet.xvvnyl((mumedl)mumedg.jmemgg);
            resources.tbnhce(mumedg.jmemmd, procSet);
            page.tbnhce(mumedg.jmemmz, resources);
            page.tbnhce(mumedg.jmemnr, new mumedj(rotation));
            page.tbnhce(mumedg.jmemim, new mumeed(media, rotation));
            mumefd pageReference = reader.vgcsvq(page);
            mumecj parent;
            mumefd parentReference;
            if (pageNumber > reader.jgrmmy)
            {
                // Past the last page, the new page joins the kids of the last page's parent at the
                // end.
                parentReference = (mumefd)reader.vgcswr(reader.jgrmmy).tbnhbn(mumedg.jmemkx);
                parentReference = new mumefd(reader, parentReference.jindnd);
                parent = (mumecj)mumeeb.vgcswy(parentReference);
                mumebq kids = (mumebq)mumeeb.vgcsxa(parent.tbnhbn(mumedg.jmemhd), parent);
                kids.xvvnyl((mumedl)pageReference);
                MarkUsed(kids);
                reader.yujlyd.mfywel(pageNumber, pageReference);
            }
            else
            {
                // Numbers below 1 are raised to 1, so the page goes first.
                if (pageNumber < 1)
                {
                    pageNumber = 1;
                }
                mumecj firstPage = reader.vgcswq(pageNumber);
                mumefd firstPageReference = reader.vgcsws(pageNumber);
                reader.vgcsxs(pageNumber);
                parentReference = (mumefd)firstPage.tbnhbn(mumedg.jmemkx);
                parentReference = new mumefd(reader, parentReference.jindnd);
                parent = (mumecj)mumeeb.vgcswy(parentReference);
                mumebq kids = (mumebq)mumeeb.vgcsxa(parent.tbnhbn(mumedg.jmemhd), parent);
                int count = kids.attyez;
                int number = firstPageReference.jindnd;
                // Inserting at the existing page's index puts the new page before it; if that page
                // is not among the kids, the array length stays the same and an exception is
                // thrown.
                for (int index = 0; index < count; index++)
                {
                    mumefd kid = (mumefd)kids[index];
                    if (number == kid.jindnd)
                    {
                        kids.xvvnyl(index, (mumedl)pageReference);
                        break;
                    }
                }
                if (count == kids.attyez)
                {
                    throw new Exception(mumfwt.eyypbu("", 60007));
                }
                MarkUsed(kids);
                reader.yujlyd.mfywel(pageNumber, pageReference);
                // Field widgets are shifted only when a page is inserted before existing ones.
                ShiftFieldPages(pageNumber);
            }
            page.tbnhce(mumedg.jmemkx, parentReference);
            // For example, inserting under a parent with count 4 whose own parent has count 10
            // makes them 5 and 11; each ancestor is marked.
            while (parent != null)
            {
                MarkUsed(parent);
                mumedj count = (mumedj)mumeeb.vgcsxb(parent.tbnhbn(mumedg.jmemaa));
                parent.tbnhce(mumedg.jmemaa, new mumedj(count.pgxame + 1));
                parent = parent.tbnhbq(mumedg.jmemkx);
            }
        }

        internal bool IsAppend()
        {
            return append;
        }

        /// <summary>
        /// Sets the catalog's jmelzk entry without calling MarkUsed.
        /// </summary>
        internal void SetCatalogEntry(mumehj value)
        {
            reader.jgrmmq.tbnhce(mumedg.jmelzk, value);
        }

        /// <summary>
        /// Adds one field name to the partial flattening set; returns false for an unknown name and
        /// throws when nnvwdu.bqcyoi holds.
        /// </summary>
        internal bool PartialFormFlattening(string name)
        {
            mumdzl fields = AcroFields;
            if (fields.nnvwdu.bqcyoi)
            {
                throw new InvalidOperationException(mumfwt.eyypbu("", 62896));
            }
            if (!fields.nnvwdq.ContainsKey(name))
            {
                return false;
            }
            partialFlattening[name] = null;
            return true;
        }

        /// <summary>
        /// Replaces a page's content with a page imported from source, copying its five boxes and
        /// rotation; the page must not have a stamp yet.
        /// </summary>
        internal void ReplacePage(mumeeb source, int sourcePage, int pageNumber)
        {
            mumecj page = reader.vgcswq(pageNumber);
            // A page that already has stamp content is rejected, because replacePoint must mark
            // the end of the imported page as the first over-layer drawing.
            if (pagesToContent.ContainsKey(page))
            {
                throw new InvalidOperationException(mumfwt.eyypbu("", 57749));
            }
            mumecy importedPage = jxvcee(source, sourcePage);
            mumecj pageDictionary = reader.vgcswr(pageNumber);
            // The old resources and contents are removed, so AlterContents starts the page with an
            // empty content array.
            pageDictionary.tbnhcg(mumedg.jmemmz);
            pageDictionary.tbnhcg(mumedg.jmelzy);
            CopyPageBox(pageDictionary, source, sourcePage, mumedg.jmemim, mumfwt.eyypbu("", 61647));
            CopyPageBox(pageDictionary, source, sourcePage, mumedg.jmemai, mumfwt.eyypbu("", 62385));
            CopyPageBox(pageDictionary, source, sourcePage, mumedg.jmemrb, mumfwt.eyypbu("", 61651));
            CopyPageBox(pageDictionary, source, sourcePage, mumedg.jmelwy, mumfwt.eyypbu("", 63594));
            CopyPageBox(pageDictionary, source, sourcePage, mumedg.jmelxy, mumfwt.eyypbu("", 63415));
            pageDictionary.tbnhce(mumedg.jmemnr, new mumedj(source.vgcswt(sourcePage)));
            GetOverContent(pageNumber).ytmrol(importedPage, mumfwq.eyypbm(1), mumfwq.eyypbm(1));
            PageStamp stamp = (PageStamp)pagesToContent[page];
            // Everything drawn on the over layer after this point comes after replacePoint and
            // gets rotation compensation in AlterContents; the imported page before it does not.
            stamp.replacePoint = stamp.over.vjlowj.dqttpg;
        }

        /// <summary>
        /// Writes the attachments held by grgxht as a new jmemgw name tree; unlike scripts, any
        /// existing tree under that key is replaced, not merged.
        /// </summary>
        internal void AddFileAttachments()
        {
            System.Collections.Hashtable attachments = grgxht.axhwoj();
            if (attachments.Count == 0)
            {
                return;
            }
            mumecj catalog = reader.jgrmmq;
            mumecj names = (mumecj)mumeeb.vgcsxa(catalog.tbnhbn(mumedg.jmemjb), catalog);
            if (names == null)
            {
                names = new mumecj();
                catalog.tbnhce(mumedg.jmemjb, names);
                MarkUsed(catalog);
            }
            MarkUsed(names);
            mumecj tree = mumedh.yccvrx(attachments, this);
            names.tbnhce(mumedg.jmemgw, gwcjxj(tree).vqihjl);
        }

        /// <summary>
        /// Leaves outlines alone while grgxgy is null; otherwise deletes the existing outlines and,
        /// when the list is non-empty, writes new ones through gwcjwl.
        /// </summary>
        internal void SetOutlines()
        {
            if (grgxgy == null)
            {
                return;
            }
            DeleteOutlines();
            if (grgxgy.Count == 0)
            {
                return;
            }
            mumecj catalog = reader.jgrmmq;
            bool hasEntry = catalog.tbnhbn(mumedg.jmembf) != null;
            gwcjwl(catalog, hasEntry);
            MarkUsed(catalog);
        }

        /// <summary>
        /// Sets one of the two page action types accepted, creating the page's action dictionary
        /// when missing; any other type throws.
        /// </summary>
        internal void SetPageAction(mumedg actionType, mumebn action, int pageNumber)
        {
            if (!actionType.Equals(mumeez.grgxfk) && !actionType.Equals(mumeez.grgxfj))
            {
                throw new mumecp(string.Format(mumfwt.eyypbu("", 63074), actionType));
            }
            mumecj page = reader.vgcswq(pageNumber);
            mumecj actions = (mumecj)mumeeb.vgcsxa(page.tbnhbn(mumedg.jmelvx), page);
            if (actions == null)
            {
                actions = new mumecj();
                page.tbnhce(mumedg.jmelvx, actions);
                MarkUsed(page);
            }
            actions.tbnhce(actionType, action);
            MarkUsed(actions);
        }

        /// <summary>
        /// A null transition removes the page's entry; the page is marked in both cases.
        /// </summary>
        internal void SetTransition(mumeex transition, int pageNumber)
        {
            mumecj page = reader.vgcswq(pageNumber);
            if (transition == null)
            {
                page.tbnhcg(mumedg.jmemqv);
            }
            else
            {
                page.tbnhce(mumedg.jmemqv, transition.bhilbj);
            }
            MarkUsed(page);
        }

        /// <summary>
        /// Releases obj through vgcsxo and recursively releases everything under its jmemhd array,
        /// depth-first.
        /// </summary>
        internal void SweepKids(mumedl obj)
        {
            mumedl item = mumeeb.vgcsxo(obj);
            if (item == null || !item.gqbvnu())
            {
                return;
            }
            mumebq kids = (mumebq)mumeeb.vgcsxo(((mumecj)item).tbnhbn(mumedg.jmemhd));
            if (kids == null)
            {
                return;
            }
            for (int index = 0; index < kids.attyez; index++)
            {
                SweepKids(kids[index]);
            }
        }

        internal mumdzl AcroFields
        {
            get
            {
                if (acroFields == null)
                {
                    acroFields = new mumdzl(reader, this);
                }
                return acroFields;
            }
        }

        /// <summary>
        /// True once grgxhq.gkgaej exceeds 1.
        /// </summary>
        internal bool HasBodyObjects
        {
            get
            {
                return grgxhq.gkgaej > 1;
            }
        }

        internal bool FormFlattening
        {
            set
            {
                formFlattening = value;
            }
        }

        internal bool FreeTextFlattening
        {
            set
            {
                freeTextFlattening = value;
            }
        }

        internal bool RotateContents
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
        /// Always throws; annotations must be given a page through the other overload.
        /// </summary>
        public override void noiojg(mumebo bfpb)
        {
            throw new Exception(mumfwt.eyypbu("", 61092));
        }

        /// <summary>
        /// Imports the annotations of an mumeao document into this one: all objects they reach are
        /// written under new numbers and each annotation is appended to its page; importing the
        /// same mumeao twice does nothing the second time.
        /// </summary>
        public void AddComments(mumeao fdf)
        {
            if (readersToReferences.ContainsKey(fdf))
            {
                return;
            }
            mumecj fdfDictionary = fdf.jgrmmq.tbnhbq(mumedg.jmemdd);
            if (fdfDictionary == null)
            {
                return;
            }
            mumebq annots = fdfDictionary.tbnhbo(mumedg.jmelwt);
            if (annots == null || annots.attyez == 0)
            {
                return;
            }
            // The source is registered without opening its file, so its object numbers get their
            // own map.
            RegisterReader(fdf, false);
            mumeay hits = new mumeay();
            System.Collections.Hashtable irt = new System.Collections.Hashtable();
            System.Collections.ArrayList annotations = new System.Collections.ArrayList();
            for (int index = 0; index < annots.attyez; index++)
            {
                mumedl annot = annots[index];
                mumecj annotDictionary = (mumecj)mumeeb.vgcswy(annot);
                mumedj page = annotDictionary.tbnhbt(mumedg.jmelsy);
                // The stored page value is zero-based: 0 lands on page 1, and a value equal to or
                // above the page count is skipped, so with 3 pages a value of 3 is dropped.
                if (page == null || page.pgxame >= reader.jgrmmy)
                {
                    continue;
                }
                FindAllObjects(fdf, annot, hits);
                annotations.Add(annot);
                // Annotations held by reference, the same dcokqy test MarkUsed uses, are indexed
                // by their jmemjj value when that value is of the eyypbk(7) kind.
                if (annot.dcokqy == mumfwq.eyypbk(17))
                {
                    mumedl name = mumeeb.vgcswy(annotDictionary.tbnhbn(mumedg.jmemjj));
                    if (name != null && name.dcokqy == mumfwq.eyypbk(7))
                    {
                        irt[name.ToString()] = annot;
                    }
                }
            }
            int[] numbers = hits.kcpjlw();
            for (int index = 0; index < numbers.Length; index++)
            {
                int number = numbers[index];
                mumedl obj = fdf.vgcswz(number);
                // A reached object whose jmemgr value names an indexed annotation is written as a
                // copy with that entry replaced by the annotation itself; the source object is
                // left unchanged.
                if (obj.dcokqy == mumfwq.eyypbk(5))
                {
                    mumedl reply = mumeeb.vgcswy(((mumecj)obj).tbnhbn(mumedg.jmemgr));
                    if (reply != null && reply.dcokqy == mumfwq.eyypbk(7))
                    {
                        mumedl target = (mumedl)irt[reply.ToString()];
                        if (target != null)
                        {
                            mumecj copy = new mumecj();
                            copy.tbnhcc((mumecj)obj);
                            copy.tbnhce(mumedg.jmemgr, target);
                            obj = copy;
                        }
                    }
                }
                gwcjxm(obj, tuurqb(fdf, number, 0));
            }
            for (int index = 0; index < annotations.Count; index++)
            {
                mumedl annot = (mumedl)annotations[index];
                mumedj page = ((mumecj)mumeeb.vgcswy(annot)).tbnhbt(mumedg.jmelsy);
                // Adding 1 turns the zero-based page value into the reader's page number.
                mumecj pageDictionary = reader.vgcswq(page.pgxame + 1);
                mumebq pageAnnots = (mumebq)mumeeb.vgcsxa(pageDictionary.tbnhbn(mumedg.jmelwt), pageDictionary);
                if (pageAnnots == null)
                {
                    pageAnnots = new mumebq();
                    pageDictionary.tbnhce(mumedg.jmelwt, pageAnnots);
                    MarkUsed(pageDictionary);
                }
                MarkUsed(pageAnnots);
                pageAnnots.xvvnyl(annot);
            }
        }

        /// <summary>
        /// Changes one viewer preference and makes Close apply them all.
        /// </summary>
        public override void xkfbor(mumedg bfpu, mumedl bfpv)
        {
            useViewerPreferences = true;
            viewerPreferences.xkfbor(bfpu, bfpv);
        }

        /// <summary>
        /// Returns the reference of the given page, or throws when the reader has none for that
        /// number.
        /// </summary>
        public override mumeda tuurqe(int bfry)
        {
            mumefd reference = reader.vgcsws(bfry);
            if (reference == null)
            {
                throw new ArgumentException(string.Format(mumfwt.eyypbu("", 59756), bfry));
            }
            return reference;
        }

        /// <summary>
        /// Returns the layers keyed by name, loading them on first use; a name used twice gets a
        /// formatted variant with an index starting at eyypbk(6) and increased until the key is
        /// free.
        /// </summary>
        public System.Collections.Hashtable GetPdfLayers()
        {
            if (grgxgj.Count == 0)
            {
                ReadOCProperties();
            }
            System.Collections.Hashtable layers = new System.Collections.Hashtable();
            foreach (mumedb layer in grgxgj.Keys)
            {
                string name;
                if (layer.rhpxvv == null)
                {
                    name = layer.tbnhbv(mumedg.jmemiz).ToString();
                }
                else
                {
                    name = layer.rhpxvv;
                }
                if (layers.ContainsKey(name))
                {
                    int index = mumfwq.eyypbk(6);
                    string uniqueName = string.Format(mumfwt.eyypbu("", 60314), name, index);
                    while (layers.ContainsKey(uniqueName))
                    {
                        index += 1;
                        uniqueName = string.Format(mumfwt.eyypbu("", 60314), name, index);
                    }
                    name = uniqueName;
                }
                layers[name] = layer;
            }
            return layers;
        }

        /// <summary>
        /// Registering is idempotent; with openFile true the reader's file is kept and clmamp is
        /// called so tuurqc can read from it.
        /// </summary>
        public void RegisterReader(mumeeb source, bool openFile)
        {
            if (readersToReferences.ContainsKey(source))
            {
                return;
            }
            readersToReferences[source] = new mumeay();
            if (!openFile)
            {
                return;
            }
            mumefi sourceFile = source.jgrmnb;
            readersToFile[source] = sourceFile;
            sourceFile.clmamp();
        }

        /// <summary>
        /// Sets or, with a null action, removes one of the five catalog action types accepted; any
        /// other type throws, and removing from a catalog without actions changes nothing.
        /// </summary>
        public override void uejqkd(mumedg bfsf, mumebn bfsg)
        {
            if (!bfsf.Equals(mumeez.grgxfi) && !bfsf.Equals(mumeez.grgxfs) && !bfsf.Equals(mumeez.grgxfh) && !bfsf.Equals(mumeez.grgxfr) && !bfsf.Equals(mumeez.grgxfg))
            {
                throw new mumecp(string.Format(mumfwt.eyypbu("", 57738), bfsf));
            }
            mumecj actions = reader.jgrmmq.tbnhbq(mumedg.jmelvx);
            if (actions == null)
            {
                if (bfsg == null)
                {
                    return;
                }
                actions = new mumecj();
                reader.jgrmmq.tbnhce(mumedg.jmelvx, actions);
            }
            MarkUsed(actions);
            if (bfsg == null)
            {
                actions.tbnhcg(bfsf);
                return;
            }
            actions.tbnhce(bfsf, bfsg);
        }

        /// <summary>
        /// Stored only; Close writes it into the catalog.
        /// </summary>
        public override void uejqkf(mumebn bfsl)
        {
            openAction = bfsl;
        }

        public override void uejqkf(string bfsm)
        {
            throw new InvalidOperationException(mumfwt.eyypbu("", 57427));
        }

        public override void noiojo(mumedg bfsr, mumebn bfss)
        {
            throw new InvalidOperationException(mumfwt.eyypbu("", 63649));
        }

        /// <summary>
        /// Forgets the reader's number map and, when RegisterReader opened its file, releases that
        /// file, ignoring any error.
        /// </summary>
        public void UnregisterReader(mumeeb source)
        {
            if (!readersToReferences.ContainsKey(source))
            {
                return;
            }
            readersToReferences.Remove(source);
            mumefi sourceFile = (mumefi)readersToFile[source];
            if (sourceFile == null)
            {
                return;
            }
            readersToFile.Remove(source);
            try
            {
                sourceFile.clmalm();
            }
            catch
            {
            }
        }

        public override mumebx xucqie
        {
            get
            {
                throw new InvalidOperationException(mumfwt.eyypbu("", 59856));
            }
        }

        public override mumebx xucqif
        {
            get
            {
                throw new InvalidOperationException(mumfwt.eyypbu("", 57544));
            }
        }

        public override int xucqig
        {
            set
            {
                throw new InvalidOperationException(mumfwt.eyypbu("", 59257));
            }
        }

        /// <summary>
        /// Flags are OR-ed, so setting never clears bits set before.
        /// </summary>
        public override int xucqih
        {
            set
            {
                sigFlags |= value;
            }
        }

        public override mumdtw xucqii
        {
            set
            {
                throw new InvalidOperationException(mumfwt.eyypbu("", 57825));
            }
        }

        public override mumeex xucqij
        {
            set
            {
                throw new InvalidOperationException(mumfwt.eyypbu("", 62659));
            }
        }

        public override int xucqid
        {
            set
            {
                useViewerPreferences = true;
                viewerPreferences.xucqid = value;
            }
        }

        /// <summary>
        /// Collects stamping state for one page: lazily created over and under layers, the page's
        /// resource builder and the over-layer length recorded by ReplacePage.
        /// </summary>
        internal class PageStamp
        {
            internal mumefo over;
            internal mumecj pageDictionary;
            internal mumebk pageResources;
            internal int replacePoint;
            internal mumefo under;

            internal PageStamp(PdfStamperWriter writer, mumeeb reader, mumecj page)
            {
                pageDictionary = page;
                // The resource builder starts from the page's existing jmemmz entry, so stamped
                // drawing can add to the resources the page already has.
                pageResources = new mumebk();
                mumecj resources = page.tbnhbq(mumedg.jmemmz);
                pageResources.ebkvtp(resources, writer.namePtr);
            }
        }
    }
}
