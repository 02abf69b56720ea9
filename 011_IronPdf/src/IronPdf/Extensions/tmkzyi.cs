/*
 * Stamps or rewrites an existing PDF read through a tmkzxu reader. Callers add annotations, form
 * fields, page content, pages and catalog entries, and the final jgsouq call writes the result to
 * the output stream. In append mode the constructor first copies the source bytes to the output,
 * and jgsoui records which existing objects changed; jgsouq then writes those marked objects plus
 * every object numbered from initialXrefSize up. Otherwise every reader object is renumbered
 * through tfurqy and rewritten. Per-page drawing goes through ndubee records kept in ijugys, whose
 * buffers jgsoun turns into extra content streams during jgsouq.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Builds on the tmkzys writer base and edits the reader's own objects rather than building a
    /// new document. The public overrides that throw mark operations this stamper does not offer.
    /// </summary>
    internal sealed class tmkzyi : tmkzys
    {
        /// <summary>
        /// When set, jgsoup writes a transform matching the page rotation into stamped content, so
        /// drawing coordinates follow the rotated page.
        /// </summary>
        private bool rotateContents;
        /// <summary>
        /// Created lazily through anepqn; it stays null until a form operation or flattening
        /// touches it, and jgsouq and jgsour both check for that null.
        /// </summary>
        protected tmkzte acroFields;
        /// <summary>
        /// Set when jgsouk adds a form field. If no partial list was given, jgsouw then queues
        /// every field name, and it skips the page-wide sweep that clears the form.
        /// </summary>
        protected bool fieldsAdded;
        /// <summary>
        /// Used as a set: the keys are appearance templates of added fields, and jgsoum merges
        /// their resources into the form's resources.
        /// </summary>
        protected Hashtable fieldTemplates;
        /// <summary>
        /// Read by jgsouq to decide whether jgsouw runs; set through anepqp.
        /// </summary>
        protected bool flat;
        /// <summary>
        /// Read by jgsouq to decide whether FlattenFreeTextFields runs; set through anepqq.
        /// </summary>
        protected bool flatFreeText;
        /// <summary>
        /// The reader's object count taken at construction. In append mode, numbers below it keep
        /// their own number and are rewritten only when marked; numbers from it upward are new.
        /// </summary>
        protected int initialXrefSize;
        /// <summary>
        /// Object numbers of existing objects that changed in append mode. It is filled by jgsoui
        /// and jgsouj and read once by jgsouq.
        /// </summary>
        protected tmkzur marked;
        /// <summary>
        /// Every ndubee passes this array to fymklo, so all pages share one array when new resource
        /// names are made.
        /// </summary>
        protected int[] namePtr;
        /// <summary>
        /// Stored by jgsovy and put into the catalog by jgsouq when not null.
        /// </summary>
        protected tmkzvg openAction;
        /// <summary>
        /// A set of field names to flatten. While it is empty, jgsouw draws every field and does no
        /// per-widget removal.
        /// </summary>
        protected Hashtable partialFlattening;
        /// <summary>
        /// Built up with OR through rxoskz. It is written into the form dictionary only when it is
        /// nonzero and a form dictionary exists.
        /// </summary>
        protected int sigFlags;
        /// <summary>
        /// Set by either viewer-preference setter. It tells jgsouq to push viewerPreferences to the
        /// reader.
        /// </summary>
        protected bool useViewerPreferences;
        protected tmkzzv viewerPreferences;
        /// <summary>
        /// The append-mode flag taken from the constructor. It decides numbering in tfurqy, marking
        /// in jgsoui and the write loop in jgsouq.
        /// </summary>
        protected internal bool ijugyp;
        /// <summary>
        /// Set part-way through jgsouq so that later calls return at once.
        /// </summary>
        internal bool ijugyq;
        /// <summary>
        /// The reader's file. It is read by the constructor's append copy and by the object loop in
        /// jgsouq, and each read is bracketed by gswkug and gswktd.
        /// </summary>
        internal tmkzzb ijugxt;
        /// <summary>
        /// Output numbers for the main reader's objects when no other mapping applies. A zero entry
        /// means the number has not been assigned yet.
        /// </summary>
        internal tmkzur ijugyr;
        /// <summary>
        /// Maps a page dictionary to its ndubee. Entries are created on demand by jgsouy and turned
        /// into content by jgsoun.
        /// </summary>
        internal Hashtable ijugys;
        /// <summary>
        /// The reader being stamped. Every catalog, page and object lookup goes through it.
        /// </summary>
        internal tmkzxu ijugxf;
        /// <summary>
        /// Maps a reader to the file that jgsovo opened for it. tfurqz reads from it and jgsovp
        /// closes it.
        /// </summary>
        internal Hashtable ijugyt;
        /// <summary>
        /// Maps each registered reader to its own object-number map. tfurqy and tfurqz check this
        /// map before falling back to the main reader's state.
        /// </summary>
        internal Hashtable ijugya;

        // Methods
        internal tmkzyi(tmkzxu reader, Stream os, char pdfVersion, bool append)
            : base(new tmkzwd(), os)
        {
            // A reader that fails qyfauo is refused before any state is touched, so nothing is
            // written to the output for it.
            if (!reader.qyfauo)
            {
                throw new tmkztg(tmlesr.cilcds(536721));
            }
            // The reader's qyfauw flag is checked here and then overwritten; a reader that arrives
            // with the flag already set is rejected with tmkznb.
            if (reader.qyfauw)
            {
                throw new tmkznb(tmlesr.cilcds(536762));
            }
            reader.qyfauw = tmless.cilcdv(2) != 0;
            this.ijugxf = reader;
            this.ijugyp = append;
            this.ijugxt = reader.qyfauv;
            // Append mode refuses readers for which ebiwrp holds, reuses the reader's encryption
            // state when ebiwrl holds, and then copies the whole source file to the output.
            // Objects written later follow those original bytes.
            if (append)
            {
                if (reader.ebiwrp())
                {
                    throw new tmkznb(tmlesr.cilcds(536701));
                }
                if (reader.ebiwrl())
                {
                    // The tmkzwg built from reader.qyfaug goes into ijuhcf. jgsouq later takes the
                    // encryption entry and the file ID from it.
                    this.ijuhcf = new tmkzwg(reader.qyfaug);
                }
                this.ijuhdl.maxvwk(tmless.cilcdv(2) != 0);
                this.ijugxt.gswkug();
                // The copy loop runs on the count that gswkti returns and stops once that count is
                // no longer above the constant. gswkug opens the file before the loop and gswktd
                // closes it after.
                byte[] buffer = new byte[tmless.cilcdv(2097)];
                int read;
                while ((read = this.ijugxt.gswkti(buffer)) > tmless.cilcdv(0))
                {
                    this.ijugww.Write(buffer, tmless.cilcdv(0), read);
                }
                this.ijugxt.gswktd();
                // Kept so that the final svcrko call in jgsouq receives the reader's qyfauq value
                // as its last argument.
                this.ijuhdm = reader.qyfauq;
                reader.qyfauj = tmless.cilcdv(2) != 0;
            }
            else
            {
                // A pdfVersion of 0 keeps the version character from the reader's qyfaut; any
                // other value overrides it. Append mode ignores pdfVersion entirely.
                if (pdfVersion == 0)
                {
                    this.eaajoi = reader.qyfaut;
                }
                else
                {
                    this.eaajoi = pdfVersion;
                }
            }
            this.xogedx();
            this.ijuhdy.irhndt(this);
            if (append)
            {
                // Seeds ijuhdv.bbjbge with the reader's qyfauy count, which is also the upper
                // bound of jgsouq's loop over new objects.
                this.ijuhdv.bbjbge = reader.qyfauy;
                this.marked = new tmkzur();
                // ebiwro and ebiwrm each assign ijuhcy. When both hold, ebiwrm is checked last and
                // its value wins. jgsouq uses ijuhcy to choose between the short offset ending and
                // the full vsnbea trailer.
                if (reader.ebiwro())
                {
                    this.ijuhcy = tmless.cilcdv(2) != 0;
                }
                if (reader.ebiwrm())
                {
                    this.ijuhcy = tmless.cilcdv(0) != 0;
                }
            }
            // Recorded in both modes, but tfurqy and the write loop in jgsouq use it only in
            // append mode.
            this.initialXrefSize = reader.qyfauy;
        }

        /// <summary>
        /// Merges the attachments from ijuhdy.irhndz into the catalog's names dictionary. The
        /// entries of the existing ygsswm tree are read into a table, new keys that collide are
        /// given suffixes, and the combined table is written as a new tree whose reference replaces
        /// the old entry. jgsouq calls this after the outline and scripts are written.
        /// </summary>
        private void AddFileAttachments()
        {
            Hashtable attachments = this.ijuhdy.irhndz();
            if (attachments.Count == 0)
            {
                return;
            }
            tmkzwc catalog = this.ijugxf.qyfauk;
            tmkzwc names = (tmkzwc)tmkzxu.ebiwrc(catalog.uhpmoz(tmkzwz.ygstdd), catalog);
            // A missing names dictionary is created and the catalog is marked, because in append
            // mode the catalog must be rewritten to reference the new dictionary.
            if (names == null)
            {
                names = new tmkzwc();
                catalog.uhpmpq(tmkzwz.ygstdd, names);
                this.jgsoui(catalog);
            }
            // names is marked either way, because its ygsswm entry is replaced at the end.
            this.jgsoui(names);
            Hashtable existing = tmkzxa.hparqs((tmkzwc)tmkzxu.ebiwrd(names.uhpmoz(tmkzwz.ygsswm)));
            foreach (DictionaryEntry entry in attachments)
            {
                string key = (string)entry.Key;
                int counter = tmless.cilcdv(0);
                string uniqueKey = key;
                // Suffixes build up: each collision appends another formatted counter to the key
                // that already has suffixes, not to the original. A key that collides twice
                // therefore carries two suffixes, one with the first counter value and one with
                // the second.
                while (existing.ContainsKey(uniqueKey))
                {
                    counter += tmless.cilcdv(2);
                    uniqueKey += string.Format(tmlesr.cilcds(536611), counter);
                }
                // The key is unique by this point, so an entry already in the table is never
                // overwritten.
                existing[uniqueKey] = entry.Value;
            }
            tmkzwc tree = tmkzxa.hparqt(existing, this);
            names.uhpmpq(tmkzwz.ygsswm, this.hwjxue(tree).aiyuwe);
        }

        /// <summary>
        /// Walks an order array recursively and links layers into a parent/child tree. An entry
        /// that passes jerbcd is looked up in layerMap by its text; if the entry after it is an
        /// array, that array holds its children. An array whose first item passes jerbci becomes a
        /// new titled layer, with the whole array as its children. Any other array is processed
        /// under the current parent.
        /// </summary>
        private void ProcessLayer(tmkzwu parent, tmkzvj order, Hashtable layerMap)
        {
            int i = tmless.cilcdv(0);
            while (i < order.ccyhqo)
            {
                tmkzxe item = order[i];
                if (item.jerbcd())
                {
                    // Every reference in the order array must be one of the groups that
                    // ReadOcProperties collected, because the looked-up layer is used without a
                    // null check.
                    tmkzwu layer = (tmkzwu)layerMap[item.ToString()];
                    layer.bcaaxm = tmless.cilcdv(2) != 0;
                    this.hwjxtv(layer);
                    if (parent != null)
                    {
                        parent.hoqhan(layer);
                    }
                    // Looking one entry ahead consumes a layer's child array here. i is moved onto
                    // that array now and moved past it at the end of the loop, so the array is not
                    // processed again as a sibling.
                    if (order.ccyhqo > i + tmless.cilcdv(2) && order[i + tmless.cilcdv(2)].jerbca())
                    {
                        i += tmless.cilcdv(2);
                        this.ProcessLayer(layer, (tmkzvj)order[i], layerMap);
                    }
                }
                else if (item.jerbca())
                {
                    tmkzvj array = (tmkzvj)item;
                    // An empty array ends the whole current level, not just this entry; the
                    // entries after it at this level are not visited.
                    if (array.vfreub())
                    {
                        return;
                    }
                    item = array[tmless.cilcdv(0)];
                    if (item.jerbci())
                    {
                        tmkzwu layer = new tmkzwu(item.ToString());
                        layer.bcaaxm = tmless.cilcdv(2) != 0;
                        this.hwjxtv(layer);
                        if (parent != null)
                        {
                            parent.hoqhan(layer);
                        }
                        tmkzvj children = new tmkzvj();
                        // The copied children include the title item itself, which is then seen
                        // again at the child level.
                        tmkzlu iterator = array.vfreua();
                        while (iterator.bhtqhx())
                        {
                            children.vfreug((tmkzxe)iterator.bhtqhy());
                        }
                        this.ProcessLayer(layer, children, layerMap);
                    }
                    else
                    {
                        // A nested array without a title adds no layer of its own; its entries
                        // become children of the same parent.
                        this.ProcessLayer(parent, (tmkzvj)item, layerMap);
                    }
                }
                i += tmless.cilcdv(2);
            }
        }

        /// <summary>
        /// Draws the normal appearance of each annotation whose ygstjp equals ygssyn onto its page,
        /// then removes those annotations from the page. It is refused in append mode. Only an
        /// annotation whose flags pass both mask tests is drawn, but the removal loop ignores the
        /// flags and drops every matching annotation.
        /// </summary>
        private void FlattenFreeTextFields()
        {
            if (this.ijugyp)
            {
                throw new ArgumentException(tmlesr.cilcds(536616));
            }
            // Pages run from the loop's start value up to and including qyfaus.
            for (int page = tmless.cilcdv(2); page <= this.ijugxf.qyfaus; page += tmless.cilcdv(2))
            {
                tmkzwc pageN = this.ijugxf.ebiwqs(page);
                tmkzvj annots = pageN.uhpmpa(tmkzwz.ygssqv);
                if (annots == null)
                {
                    continue;
                }
                for (int i = tmless.cilcdv(0); i < annots.ccyhqo; i += tmless.cilcdv(2))
                {
                    tmkzxe item = annots.vfretz(i);
                    // Entries that are tmkzwt but fail jerbcd are skipped before the cast to a
                    // dictionary.
                    if (item is tmkzwt && !item.jerbcd())
                    {
                        continue;
                    }
                    tmkzwc annotation = (tmkzwc)item;
                    if (!((tmkzwz)annotation.uhpmoz(tmkzwz.ygstjp)).Equals(tmkzwz.ygssyn))
                    {
                        continue;
                    }
                    tmkzxc ff = annotation.uhpmpf(tmkzwz.ygssxb);
                    // A missing flags entry counts as 0. That fails the first mask test, so the
                    // annotation is not drawn but is still removed below.
                    int flags = ff != null ? ff.jreetd : tmless.cilcdv(0);
                    if ((flags & tmless.cilcdv(1)) == 0 || (flags & tmless.cilcdv(4)) != 0)
                    {
                        continue;
                    }
                    tmkzxe appearanceObject = annotation.uhpmoz(tmkzwz.ygssqx);
                    if (appearanceObject == null)
                    {
                        continue;
                    }
                    // The appearance entry may be stored as a tmkzwt, which is resolved with
                    // ebiwra, or as a dictionary, which is cast directly.
                    tmkzwc appearance = appearanceObject is tmkzwt ? (tmkzwc)tmkzxu.ebiwra(appearanceObject) : (tmkzwc)appearanceObject;
                    tmkzxe normal = appearance.uhpmoz(tmkzwz.ygstcv);
                    tmkzvi template = null;
                    // Chooses the template. A tmkzwt that fails jerbcd is used as it is. A stream
                    // has its ygstjp set to ygsslp and is wrapped through its reference. A
                    // dictionary of states is indexed by the appearance's ygssrb state, and the
                    // chosen entry gets the same ygstjp change when it passes jerbcd.
                    if (normal != null)
                    {
                        tmkzxe normalObject = tmkzxu.ebiwra(normal);
                        if (normal is tmkzwt && !normal.jerbcd())
                        {
                            template = new tmkzvi((tmkzwt)normal);
                        }
                        else if (normalObject is tmkzyj)
                        {
                            ((tmkzwc)normalObject).uhpmpq(tmkzwz.ygstjp, tmkzwz.ygsslp);
                            template = new tmkzvi((tmkzwt)normal);
                        }
                        else if (normalObject.jerbcc())
                        {
                            tmkzwz state = appearance.uhpmpe(tmkzwz.ygssrb);
                            if (state != null)
                            {
                                tmkzwt stateRef = (tmkzwt)((tmkzwc)normalObject).uhpmoz(state);
                                if (stateRef != null)
                                {
                                    template = new tmkzvi(stateRef);
                                    if (stateRef.jerbcd())
                                    {
                                        normalObject = tmkzxu.ebiwra(stateRef);
                                        ((tmkzwc)normalObject).uhpmpq(tmkzwz.ygstjp, tmkzwz.ygsslp);
                                    }
                                }
                            }
                        }
                    }
                    // The template is placed at the rectangle's tfntwc and tfntwb coordinates on
                    // the canvas from jgsoux. The two fixed strings written before and after it
                    // bracket the placement.
                    if (template != null)
                    {
                        tmkzoi box = tmkzxu.ebiwqp(annotation.uhpmpa(tmkzwz.ygstgv));
                        tmkzvq canvas = this.jgsoux(page);
                        canvas.vnivlf(tmlesr.cilcds(537061));
                        canvas.vnivin(template, box.tfntwc, box.tfntwb);
                        canvas.vnivlf(tmlesr.cilcds(537056));
                    }
                }
                // After a removal at i the later entries shift left, so i is stepped back by the
                // same amount the loop adds, and the same index is checked again.
                for (int i = tmless.cilcdv(0); i < annots.ccyhqo; i += tmless.cilcdv(2))
                {
                    tmkzwc annotation = annots.vfrett(i);
                    if (annotation != null && tmkzwz.ygssyn.Equals(annotation.uhpmoz(tmkzwz.ygstjp)))
                    {
                        annots.vfreuc(i);
                        i -= tmless.cilcdv(2);
                    }
                }
                // An annots array left empty is released through ebiwrq, and its entry is removed
                // from the page.
                if (annots.vfreub())
                {
                    tmkzxu.ebiwrq(pageN.uhpmoz(tmkzwz.ygssqv));
                    pageN.uhpmps(tmkzwz.ygssqv);
                }
            }
        }

        /// <summary>
        /// Copies one named box from the source page onto target under key. When the source page
        /// has no such box, key is removed, so the replaced page keeps no box from its old content.
        /// </summary>
        private static void MoveRectangle(tmkzwc target, tmkzxu sourceReader, int pageImported, tmkzwz key, string boxName)
        {
            tmkzoi box = sourceReader.ebiwqe(pageImported, boxName);
            if (box == null)
            {
                target.uhpmps(key);
            }
            else
            {
                target.uhpmpq(key, new tmkzxw(box));
            }
        }

        /// <summary>
        /// Releases an outline subtree. For each sibling it first recurses into the ygssxn child,
        /// then releases the ygssvf and ygsspy entries and the node itself through ebiwrq, and then
        /// follows ygstdj to the next sibling. The next link is read from the dictionary obtained
        /// before the node was released.
        /// </summary>
        private void TravelOutline(tmkzyw outline)
        {
            while (outline != null)
            {
                tmkzwc outlineDict = (tmkzwc)tmkzxu.ebiwrd(outline);
                tmkzyw first = (tmkzyw)outlineDict.uhpmoz(tmkzwz.ygssxn);
                if (first != null)
                {
                    this.TravelOutline(first);
                }
                tmkzxu.ebiwrq(outlineDict.uhpmoz(tmkzwz.ygssvf));
                tmkzxu.ebiwrq(outlineDict.uhpmoz(tmkzwz.ygsspy));
                tmkzxu.ebiwrq(outline);
                outline = (tmkzyw)outlineDict.uhpmoz(tmkzwz.ygstdj);
            }
        }

        /// <summary>
        /// Loads the existing layers, and does nothing if ijuhco already has entries. Each group
        /// reference becomes a tmkzwu filled from the group's dictionary and keyed in layerMap by
        /// the reference's text. Groups listed in the defaults' ygstec array get bcaaxl changed,
        /// the order array builds the parent tree, and then every layer goes into ijuhco.
        /// </summary>
        protected void ReadOcProperties()
        {
            if (this.ijuhco.Count != 0)
            {
                return;
            }
            // No properties dictionary in the catalog means there are no layers to read, and
            // ijuhco stays empty.
            tmkzwc ocProperties = this.ijugxf.qyfauk.uhpmpc(tmkzwz.ygstea);
            if (ocProperties == null)
            {
                return;
            }
            tmkzvj groups = ocProperties.uhpmpa(tmkzwz.ygstdy);
            Hashtable layerMap = new Hashtable();
            tmkzlu iterator = groups.vfreua();
            while (iterator.bhtqhx())
            {
                tmkzwt groupRef = (tmkzwt)iterator.bhtqhy();
                tmkzwu layer = new tmkzwu((string)null);
                layer.uhpmpo((tmkzwc)tmkzxu.ebiwra(groupRef));
                layer.bcaaxm = tmless.cilcdv(0) != 0;
                layer.sspavp = groupRef;
                layerMap[groupRef.ToString()] = layer;
            }
            // Once the properties dictionary exists, its defaults dictionary must be present too;
            // it is used without a null check.
            tmkzwc defaults = ocProperties.uhpmpc(tmkzwz.ygssup);
            tmkzvj off = defaults.uhpmpa(tmkzwz.ygstec);
            if (off != null)
            {
                tmkzlu offIterator = off.vfreua();
                while (offIterator.bhtqhx())
                {
                    tmkzwt groupRef = (tmkzwt)offIterator.bhtqhy();
                    tmkzwu layer = (tmkzwu)layerMap[groupRef.ToString()];
                    layer.bcaaxl = tmless.cilcdv(0) != 0;
                }
            }
            tmkzvj order = defaults.uhpmpa(tmkzwz.ygstel);
            if (order != null)
            {
                this.ProcessLayer(null, order, layerMap);
            }
            // ijuhco is used as a set, so each layer is stored with a null value.
            foreach (object layer in layerMap.Values)
            {
                this.ijuhco[layer] = null;
            }
            this.ijuhdf = defaults.uhpmpa(tmkzwz.ygstgr);
            this.ijuhde = defaults.uhpmpa(tmkzwz.ygstca);
            // A missing ygstca array is replaced with an empty one, so ijuhde is not null after a
            // load.
            if (this.ijuhde == null)
            {
                this.ijuhde = new tmkzvj();
            }
        }

        /// <summary>
        /// Maps an object number from a reader to its number in the output. Readers registered
        /// through jgsovo use their own map in ijugya; ijuhch answers next; in append mode, numbers
        /// below initialXrefSize map to themselves; everything else goes through ijugyr. A 0 entry
        /// means the number is unseen, so eaajmu is read and stored. For example, if object 12
        /// first receives 40, every later request for 12 returns 40.
        /// </summary>
        protected internal override int tfurqy(tmkzxu reader, int number, int generation)
        {
            tmkzur references = (tmkzur)this.ijugya[reader];
            if (references != null)
            {
                int result = references[number];
                if (result == 0)
                {
                    result = this.eaajmu;
                    references[number] = result;
                }
                return result;
            }
            if (this.ijuhch != null)
            {
                // The generation argument is used only on this path; the maps are keyed by number
                // alone.
                return this.ijuhch.wqaabj(number, generation);
            }
            if (this.ijugyp && number < this.initialXrefSize)
            {
                return number;
            }
            int mapped = this.ijugyr[number];
            if (mapped == 0)
            {
                mapped = this.eaajmu;
                this.ijugyr[number] = mapped;
            }
            return mapped;
        }

        /// <summary>
        /// Records that an existing object must be rewritten, but only in append mode; in full mode
        /// every object is written anyway. An object whose type code matches the one checked here
        /// is itself the reference; any other object uses pvkpfp. An object with no reference
        /// records nothing.
        /// </summary>
        protected internal void jgsoui(tmkzxe obj)
        {
            if (!this.ijugyp || obj == null)
            {
                return;
            }
            tmkzyw reference;
            if (obj.pvkpfr == tmless.cilcdv(16))
            {
                reference = (tmkzyw)obj;
            }
            else
            {
                reference = obj.pvkpfp;
            }
            if (reference != null)
            {
                this.marked[reference.mcporz] = tmless.cilcdv(2);
            }
        }

        /// <summary>
        /// Does the same as jgsoui for an object number that is already known.
        /// </summary>
        protected internal void jgsouj(int number)
        {
            if (this.ijugyp)
            {
                this.marked[number] = tmless.cilcdv(2);
            }
        }

        /// <summary>
        /// Adds an annotation, or a form field together with all its kids, to pages. For each
        /// collected item the page may be overridden by yueija, templates are collected, fields are
        /// joined to the form, the annotation is appended to the page's array and its rectangle is
        /// turned to match the page rotation. Unless hwdbew holds, the item is then finished with
        /// hylabh and written.
        /// </summary>
        internal void jgsouk(tmkzvh annotation, tmkzwc pageN)
        {
            ArrayList allAnnotations = new ArrayList();
            if (annotation.hwdbeo())
            {
                this.fieldsAdded = tmless.cilcdv(2) != 0;
                // Reading anepqn creates acroFields if it is absent; the returned value itself is
                // not used.
                _ = this.anepqn;
                tmkzwl field = (tmkzwl)annotation;
                if (field.ysymsz != null)
                {
                    // A field whose ysymsz is already set returns here, before anything is added
                    // or written.
                    return;
                }
                // jgsouu collects the field first and then its kids depth-first, so parents are
                // handled before their children.
                this.jgsouu(field, allAnnotations);
            }
            else
            {
                allAnnotations.Add(annotation);
            }
            for (int i = tmless.cilcdv(0); i < allAnnotations.Count; i += tmless.cilcdv(2))
            {
                annotation = (tmkzvh)allAnnotations[i];
                // A yueija above the constant selects the page from the reader. Because pageN is
                // reassigned, that page also carries over to later items in the list that do not
                // set their own.
                if (annotation.yueija > tmless.cilcdv(0))
                {
                    pageN = this.ijugxf.ebiwqs(annotation.yueija);
                }
                if (annotation.hwdbeo())
                {
                    if (!annotation.hwdbew())
                    {
                        // Templates are gathered only for items not marked by hwdbew; jgsoum later
                        // merges their resources into the form.
                        Hashtable templates = annotation.yueijd;
                        if (templates != null)
                        {
                            foreach (object template in templates.Keys)
                            {
                                this.fieldTemplates[template] = null;
                            }
                        }
                    }
                    tmkzwl formField = (tmkzwl)annotation;
                    if (formField.ysymsz == null)
                    {
                        this.jgsoul(formField.yueiin);
                    }
                }
                if (annotation.hwdben())
                {
                    tmkzxe existing = tmkzxu.ebiwrc(pageN.uhpmoz(tmkzwz.ygssqv), pageN);
                    tmkzvj annots;
                    // An annots entry that is missing or is not an array is replaced by a new
                    // array, and the page is marked; an existing array is reused. Either way the
                    // array itself is marked after the append.
                    if (existing == null || !existing.jerbca())
                    {
                        annots = new tmkzvj();
                        pageN.uhpmpq(tmkzwz.ygssqv, annots);
                        this.jgsoui(pageN);
                    }
                    else
                    {
                        annots = (tmkzvj)existing;
                    }
                    annots.vfreug((tmkzxe)annotation.yueiin);
                    this.jgsoui(annots);
                    if (!annotation.hwdbew())
                    {
                        tmkzxw rect = (tmkzxw)annotation.uhpmoz(tmkzwz.ygstgv);
                        // The rectangle is rewritten only when one of its coordinates passes the
                        // jwtotz test and the page rotation matches one of the three handled
                        // values; otherwise it is kept as it is.
                        if (rect != null && (tmkzlw.jwtotz(rect.iadxpa, tmless.cilcdx(1)) || tmkzlw.jwtotz(rect.iadxpc, tmless.cilcdx(1)) || tmkzlw.jwtotz(rect.iadxpe, tmless.cilcdx(1)) || tmkzlw.jwtotz(rect.iadxoy, tmless.cilcdx(1))))
                        {
                            int rotation = this.ijugxf.ebiwpq(pageN);
                            tmkzoi pageSize = this.ijugxf.ebiwqz(pageN);
                            if (rotation == tmless.cilcdv(52))
                            {
                                // With tfntwe 800 and a rect whose iadxpa is 50, iadxpc 150,
                                // iadxpe 200 and iadxoy 100, this case gives (700, 50, 600, 150):
                                // two coordinates are taken from tfntwe and the others move
                                // position.
                                annotation.uhpmpq(tmkzwz.ygstgv, new tmkzxw(pageSize.tfntwe - rect.iadxoy, rect.iadxpa, pageSize.tfntwe - rect.iadxpe, rect.iadxpc));
                            }
                            else if (rotation == tmless.cilcdv(69))
                            {
                                // With tfntwd 600, tfntwe 800 and the same rect, this case gives
                                // (550, 700, 450, 600): every coordinate is taken from one of the
                                // two page sizes.
                                annotation.uhpmpq(tmkzwz.ygstgv, new tmkzxw(pageSize.tfntwd - rect.iadxpa, pageSize.tfntwe - rect.iadxoy, pageSize.tfntwd - rect.iadxpc, pageSize.tfntwe - rect.iadxpe));
                            }
                            else if (rotation == tmless.cilcdv(68))
                            {
                                // With tfntwd 600 and the same rect, this case gives (100, 550,
                                // 200, 450).
                                annotation.uhpmpq(tmkzwz.ygstgv, new tmkzxw(rect.iadxoy, pageSize.tfntwd - rect.iadxpa, rect.iadxpe, pageSize.tfntwd - rect.iadxpc));
                            }
                        }
                    }
                }
                // hylabh is called just before hwjxug writes the annotation under its yueiin
                // reference; items marked by hwdbew get neither call.
                if (!annotation.hwdbew())
                {
                    annotation.hylabh();
                    this.hwjxug(annotation, annotation.yueiin);
                }
            }
        }

        /// <summary>
        /// The page number is stored on the annotation before its page dictionary is looked up and
        /// handed to jgsouk.
        /// </summary>
        internal override void vblhkq(tmkzvh annotation, int page)
        {
            annotation.yueiiz = page;
            this.jgsouk(annotation, this.ijugxf.ebiwqs(page));
        }

        /// <summary>
        /// Appends a field reference to the form's field array. The form dictionary and the array
        /// are created on demand, and a default ygssuq string is set when that key is absent. Each
        /// dictionary created or changed is marked so that append mode rewrites it.
        /// </summary>
        internal void jgsoul(tmkzwt fieldRef)
        {
            tmkzwc catalog = this.ijugxf.qyfauk;
            tmkzwc acroForm = (tmkzwc)tmkzxu.ebiwrc(catalog.uhpmoz(tmkzwz.ygssqc), catalog);
            if (acroForm == null)
            {
                acroForm = new tmkzwc();
                catalog.uhpmpq(tmkzwz.ygssqc, acroForm);
                this.jgsoui(catalog);
            }
            tmkzvj fields = (tmkzvj)tmkzxu.ebiwrc(acroForm.uhpmoz(tmkzwz.ygssxi), acroForm);
            if (fields == null)
            {
                fields = new tmkzvj();
                acroForm.uhpmpq(tmkzwz.ygssxi, fields);
                this.jgsoui(acroForm);
            }
            if (!acroForm.uhpmoy(tmkzwz.ygssuq))
            {
                acroForm.uhpmpq(tmkzwz.ygssuq, new tmkzyk(tmlesr.cilcds(537059)));
                this.jgsoui(acroForm);
            }
            fields.vfreug((tmkzxe)fieldRef);
            this.jgsoui(fields);
        }

        /// <summary>
        /// Builds the form's default resources for the templates of added fields, and does nothing
        /// when no template was collected. hylaat merges each template's resources into the form's
        /// ygssvx dictionary. Then two font entries are added under fixed names unless they are
        /// already present, each written as a new object. ygssuq is set only when it is missing, so
        /// a value set by jgsoul is kept.
        /// </summary>
        internal void jgsoum()
        {
            if (this.fieldTemplates.Count == 0)
            {
                return;
            }
            tmkzwc catalog = this.ijugxf.qyfauk;
            tmkzwc acroForm = (tmkzwc)tmkzxu.ebiwrc(catalog.uhpmoz(tmkzwz.ygssqc), catalog);
            if (acroForm == null)
            {
                acroForm = new tmkzwc();
                catalog.uhpmpq(tmkzwz.ygssqc, acroForm);
                this.jgsoui(catalog);
            }
            tmkzwc resources = (tmkzwc)tmkzxu.ebiwrc(acroForm.uhpmoz(tmkzwz.ygssvx), acroForm);
            if (resources == null)
            {
                resources = new tmkzwc();
                acroForm.uhpmpq(tmkzwz.ygssvx, resources);
                this.jgsoui(acroForm);
            }
            // resources is marked up front, because the templates and fonts below change it
            // whether it is new or existing.
            this.jgsoui(resources);
            foreach (tmkzyo template in this.fieldTemplates.Keys)
            {
                tmkzwl.hylaat(resources, (tmkzwc)template.kwocpf, this);
            }
            tmkzwc fonts = resources.uhpmpc(tmkzwz.ygssmy);
            if (fonts == null)
            {
                fonts = new tmkzwc();
                resources.uhpmpq(tmkzwz.ygssmy, fonts);
            }
            if (!fonts.uhpmoy(tmkzwz.ygsszo))
            {
                tmkzwc font = new tmkzwc(tmkzwz.ygssmy);
                font.uhpmpq(tmkzwz.ygstjp, tmkzwz.ygstln);
                font.uhpmpq(tmkzwz.ygssrm, tmkzwz.ygsszp);
                font.uhpmpq(tmkzwz.ygsswp, tmkzwz.ygstnd);
                font.uhpmpq(tmkzwz.ygstdb, tmkzwz.ygsszo);
                fonts.uhpmpq(tmkzwz.ygsszo, this.hwjxue(font).aiyuwe);
            }
            if (!fonts.uhpmoy(tmkzwz.ygstnu))
            {
                tmkzwc font = new tmkzwc(tmkzwz.ygssmy);
                font.uhpmpq(tmkzwz.ygstjp, tmkzwz.ygstln);
                font.uhpmpq(tmkzwz.ygssrm, tmkzwz.ygstnv);
                font.uhpmpq(tmkzwz.ygstdb, tmkzwz.ygstnu);
                fonts.uhpmpq(tmkzwz.ygstnu, this.hwjxue(font).aiyuwe);
            }
            if (acroForm.uhpmoz(tmkzwz.ygssuq) == null)
            {
                acroForm.uhpmpq(tmkzwz.ygssuq, new tmkzyk(tmlesr.cilcds(536979)));
                this.jgsoui(acroForm);
            }
        }

        /// <summary>
        /// Turns each page's stamp buffers into content streams. The page's content entry is first
        /// made into an array: a missing entry or one of another type becomes a new array, and a
        /// single stream is wrapped in one. A first stream holding the ilwipf buffer, with jgsoup's
        /// transform inside the ygssmk/ygssmf pair, is added with vfreuh; when an ilwipb canvas
        /// exists, a second stream is added with vfreug.
        /// </summary>
        internal void jgsoun()
        {
            foreach (tmkzyi.ndubee pageStamp in this.ijugys.Values)
            {
                tmkzwc pageN = pageStamp.ilwipc;
                this.jgsoui(pageN);
                tmkzvj contents = null;
                tmkzxe content = tmkzxu.ebiwrc(pageN.uhpmoz(tmkzwz.ygssua), pageN);
                if (content == null)
                {
                    contents = new tmkzvj();
                    pageN.uhpmpq(tmkzwz.ygssua, contents);
                }
                else if (content.jerbca())
                {
                    contents = (tmkzvj)content;
                    this.jgsoui(contents);
                }
                else if (content.jerbch())
                {
                    contents = new tmkzvj();
                    // The original stream entry is kept as the first member of the new array, so
                    // the page's existing drawing is not lost.
                    contents.vfreug(pageN.uhpmoz(tmkzwz.ygssua));
                    pageN.uhpmpq(tmkzwz.ygssua, contents);
                }
                else
                {
                    contents = new tmkzvj();
                    pageN.uhpmpq(tmkzwz.ygssua, contents);
                }
                tmkztw buffer = new tmkztw();
                if (pageStamp.ilwipf != null)
                {
                    buffer.fybbjb(tmkzvs.ygssmk);
                    this.jgsoup(pageN, buffer);
                    buffer.fybbje(pageStamp.ilwipf.vyfhpl);
                    buffer.fybbjb(tmkzvs.ygssmf);
                }
                // When an ilwipb canvas exists, the first stream ends with an unmatched ygssmk.
                // The ygssmf that opens the second stream closes it, so whatever lies between the
                // two streams in the array is bracketed by that pair.
                if (pageStamp.ilwipb != null)
                {
                    buffer.fybbjb(tmkzvs.ygssmk);
                }
                tmkzyj stream = new tmkzyj(buffer.fybbjr());
                stream.bulwfx(this.ijuhdw);
                contents.vfreuh(this.hwjxue(stream).aiyuwe);
                // The same buffer is reused for the second stream after fybbjp.
                buffer.fybbjp();
                if (pageStamp.ilwipb != null)
                {
                    buffer.fybbjd((char)tmless.cilcdv(37));
                    buffer.fybbjb(tmkzvs.ygssmf);
                    tmkztw overBuffer = pageStamp.ilwipb.vyfhpl;
                    // ilwipe splits the ilwipb bytes: the bytes before it are written ahead of the
                    // rotation transform and the rest after it. jgsove sets ilwipe after drawing
                    // an imported page, so that page is drawn without the transform while later
                    // stamping gets it. With ilwipe left at 0, every byte follows the transform.
                    buffer.fybbjj(overBuffer.njcpsw, tmless.cilcdv(0), pageStamp.ilwipe);
                    buffer.fybbjb(tmkzvs.ygssmk);
                    this.jgsoup(pageN, buffer);
                    buffer.fybbjj(overBuffer.njcpsw, pageStamp.ilwipe, overBuffer.njcpsx - pageStamp.ilwipe);
                    buffer.fybbjb(tmkzvs.ygssmf);
                    stream = new tmkzyj(buffer.fybbjr());
                    stream.bulwfx(this.ijuhdw);
                    contents.vfreug((tmkzxe)this.hwjxue(stream).aiyuwe);
                }
                // jgsouo sets the page's resources entry to ilwipd.nfjocj, so the resources the
                // canvases added are referenced by the page.
                this.jgsouo(pageStamp);
            }
        }

        internal void jgsouo(tmkzyi.ndubee pageStamp)
        {
            pageStamp.ilwipc.uhpmpq(tmkzwz.ygsthb, pageStamp.ilwipd.nfjocj);
        }

        /// <summary>
        /// Writes a transform into buffer that matches the rotation from ebiwqz, using the page's
        /// sizes: the first case uses tfntwe, the second both tfntwd and tfntwe, and the third
        /// tfntwd. Nothing is written unless rotateContents is set and the rotation is one of the
        /// three handled values.
        /// </summary>
        internal void jgsoup(tmkzwc page, tmkztw buffer)
        {
            if (!this.rotateContents)
            {
                return;
            }
            tmkzoi pageSize = this.ijugxf.ebiwqz(page);
            int rotation = pageSize.gtxwjg;
            if (rotation == tmless.cilcdv(52))
            {
                buffer.fybbjb(tmkzvs.ygssmi);
                buffer.fybbjh(pageSize.tfntwe);
                buffer.fybbjd((char)tmless.cilcdv(37)).fybbjd((char)tmless.cilcdv(98)).fybbjb(tmkzvs.ygssmj);
            }
            else if (rotation == tmless.cilcdv(69))
            {
                buffer.fybbjb(tmkzvs.ygssmg);
                buffer.fybbjh(pageSize.tfntwd);
                buffer.fybbjd((char)tmless.cilcdv(37));
                buffer.fybbjh(pageSize.tfntwe);
                buffer.fybbjb(tmkzvs.ygssmj);
            }
            else if (rotation == tmless.cilcdv(68))
            {
                buffer.fybbjb(tmkzvs.ygssmh);
                buffer.fybbjd((char)tmless.cilcdv(98)).fybbjd((char)tmless.cilcdv(37));
                buffer.fybbjh(pageSize.tfntwd);
                buffer.fybbjb(tmkzvs.ygssmj);
            }
        }

        /// <summary>
        /// Finishes the document and writes it. Catalog-level edits come first: viewer preferences,
        /// flattening, form resources, signature flags, outline, scripts, attachments, open action
        /// and layers. Objects are then copied, the info dictionary is rebuilt with moreInfo, and
        /// the trailer or short ending is written before the output is flushed. Once ijugyq is set,
        /// later calls return at once.
        /// </summary>
        internal void jgsouq(Hashtable moreInfo)
        {
            if (this.ijugyq)
            {
                return;
            }
            if (this.useViewerPreferences)
            {
                this.ijugxf.ebiwsi(this.viewerPreferences);
                this.jgsoui(this.ijugxf.qyfaux.uhpmoz(tmkzwz.ygsths));
            }
            // Flattening runs before jgsoum, and acroFields' own write-back through bfeimc is
            // skipped when flat is set, so flattened fields are not written back into the form.
            if (this.flat)
            {
                this.jgsouw();
            }
            if (this.flatFreeText)
            {
                this.FlattenFreeTextFields();
            }
            this.jgsoum();
            tmkzwc catalog = this.ijugxf.qyfauk;
            tmkzwc acroForm = (tmkzwc)tmkzxu.ebiwrc(catalog.uhpmoz(tmkzwz.ygssqc), this.ijugxf.qyfauk);
            tmkzwc entryDict = (tmkzwc)tmkzxu.ebiwra(catalog.uhpmoz(tmkzwz.ygssnb));
            entryDict.uhpmpq(tmkzwz.ygstaw, new tmkzyk(tmkzna.jxvrlt));
            this.jgsoui(entryDict);
            if (this.acroFields != null && this.acroFields.yfugyu.keepix)
            {
                this.jgsoui(acroForm);
                if (!this.flat)
                {
                    this.acroFields.yfugyu.bfeimc(this);
                }
            }
            // The signature flags are written only into a form dictionary that already exists;
            // this step does not create one.
            if (this.sigFlags != 0 && acroForm != null)
            {
                acroForm.uhpmpq(tmkzwz.ygstil, new tmkzxc(this.sigFlags));
                this.jgsoui(acroForm);
                this.jgsoui(catalog);
            }
            // ijugyq is set after the form work and before hwjxtd and the outline, script and
            // attachment writers. jgsovg and AddFileAttachments both create the names dictionary
            // on demand, so jgsovg, which runs first, creates it when it is missing.
            this.ijugyq = tmless.cilcdv(2) != 0;
            this.hwjxtd();
            this.jgsovh();
            this.jgsovg();
            this.AddFileAttachments();
            if (this.openAction != null)
            {
                catalog.uhpmpq(tmkzwz.ygstei, this.openAction);
            }
            if (this.ijuhdy.pvrper != null)
            {
                catalog.uhpmpq(tmkzwz.ygstet, this.ijuhdy.pvrper.htxnwq(this));
            }
            // Layers collected in ijuhco are written through hwjxte and copied into the catalog.
            // When the catalog has no properties dictionary it takes eaajng whole; otherwise the
            // group array and four defaults entries are copied from eaajng into the existing one.
            if (this.ijuhco.Count > tmless.cilcdv(0))
            {
                this.hwjxte(tmless.cilcdv(0) != 0);
                tmkzwc ocProperties = catalog.uhpmpc(tmkzwz.ygstea);
                if (ocProperties == null)
                {
                    this.ijugxf.qyfauk.uhpmpq(tmkzwz.ygstea, this.eaajng);
                }
                else
                {
                    ocProperties.uhpmpq(tmkzwz.ygstdy, this.eaajng.uhpmoz(tmkzwz.ygstdy));
                    tmkzwc defaults = ocProperties.uhpmpc(tmkzwz.ygssup);
                    if (defaults == null)
                    {
                        defaults = new tmkzwc();
                        ocProperties.uhpmpq(tmkzwz.ygssup, defaults);
                    }
                    defaults.uhpmpq(tmkzwz.ygstel, this.eaajng.uhpmpc(tmkzwz.ygssup).uhpmoz(tmkzwz.ygstel));
                    defaults.uhpmpq(tmkzwz.ygstgr, this.eaajng.uhpmpc(tmkzwz.ygssup).uhpmoz(tmkzwz.ygstgr));
                    defaults.uhpmpq(tmkzwz.ygstec, this.eaajng.uhpmpc(tmkzwz.ygssup).uhpmoz(tmkzwz.ygstec));
                    defaults.uhpmpq(tmkzwz.ygssrb, this.eaajng.uhpmpc(tmkzwz.ygssup).uhpmoz(tmkzwz.ygssrb));
                }
            }
            // infoNumber stays -1 when there is no info reference, so the object loops never match
            // it. When it is set, the old info object is skipped there because a new one is
            // written afterwards.
            int infoNumber = -1;
            tmkzyw infoRef = (tmkzyw)this.ijugxf.qyfaux.uhpmoz(tmkzwz.ygstan);
            tmkzwc oldInfo = (tmkzwc)tmkzxu.ebiwra(infoRef);
            string producer = null;
            if (infoRef != null)
            {
                infoNumber = infoRef.mcporz;
            }
            if (oldInfo != null && oldInfo.uhpmoz(tmkzwz.ygstgg) != null)
            {
                producer = oldInfo.uhpmph(tmkzwz.ygstgg).ToString();
            }
            // A missing producer becomes jxvrls alone. An existing producer that does not contain
            // jxvrln gets a fixed separator and jxvrls appended. One that already contains it is
            // kept as it is.
            if (producer == null)
            {
                producer = tmkzna.jxvrls;
            }
            else if (producer.IndexOf(tmkzna.jxvrln, (StringComparison)tmless.cilcdv(1)) == -1)
            {
                StringBuilder builder = new StringBuilder(producer);
                builder.Append(tmlesr.cilcds(536963));
                builder.Append(tmkzna.jxvrls);
                producer = builder.ToString();
            }
            byte[] metadata = null;
            // The catalog's metadata stream is read and its old object released. ijuhdu, when set,
            // replaces those bytes.
            tmkzxe metadataObject = tmkzxu.ebiwra(catalog.uhpmoz(tmkzwz.ygstcp));
            if (metadataObject != null && metadataObject.jerbch())
            {
                metadata = tmkzxu.ebiwri((tmkzyx)metadataObject);
                tmkzxu.ebiwrq(catalog.uhpmoz(tmkzwz.ygstcp));
            }
            if (this.ijuhdu != null)
            {
                metadata = this.ijuhdu;
            }
            tmkzvz date = new tmkzvz();
            if (metadata != null)
            {
                tmkzyj metadataStream;
                // The first two properties are each set with jgdcwg and added with jgdcwf when
                // that returns false; the third is only set. Any exception falls back to the
                // unchanged bytes, so a metadata failure does not stop the write.
                try
                {
                    tmkzpi xmp = new tmkzpi(metadata);
                    if (!xmp.jgdcwg(tmlesr.cilcds(537021), tmlesr.cilcds(536914), producer))
                    {
                        xmp.jgdcwf(tmlesr.cilcds(536923), tmlesr.cilcds(537021), tmlesr.cilcds(536907), producer);
                    }
                    if (!xmp.jgdcwg(tmlesr.cilcds(536952), tmlesr.cilcds(536861), date.yfxbkn()))
                    {
                        xmp.jgdcwf(tmlesr.cilcds(536923), tmlesr.cilcds(536952), tmlesr.cilcds(536832), date.yfxbkn());
                    }
                    xmp.jgdcwg(tmlesr.cilcds(536952), tmlesr.cilcds(536887), date.yfxbkn());
                    metadataStream = new tmkzyj(xmp.jgdcwh());
                }
                catch
                {
                    metadataStream = new tmkzyj(metadata);
                }
                metadataStream.uhpmpq(tmkzwz.ygstll, tmkzwz.ygstcp);
                metadataStream.uhpmpq(tmkzwz.ygstjp, tmkzwz.ygstnn);
                if (this.ijuhcf != null && !this.ijuhcf.tkydcm())
                {
                    tmkzvj filters = new tmkzvj();
                    filters.vfreug((tmkzxe)tmkzwz.ygssul);
                    metadataStream.uhpmpq(tmkzwz.ygssxm, filters);
                }
                // In append mode the new stream is written under the old metadata object's
                // reference. Otherwise it is written as a new object, and the catalog is pointed
                // at it and marked.
                if (this.ijugyp && metadataObject != null)
                {
                    this.ijuhdv.svcrkj(metadataStream, metadataObject.pvkpfp);
                }
                else
                {
                    catalog.uhpmpq(tmkzwz.ygstcp, this.ijuhdv.svcrkh(metadataStream).aiyuwe);
                    this.jgsoui(catalog);
                }
            }
            // The reader's file is open for the object copy and closed in finally. Close errors
            // are swallowed so that they do not replace an exception thrown by the copy.
            try
            {
                this.ijugxt.gswkug();
                // jgsoun runs after every catalog edit and before the objects are copied, so page
                // content and resources are final when pages are written.
                this.jgsoun();
                int rootNumber = ((tmkzyw)this.ijugxf.xtefrf.uhpmoz(tmkzwz.ygsths)).mcporz;
                // Append mode rewrites only the marked objects below initialXrefSize, under their
                // own numbers, and then copies every object from initialXrefSize up to qyfauy
                // under numbers from tfurqy. Full mode copies every object from the loop's start
                // through tfurqy. The info number is excluded in the marked loop and in the full
                // loop.
                if (this.ijugyp)
                {
                    int[] keys = this.marked.sfihbu();
                    for (int i = tmless.cilcdv(0); i < keys.Length; i += tmless.cilcdv(2))
                    {
                        int number = keys[i];
                        tmkzxe obj = this.ijugxf.ebiwre(number);
                        if (obj != null && infoNumber != number && number < this.initialXrefSize)
                        {
                            // The third argument depends only on whether this number is the root's
                            // number.
                            this.hwjxuj(obj, number, (number == rootNumber ? 1 : 0) == tmless.cilcdv(0));
                        }
                    }
                    for (int number = this.initialXrefSize; number < this.ijugxf.qyfauy; number += tmless.cilcdv(2))
                    {
                        tmkzxe obj = this.ijugxf.ebiwrb(number);
                        if (obj != null)
                        {
                            this.hwjxuh(obj, this.tfurqy(this.ijugxf, number, tmless.cilcdv(0)));
                        }
                    }
                }
                else
                {
                    for (int number = tmless.cilcdv(2); number < this.ijugxf.qyfauy; number += tmless.cilcdv(2))
                    {
                        tmkzxe obj = this.ijugxf.ebiwre(number);
                        if (obj != null && infoNumber != number)
                        {
                            this.hwjxuj(obj, this.tfurqy(this.ijugxf, number, tmless.cilcdv(0)), (number == rootNumber ? 1 : 0) == tmless.cilcdv(0));
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    this.ijugxt.gswktd();
                }
                catch
                {
                }
            }
            tmkzwt encryption = null;
            tmkzxe fileId = null;
            // With an encryption object, append mode reuses the reader's encryption reference from
            // ebiwpo, full mode writes tkydcj as a new object, and the file ID comes from jkyohp.
            // Without one, a fresh ID is built from tkydcd.
            if (this.ijuhcf != null)
            {
                if (this.ijugyp)
                {
                    encryption = this.ijugxf.ebiwpo();
                }
                else
                {
                    encryption = this.hwjxuf(this.ijuhcf.tkydcj(), tmless.cilcdv(0) != 0).aiyuwe;
                }
                fileId = this.ijuhcf.jkyohp;
            }
            else
            {
                fileId = tmkzwg.tkydce(tmkzwg.tkydcd());
            }
            tmkzyw rootRef = (tmkzyw)this.ijugxf.xtefrf.uhpmoz(tmkzwz.ygsths);
            tmkzwt root = new tmkzwt(tmless.cilcdv(0), this.tfurqy(this.ijugxf, rootRef.mcporz, tmless.cilcdv(0)));
            tmkzwt info = null;
            // The new info dictionary first copies every old entry, resolved. moreInfo is applied
            // next: a null value deletes the key, and any other value becomes a tmkzyk made with a
            // fixed second argument. The date and producer are set last, so they override both.
            tmkzwc newInfo = new tmkzwc();
            if (oldInfo != null)
            {
                foreach (tmkzwz key in oldInfo.wcemuz)
                {
                    tmkzxe value = tmkzxu.ebiwra(oldInfo.uhpmoz(key));
                    newInfo.uhpmpq(key, value);
                }
            }
            if (moreInfo != null)
            {
                foreach (DictionaryEntry entry in moreInfo)
                {
                    tmkzwz key = new tmkzwz((string)entry.Key);
                    string value = (string)entry.Value;
                    if (value == null)
                    {
                        newInfo.uhpmps(key);
                    }
                    else
                    {
                        newInfo.uhpmpq(key, new tmkzyk(value, tmlesr.cilcds(536868)));
                    }
                }
            }
            newInfo.uhpmpq(tmkzwz.ygstcu, date);
            newInfo.uhpmpq(tmkzwz.ygstgg, new tmkzyk(producer));
            // Append mode rewrites the info under its old number when it had one; otherwise the
            // info is a new object.
            if (this.ijugyp)
            {
                if (infoRef == null)
                {
                    info = this.hwjxuf(newInfo, tmless.cilcdv(0) != 0).aiyuwe;
                }
                else
                {
                    info = this.hwjxuj(newInfo, infoRef.mcporz, tmless.cilcdv(0) != 0).aiyuwe;
                }
            }
            else
            {
                info = this.hwjxuf(newInfo, tmless.cilcdv(0) != 0).aiyuwe;
            }
            this.ijuhdv.svcrko(this.ijugww, root, info, encryption, fileId, this.ijuhdm);
            // ijuhcy, chosen in the constructor, selects between writing a fixed text, the bbjbgc
            // offset and a second fixed text, or the full vsnbea trailer.
            if (this.ijuhcy)
            {
                byte[] bytes = tmkznc.xjvbhw(tmlesr.cilcds(536879));
                this.ijugww.Write(bytes, tmless.cilcdv(0), bytes.Length);
                int offset = this.ijuhdv.bbjbgc;
                bytes = tmkznc.xjvbhw(offset.ToString());
                this.ijugww.Write(bytes, tmless.cilcdv(0), bytes.Length);
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(538322));
                this.ijugww.Write(bytes, tmless.cilcdv(0), bytes.Length);
            }
            else
            {
                new tmkzys.vsnbea(this.ijuhdv.bbjbgf, this.ijuhdv.bbjbgc, root, info, encryption, fileId, this.ijuhdm).yvicdt(this, this.ijugww);
            }
            this.ijugww.Flush();
            // The output stream is disposed only when eqetau is set. The reader's ebiwpv runs last
            // either way.
            if (this.eqetau)
            {
                this.ijugww.Dispose();
            }
            this.ijugxf.ebiwpv();
        }

        /// <summary>
        /// Shifts the page numbers stored for existing form widgets after a page is inserted at
        /// page: widgets on that page or later move forward by the loop's step. Nothing happens
        /// without acroFields, or when page is past qyfaus, since a page added at the end comes
        /// after every widget.
        /// </summary>
        internal void jgsour(int page)
        {
            if (this.acroFields == null)
            {
                return;
            }
            if (page > this.ijugxf.qyfaus)
            {
                return;
            }
            foreach (tmkzte.gdymcr item in this.acroFields.yfugyq.Values)
            {
                for (int i = tmless.cilcdv(0); i < item.srwktd; i += tmless.cilcdv(2))
                {
                    int fieldPage = item.cfhcfz(i);
                    if (fieldPage >= page)
                    {
                        item.cfhcfw(i, fieldPage + tmless.cilcdv(2));
                    }
                }
            }
        }

        /// <summary>
        /// Removes the catalog's outline. TravelOutline releases the tree below the root, the root
        /// is released, and the catalog entry is dropped with the catalog marked.
        /// </summary>
        internal void jgsous()
        {
            tmkzwc catalog = this.ijugxf.qyfauk;
            tmkzyw outlines = (tmkzyw)catalog.uhpmoz(tmkzwz.ygssmz);
            if (outlines == null)
            {
                return;
            }
            this.TravelOutline(outlines);
            tmkzxu.ebiwrq(outlines);
            catalog.uhpmps(tmkzwz.ygssmz);
            this.jgsoui(catalog);
        }

        /// <summary>
        /// Clears the form. The ygstnm entry is released and removed. When fields exist, the field
        /// array is set as the ygstbf entry of a temporary dictionary, the shape that jgsovl
        /// recurses through, so the whole field tree is released. An empty array then replaces the
        /// fields.
        /// </summary>
        internal void jgsout()
        {
            tmkzxe acroFormRef = this.ijugxf.qyfauk.uhpmoz(tmkzwz.ygssqc);
            if (acroFormRef == null)
            {
                return;
            }
            tmkzwc acroForm = (tmkzwc)tmkzxu.ebiwra(acroFormRef);
            this.ijugxf.ebiwow(acroForm.uhpmoz(tmkzwz.ygstnm));
            acroForm.uhpmps(tmkzwz.ygstnm);
            tmkzxe fields = acroForm.uhpmoz(tmkzwz.ygssxi);
            if (fields == null)
            {
                return;
            }
            tmkzwc kids = new tmkzwc();
            kids.uhpmpq(tmkzwz.ygstbf, fields);
            this.jgsovl(kids);
            tmkzxu.ebiwrq(fields);
            acroForm.uhpmpq(tmkzwz.ygssxi, new tmkzvj());
        }

        /// <summary>
        /// A depth-first collection: each field is added before its kids, and each kid before its
        /// own kids.
        /// </summary>
        internal void jgsouu(tmkzwl field, ArrayList allAnnotations)
        {
            allAnnotations.Add(field);
            ArrayList kids = field.ysymsx;
            if (kids != null)
            {
                for (int i = tmless.cilcdv(0); i < kids.Count; i += tmless.cilcdv(2))
                {
                    this.jgsouu((tmkzwl)kids[i], allAnnotations);
                }
            }
        }

        /// <summary>
        /// Collects into hits the number of every object reachable from obj through references that
        /// belong to reader. A reference from another reader stops the walk, and a number already
        /// in hits is not followed again, which also ends cycles. Arrays and dictionaries are
        /// walked member by member.
        /// </summary>
        internal static void jgsouv(tmkzxu reader, tmkzxe obj, tmkzur hits)
        {
            if (obj == null)
            {
                return;
            }
            // Subtracting the offset maps the type codes onto the cases: as the casts show, 5
            // handles references, 0 arrays, and 1 and 2 dictionaries. Other types hold nothing to
            // follow.
            switch (obj.pvkpfr - tmless.cilcdv(3))
            {
                case 5:
                    {
                        tmkzyw reference = (tmkzyw)obj;
                        if ((object)reader != (object)reference.dbymuw)
                        {
                            return;
                        }
                        if (hits.sfihbs(reference.mcporz))
                        {
                            return;
                        }
                        // The number is recorded before the recursion, so a cycle that leads back
                        // to it stops at the check above.
                        hits[reference.mcporz] = tmless.cilcdv(2);
                        jgsouv(reader, tmkzxu.ebiwra(obj), hits);
                        return;
                    }
                case 0:
                    {
                        tmkzvj array = (tmkzvj)obj;
                        for (int i = tmless.cilcdv(0); i < array.ccyhqo; i += tmless.cilcdv(2))
                        {
                            jgsouv(reader, array[i], hits);
                        }
                        return;
                    }
                case 1:
                case 2:
                    {
                        tmkzwc dict = (tmkzwc)obj;
                        foreach (tmkzwz key in dict.wcemuz)
                        {
                            jgsouv(reader, dict.uhpmoz(key), hits);
                        }
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Flattens form fields into page content and is refused in append mode. Each selected
        /// widget whose appearance exists and whose flags pass both masks has its normal appearance
        /// drawn on its page. A partial flatten also removes each widget from its page and unlinks
        /// it from its parent chain. A full flatten of a form with no added fields instead sweeps
        /// matching annotations off every page and clears the form through jgsout.
        /// </summary>
        internal void jgsouw()
        {
            if (this.ijugyp)
            {
                throw new ArgumentException(tmlesr.cilcds(538330));
            }
            _ = this.anepqn;
            Hashtable fields = this.acroFields.yfugyq;
            // When fields were added and no names were chosen, every field name is queued. The
            // per-widget removal path then handles every field, and the page-wide sweep below is
            // skipped.
            if (this.fieldsAdded && this.partialFlattening.Count == 0)
            {
                foreach (object name in fields.Keys)
                {
                    this.partialFlattening[name] = null;
                }
            }
            tmkzwc acroForm = this.ijugxf.qyfauk.uhpmpc(tmkzwz.ygssqc);
            tmkzvj acroFieldArray = null;
            if (acroForm != null)
            {
                acroFieldArray = (tmkzvj)tmkzxu.ebiwrc(acroForm.uhpmoz(tmkzwz.ygssxi), acroForm);
            }
            foreach (DictionaryEntry entry in fields)
            {
                string name = (string)entry.Key;
                if (this.partialFlattening.Count != 0 && !this.partialFlattening.ContainsKey(name))
                {
                    continue;
                }
                tmkzte.gdymcr item = (tmkzte.gdymcr)entry.Value;
                for (int k = tmless.cilcdv(0); k < item.srwktd; k += tmless.cilcdv(2))
                {
                    // For the same index k, cfhcfy gives the dictionary used for flags, appearance
                    // and rectangle, cfhcfz gives the page, and cfhcgd gives the widget reference
                    // matched against the page's annots.
                    tmkzwc merged = item.cfhcfy(k);
                    tmkzxc ff = merged.uhpmpf(tmkzwz.ygssxb);
                    int flags = tmless.cilcdv(0);
                    if (ff != null)
                    {
                        flags = ff.jreetd;
                    }
                    int page = item.cfhcfz(k);
                    tmkzwc appearance = merged.uhpmpc(tmkzwz.ygssqx);
                    // A missing flags entry leaves flags at 0, which fails the first mask. Such a
                    // widget is not drawn, but a partial flatten still removes it below.
                    if (appearance != null && (flags & tmless.cilcdv(1)) != 0 && (flags & tmless.cilcdv(4)) == 0)
                    {
                        tmkzxe normal = appearance.uhpmoz(tmkzwz.ygstcv);
                        tmkzvi template = null;
                        if (normal != null)
                        {
                            tmkzxe normalObject = tmkzxu.ebiwra(normal);
                            if (normal is tmkzwt && !normal.jerbcd())
                            {
                                template = new tmkzvi((tmkzwt)normal);
                            }
                            else if (normalObject is tmkzyj)
                            {
                                ((tmkzwc)normalObject).uhpmpq(tmkzwz.ygstjp, tmkzwz.ygsslp);
                                template = new tmkzvi((tmkzwt)normal);
                            }
                            else if (normalObject != null && normalObject.jerbcc())
                            {
                                tmkzwz state = merged.uhpmpe(tmkzwz.ygssrb);
                                if (state != null)
                                {
                                    tmkzwt stateRef = (tmkzwt)((tmkzwc)normalObject).uhpmoz(state);
                                    if (stateRef != null)
                                    {
                                        template = new tmkzvi(stateRef);
                                        if (stateRef.jerbcd())
                                        {
                                            normalObject = tmkzxu.ebiwra(stateRef);
                                            ((tmkzwc)normalObject).uhpmpq(tmkzwz.ygstjp, tmkzwz.ygsslp);
                                        }
                                    }
                                }
                            }
                        }
                        if (template != null)
                        {
                            tmkzoi box = tmkzxu.ebiwqp(merged.uhpmpa(tmkzwz.ygstgv));
                            tmkzvq canvas = this.jgsoux(page);
                            canvas.vnivlf(tmlesr.cilcds(538260));
                            canvas.vnivin(template, box.tfntwc, box.tfntwb);
                            canvas.vnivlf(tmlesr.cilcds(538263));
                        }
                    }
                    // Without a partial list no widget is removed here; the sweep after the loop
                    // handles removal.
                    if (this.partialFlattening.Count == 0)
                    {
                        continue;
                    }
                    tmkzwc pageDict = this.ijugxf.ebiwqs(page);
                    tmkzvj annots = pageDict.uhpmpa(tmkzwz.ygssqv);
                    if (annots == null)
                    {
                        continue;
                    }
                    for (int i = tmless.cilcdv(0); i < annots.ccyhqo; i += tmless.cilcdv(2))
                    {
                        tmkzxe annotRef = annots[i];
                        if (!annotRef.jerbcd())
                        {
                            continue;
                        }
                        tmkzxe widgetRef = item.cfhcgd(k);
                        if (!widgetRef.jerbcd() || ((tmkzyw)annotRef).mcporz != ((tmkzyw)widgetRef).mcporz)
                        {
                            continue;
                        }
                        // i is moved back before the removal, so after the loop step it points at
                        // the entry that slides into the freed slot.
                        int removed = i;
                        i = removed - tmless.cilcdv(2);
                        annots.vfreuc(removed);
                        tmkzyw current = (tmkzyw)widgetRef;
                        // Climbs the parent chain. The current object is released and removed from
                        // its parent's kids; if that leaves the kids empty, the parent is released
                        // next. At the top, the object is removed from the form's field array. A
                        // parent that still has other kids stops the climb.
                        while (true)
                        {
                            tmkzyw parentRef = (tmkzyw)((tmkzwc)tmkzxu.ebiwra(current)).uhpmoz(tmkzwz.ygstez);
                            tmkzxu.ebiwrq(current);
                            if (parentRef == null)
                            {
                                for (int j = tmless.cilcdv(0); j < acroFieldArray.ccyhqo; j += tmless.cilcdv(2))
                                {
                                    tmkzxe fieldRef = acroFieldArray[j];
                                    if (fieldRef.jerbcd() && ((tmkzyw)fieldRef).mcporz == current.mcporz)
                                    {
                                        acroFieldArray.vfreuc(j);
                                        j -= tmless.cilcdv(2);
                                    }
                                }
                                break;
                            }
                            tmkzvj kids = ((tmkzwc)tmkzxu.ebiwra(parentRef)).uhpmpa(tmkzwz.ygstbf);
                            for (int j = tmless.cilcdv(0); j < kids.ccyhqo; j += tmless.cilcdv(2))
                            {
                                tmkzxe kidRef = kids[j];
                                if (kidRef.jerbcd() && ((tmkzyw)kidRef).mcporz == current.mcporz)
                                {
                                    kids.vfreuc(j);
                                    j -= tmless.cilcdv(2);
                                }
                            }
                            if (!kids.vfreub())
                            {
                                break;
                            }
                            current = parentRef;
                        }
                    }
                    // An annots array emptied by the removals is released, and the page's entry is
                    // removed.
                    if (annots.vfreub())
                    {
                        tmkzxu.ebiwrq(pageDict.uhpmoz(tmkzwz.ygssqv));
                        pageDict.uhpmps(tmkzwz.ygssqv);
                    }
                }
            }
            // Runs only for a full flatten of a form with no added fields. It removes dictionaries
            // whose ygstjp equals ygstmz and entries that are not dictionaries. tmkzwt entries
            // that fail jerbcd and other dictionaries are kept.
            if (!this.fieldsAdded && this.partialFlattening.Count == 0)
            {
                for (int page = tmless.cilcdv(2); page <= this.ijugxf.qyfaus; page += tmless.cilcdv(2))
                {
                    tmkzwc pageDict = this.ijugxf.ebiwqs(page);
                    tmkzvj annots = pageDict.uhpmpa(tmkzwz.ygssqv);
                    if (annots == null)
                    {
                        continue;
                    }
                    for (int i = tmless.cilcdv(0); i < annots.ccyhqo; i += tmless.cilcdv(2))
                    {
                        tmkzxe annot = annots.vfretz(i);
                        if (annot is tmkzwt && !annot.jerbcd())
                        {
                            continue;
                        }
                        if (annot.jerbcc() && !tmkzwz.ygstmz.Equals(((tmkzwc)annot).uhpmoz(tmkzwz.ygstjp)))
                        {
                            continue;
                        }
                        annots.vfreuc(i);
                        i -= tmless.cilcdv(2);
                    }
                    if (annots.vfreub())
                    {
                        tmkzxu.ebiwrq(pageDict.uhpmoz(tmkzwz.ygssqv));
                        pageDict.uhpmps(tmkzwz.ygssqv);
                    }
                }
                // jgsout runs after the sweep, so the form is emptied only once no page still
                // lists its widgets.
                this.jgsout();
            }
        }

        /// <summary>
        /// Returns the page's ilwipb canvas, creating the ndubee and the canvas on first use; a
        /// page number outside the checked range returns null. jgsoun places the bytes of this
        /// canvas in the second content stream.
        /// </summary>
        internal tmkzvq jgsoux(int page)
        {
            if (page < tmless.cilcdv(2))
            {
                return null;
            }
            if (page > this.ijugxf.qyfaus)
            {
                return null;
            }
            tmkzyi.ndubee pageStamp = this.jgsouy(page);
            if (pageStamp.ilwipb == null)
            {
                pageStamp.ilwipb = new tmkzzh(this, pageStamp);
            }
            return pageStamp.ilwipb;
        }

        /// <summary>
        /// Stamp records are keyed by the page dictionary, so reaching the same page twice gives
        /// the same record.
        /// </summary>
        internal tmkzyi.ndubee jgsouy(int page)
        {
            tmkzwc pageN = this.ijugxf.ebiwqs(page);
            tmkzyi.ndubee pageStamp = (tmkzyi.ndubee)this.ijugys[pageN];
            if (pageStamp == null)
            {
                pageStamp = new tmkzyi.ndubee(this, this.ijugxf, pageN);
                this.ijugys[pageN] = pageStamp;
            }
            return pageStamp;
        }

        /// <summary>
        /// Chooses the file a reader's objects are read from. A registered reader uses the file
        /// that jgsovo opened for it, or the reader's own qyfauv when it was registered without
        /// opening one. Any other reader uses ijugxt, or ijuhch's file when ijuhch is set.
        /// </summary>
        internal override tmkzzb tfurqz(tmkzxu reader)
        {
            if (this.ijugya.ContainsKey(reader))
            {
                tmkzzb file = (tmkzzb)this.ijugyt[reader];
                if (file != null)
                {
                    return file;
                }
                return reader.qyfauv;
            }
            if (this.ijuhch == null)
            {
                return this.ijugxt;
            }
            return this.ijuhch.qysnfo;
        }

        /// <summary>
        /// Does the same as jgsoux, but for the ilwipf canvas, whose bytes jgsoun places inside the
        /// first stream, after the transform.
        /// </summary>
        internal tmkzvq jgsouz(int page)
        {
            if (page < tmless.cilcdv(2))
            {
                return null;
            }
            if (page > this.ijugxf.qyfaus)
            {
                return null;
            }
            tmkzyi.ndubee pageStamp = this.jgsouy(page);
            if (pageStamp.ilwipf == null)
            {
                pageStamp.ilwipf = new tmkzzh(this, pageStamp);
            }
            return pageStamp.ilwipf;
        }

        /// <summary>
        /// Inserts a blank page at pageNumber with the given box. The new dictionary gets a
        /// resource dictionary holding a fixed set of five names, the box rotation reduced modulo a
        /// constant, and the box, and it is added to the reader through ebiwps. A number past the
        /// last page appends the page to the last page's parent; otherwise it goes into the parent
        /// of the page now at that number, just ahead of it.
        /// </summary>
        internal void jgsova(int pageNumber, tmkzoi mediabox)
        {
            tmkzoi media = new tmkzoi(mediabox);
            int rotation = media.gtxwjg % tmless.cilcdv(58);
            tmkzwc page = new tmkzwc(tmkzwz.ygssna);
            tmkzwc resources = new tmkzwc();
            tmkzvj procSet = new tmkzvj();
            procSet.vfreug((tmkzxe)tmkzwz.ygstfh);
            procSet.vfreug((tmkzxe)tmkzwz.ygstag);
            procSet.vfreug((tmkzxe)tmkzwz.ygstah);
            procSet.vfreug((tmkzxe)tmkzwz.ygstai);
            procSet.vfreug((tmkzxe)tmkzwz.ygstkb);
            resources.uhpmpq(tmkzwz.ygstgf, procSet);
            page.uhpmpq(tmkzwz.ygsthb, resources);
            page.uhpmpq(tmkzwz.ygstht, new tmkzxc(rotation));
            page.uhpmpq(tmkzwz.ygstco, new tmkzxw(media, rotation));
            tmkzyw pageRef = this.ijugxf.ebiwps(page);
            tmkzyw parentRef;
            tmkzwc parent;
            if (pageNumber > this.ijugxf.qyfaus)
            {
                parentRef = (tmkzyw)this.ijugxf.ebiwqt(this.ijugxf.qyfaus).uhpmoz(tmkzwz.ygstez);
                parentRef = new tmkzyw(this.ijugxf, parentRef.mcporz);
                parent = (tmkzwc)tmkzxu.ebiwra(parentRef);
                tmkzvj kids = (tmkzvj)tmkzxu.ebiwrc(parent.uhpmoz(tmkzwz.ygstbf), parent);
                kids.vfreug((tmkzxe)pageRef);
                this.jgsoui(kids);
                this.ijugxf.xtefqv.nrkxxx(pageNumber, pageRef);
            }
            else
            {
                // Numbers below the lower bound are raised to it, so the page is inserted at the
                // front.
                if (pageNumber < tmless.cilcdv(2))
                {
                    pageNumber = tmless.cilcdv(2);
                }
                tmkzwc firstPage = this.ijugxf.ebiwqs(pageNumber);
                tmkzyw firstPageRef = this.ijugxf.ebiwqu(pageNumber);
                this.ijugxf.ebiwru(pageNumber);
                parentRef = (tmkzyw)firstPage.uhpmoz(tmkzwz.ygstez);
                parentRef = new tmkzyw(this.ijugxf, parentRef.mcporz);
                parent = (tmkzwc)tmkzxu.ebiwra(parentRef);
                tmkzvj kids = (tmkzvj)tmkzxu.ebiwrc(parent.uhpmoz(tmkzwz.ygstbf), parent);
                int length = kids.ccyhqo;
                int firstNumber = firstPageRef.mcporz;
                for (int i = tmless.cilcdv(0); i < length; i += tmless.cilcdv(2))
                {
                    tmkzyw current = (tmkzyw)kids[i];
                    if (firstNumber == current.mcporz)
                    {
                        kids.vfreug(i, (tmkzxe)pageRef);
                        break;
                    }
                }
                // If the current page was not found among its parent's kids, nothing was inserted
                // and the count is unchanged, which is reported as an error.
                if (length == kids.ccyhqo)
                {
                    throw new Exception(tmlesr.cilcds(538258));
                }
                this.jgsoui(kids);
                this.ijugxf.xtefqv.nrkxxx(pageNumber, pageRef);
                // Widgets on the shifted pages move forward by one page step through jgsour.
                this.jgsour(pageNumber);
            }
            page.uhpmpq(tmkzwz.ygstez, parentRef);
            // Every ancestor up to the top is marked and has its ygssuc count raised, so the
            // counts along the chain include the new page.
            while (parent != null)
            {
                this.jgsoui(parent);
                tmkzxc count = (tmkzxc)tmkzxu.ebiwrd(parent.uhpmoz(tmkzwz.ygssuc));
                parent.uhpmpq(tmkzwz.ygssuc, new tmkzxc(count.jreetd + tmless.cilcdv(2)));
                parent = parent.uhpmpc(tmkzwz.ygstez);
            }
        }

        internal bool jgsovb()
        {
            return this.ijugyp;
        }

        internal void jgsovc(tmlabc value)
        {
            this.ijugxf.qyfauk.uhpmpq(tmkzwz.ygsstm, value);
        }

        /// <summary>
        /// Queues one field for partial flattening and returns false for a name not in the form. It
        /// is refused when acroFields' keepjd is set. The names are only collected here; jgsouw
        /// acts on them during jgsouq.
        /// </summary>
        internal bool jgsovd(string name)
        {
            _ = this.anepqn;
            if (this.acroFields.yfugyu.keepjd)
            {
                throw new InvalidOperationException(tmlesr.cilcds(538250));
            }
            if (!this.acroFields.yfugyq.ContainsKey(name))
            {
                return tmless.cilcdv(0) != 0;
            }
            this.partialFlattening[name] = null;
            return tmless.cilcdv(2) != 0;
        }

        /// <summary>
        /// Replaces a page's content with a page from another reader. Resources and contents are
        /// removed, five boxes and the rotation are copied from the source page, and the imported
        /// page is drawn on the ilwipb canvas. This must run before any canvas exists for the page,
        /// because ilwipe is then set to the buffer's full length, so everything drawn up to now
        /// comes ahead of the rotation transform in jgsoun.
        /// </summary>
        internal void jgsove(tmkzxu sourceReader, int pageImported, int pageReplaced)
        {
            tmkzwc pageN = this.ijugxf.ebiwqs(pageReplaced);
            if (this.ijugys.ContainsKey(pageN))
            {
                throw new InvalidOperationException(tmlesr.cilcds(538179));
            }
            tmkzwr importedPage = this.vblhks(sourceReader, pageImported);
            tmkzwc pageDict = this.ijugxf.ebiwqt(pageReplaced);
            pageDict.uhpmps(tmkzwz.ygsthb);
            pageDict.uhpmps(tmkzwz.ygssua);
            MoveRectangle(pageDict, sourceReader, pageImported, tmkzwz.ygstco, tmlesr.cilcds(538119));
            MoveRectangle(pageDict, sourceReader, pageImported, tmkzwz.ygssuk, tmlesr.cilcds(538125));
            MoveRectangle(pageDict, sourceReader, pageImported, tmkzwz.ygstld, tmlesr.cilcds(538122));
            MoveRectangle(pageDict, sourceReader, pageImported, tmkzwz.ygssra, tmlesr.cilcds(538167));
            MoveRectangle(pageDict, sourceReader, pageImported, tmkzwz.ygsssa, tmlesr.cilcds(538163));
            pageDict.uhpmpq(tmkzwz.ygstht, new tmkzxc(sourceReader.ebiwqv(pageImported)));
            this.jgsoux(pageReplaced).vnivin(importedPage, tmless.cilcdx(1), tmless.cilcdx(1));
            tmkzyi.ndubee pageStamp = (tmkzyi.ndubee)this.ijugys[pageN];
            pageStamp.ilwipe = pageStamp.ilwipb.vyfhpl.njcpsx;
        }

        /// <summary>
        /// Writes the ijuhdy scripts table as a name tree under the names dictionary's ygstay key,
        /// creating the names dictionary when it is missing. An empty table leaves the catalog
        /// untouched.
        /// </summary>
        internal void jgsovg()
        {
            Hashtable scripts = this.ijuhdy.irhnea();
            if (scripts.Count == 0)
            {
                return;
            }
            tmkzwc catalog = this.ijugxf.qyfauk;
            tmkzwc names = (tmkzwc)tmkzxu.ebiwrc(catalog.uhpmoz(tmkzwz.ygstdd), catalog);
            if (names == null)
            {
                names = new tmkzwc();
                catalog.uhpmpq(tmkzwz.ygstdd, names);
                this.jgsoui(catalog);
            }
            this.jgsoui(names);
            tmkzwc tree = tmkzxa.hparqt(scripts, this);
            names.uhpmpq(tmkzwz.ygstay, this.hwjxue(tree).aiyuwe);
        }

        /// <summary>
        /// When ijuhdd is set, the old outline is removed first; a non-empty ijuhdd is then written
        /// by hwjxtg, which is told whether the catalog has a ygssvh entry. An ijuhdd that is set
        /// but empty therefore only deletes the outline.
        /// </summary>
        internal void jgsovh()
        {
            if (this.ijuhdd == null)
            {
                return;
            }
            this.jgsous();
            if (this.ijuhdd.Count == 0)
            {
                return;
            }
            tmkzwc catalog = this.ijugxf.qyfauk;
            bool namedAsNames = catalog.uhpmoz(tmkzwz.ygssvh) != null;
            this.hwjxtg(catalog, namedAsNames);
            this.jgsoui(catalog);
        }

        /// <summary>
        /// Sets a page-level action. Only the two types ijuhbp and ijuhbo are accepted; any other
        /// type throws tmkzwi. The page's action dictionary is created, and the page marked, when
        /// it is missing.
        /// </summary>
        internal void jgsovi(tmkzwz actionType, tmkzvg action, int page)
        {
            if (!actionType.Equals(tmkzys.ijuhbp) && !actionType.Equals(tmkzys.ijuhbo))
            {
                throw new tmkzwi(string.Format(tmlesr.cilcds(538169), actionType));
            }
            tmkzwc pageN = this.ijugxf.ebiwqs(page);
            tmkzwc actions = (tmkzwc)tmkzxu.ebiwrc(pageN.uhpmoz(tmkzwz.ygsspz), pageN);
            if (actions == null)
            {
                actions = new tmkzwc();
                pageN.uhpmpq(tmkzwz.ygsspz, actions);
                this.jgsoui(pageN);
            }
            actions.uhpmpq(actionType, action);
            this.jgsoui(actions);
        }

        /// <summary>
        /// Writes the image, takes the reference that hwjxwb returns and stores it on the page
        /// under ygstkg. ebiwsa is called both before and after the page lookup.
        /// </summary>
        internal void jgsovj(tmkznp image, int page)
        {
            tmkzwt thumbnail = this.hwjxwb(this.hwjxtx(image));
            this.ijugxf.ebiwsa();
            this.ijugxf.ebiwqs(page).uhpmpq(tmkzwz.ygstkg, thumbnail);
            this.ijugxf.ebiwsa();
        }

        /// <summary>
        /// A null transition removes the page's ygstkx entry; otherwise faixjd is stored. The page
        /// is marked in both cases.
        /// </summary>
        internal void jgsovk(tmkzyq transition, int page)
        {
            tmkzwc pageN = this.ijugxf.ebiwqs(page);
            if (transition == null)
            {
                pageN.uhpmps(tmkzwz.ygstkx);
            }
            else
            {
                pageN.uhpmpq(tmkzwz.ygstkx, transition.faixjd);
            }
            this.jgsoui(pageN);
        }

        /// <summary>
        /// Releases an object and, when the released object is a dictionary, releases its kids
        /// array and every kid recursively. The walk inspects ebiwrq's return value, so an object
        /// for which it returns null ends that branch.
        /// </summary>
        internal void jgsovl(tmkzxe obj)
        {
            tmkzxe killed = tmkzxu.ebiwrq(obj);
            if (killed == null || !killed.jerbcc())
            {
                return;
            }
            tmkzvj kids = (tmkzvj)tmkzxu.ebiwrq(((tmkzwc)killed).uhpmoz(tmkzwz.ygstbf));
            if (kids == null)
            {
                return;
            }
            for (int i = tmless.cilcdv(0); i < kids.ccyhqo; i += tmless.cilcdv(2))
            {
                this.jgsovl(kids[i]);
            }
        }

        /// <summary>
        /// Creates acroFields from the reader on first access. Several methods read this property
        /// only for that side effect.
        /// </summary>
        internal tmkzte anepqn
        {
            get
            {
                if (this.acroFields == null)
                {
                    this.acroFields = new tmkzte(this.ijugxf, this);
                }
                return this.acroFields;
            }
        }

        internal bool anepqo
        {
            get
            {
                return this.ijuhdv.bbjbgf > tmless.cilcdv(2);
            }
        }

        internal bool anepqp
        {
            set
            {
                this.flat = value;
            }
        }

        internal bool anepqq
        {
            set
            {
                this.flatFreeText = value;
            }
        }

        internal bool anepqr
        {
            get
            {
                return this.rotateContents;
            }
            set
            {
                this.rotateContents = value;
            }
        }

        /// <summary>
        /// This overload always throws; annotations are added through the overload that takes a
        /// page.
        /// </summary>
        public override void vblhkq(tmkzvh annotation)
        {
            throw new Exception(tmlesr.cilcds(538562));
        }

        /// <summary>
        /// Imports annotations from an FDF reader. The reader is registered without opening a file,
        /// the reachable objects of each annotation with a usable page value are gathered with
        /// jgsouv, those objects are copied under numbers from tfurqy, and the annotation
        /// references are appended to their pages. An FDF reader that is already registered returns
        /// at once, so its annotations are not imported twice.
        /// </summary>
        public void jgsovm(tmkzuh fdf)
        {
            if (this.ijugya.ContainsKey(fdf))
            {
                return;
            }
            tmkzwc catalog = fdf.qyfauk;
            catalog = catalog.uhpmpc(tmkzwz.ygssxf);
            if (catalog == null)
            {
                return;
            }
            tmkzvj annots = catalog.uhpmpa(tmkzwz.ygssqv);
            if (annots == null || annots.ccyhqo == 0)
            {
                return;
            }
            this.jgsovo(fdf, tmless.cilcdv(0) != 0);
            tmkzur hits = new tmkzur();
            Hashtable inReplyTo = new Hashtable();
            ArrayList added = new ArrayList();
            for (int i = tmless.cilcdv(0); i < annots.ccyhqo; i += tmless.cilcdv(2))
            {
                tmkzxe obj = annots[i];
                tmkzwc annot = (tmkzwc)tmkzxu.ebiwra(obj);
                tmkzxc page = annot.uhpmpf(tmkzwz.ygssna);
                // Annotations without a ygssna value, or with a value at or above the page count,
                // are skipped. With 3 pages, only values below 3 are kept.
                if (page == null || page.jreetd >= this.ijugxf.qyfaus)
                {
                    continue;
                }
                jgsouv(fdf, obj, hits);
                added.Add(obj);
                // Annotations given by reference that carry a name of the checked type are indexed
                // by that name's text, so that replies can be pointed at them.
                if (obj.pvkpfr == tmless.cilcdv(16))
                {
                    tmkzxe name = tmkzxu.ebiwra(annot.uhpmoz(tmkzwz.ygstdl));
                    if (name != null && name.pvkpfr == tmless.cilcdv(5))
                    {
                        inReplyTo[name.ToString()] = obj;
                    }
                }
            }
            int[] numbers = hits.sfihbu();
            for (int i = tmless.cilcdv(0); i < numbers.Length; i += tmless.cilcdv(2))
            {
                int number = numbers[i];
                tmkzxe obj = fdf.ebiwrb(number);
                if (obj.pvkpfr == tmless.cilcdv(33))
                {
                    // An object of the checked type whose ygstat entry names an indexed annotation
                    // is copied with ygstat replaced by that annotation's reference; the FDF's own
                    // object is not changed.
                    tmkzxe reply = tmkzxu.ebiwra(((tmkzwc)obj).uhpmoz(tmkzwz.ygstat));
                    if (reply != null && reply.pvkpfr == tmless.cilcdv(5))
                    {
                        tmkzxe target = (tmkzxe)inReplyTo[reply.ToString()];
                        if (target != null)
                        {
                            tmkzwc copy = new tmkzwc();
                            copy.uhpmpo((tmkzwc)obj);
                            copy.uhpmpq(tmkzwz.ygstat, target);
                            obj = copy;
                        }
                    }
                }
                this.hwjxuh(obj, this.tfurqy(fdf, number, tmless.cilcdv(0)));
            }
            for (int i = tmless.cilcdv(0); i < added.Count; i += tmless.cilcdv(2))
            {
                tmkzxe obj = (tmkzxe)added[i];
                tmkzxc page = ((tmkzwc)tmkzxu.ebiwra(obj)).uhpmpf(tmkzwz.ygssna);
                // The stored page value is raised by the loop step before the page is looked up,
                // which matches the bound checked by the filter above.
                tmkzwc pageN = this.ijugxf.ebiwqs(page.jreetd + tmless.cilcdv(2));
                tmkzvj pageAnnots = (tmkzvj)tmkzxu.ebiwrc(pageN.uhpmoz(tmkzwz.ygssqv), pageN);
                if (pageAnnots == null)
                {
                    pageAnnots = new tmkzvj();
                    pageN.uhpmpq(tmkzwz.ygssqv, pageAnnots);
                    this.jgsoui(pageN);
                }
                this.jgsoui(pageAnnots);
                pageAnnots.vfreug(obj);
            }
        }

        /// <summary>
        /// Sets useViewerPreferences, so that jgsouq pushes the collected preferences to the reader
        /// and marks the catalog entry that holds them.
        /// </summary>
        public override void ujdvfp(tmkzwz key, tmkzxe value)
        {
            this.useViewerPreferences = tmless.cilcdv(2) != 0;
            this.viewerPreferences.ujdvfp(key, value);
        }

        /// <summary>
        /// Returns the reader's reference for page, and throws ArgumentException with the page
        /// number when there is none.
        /// </summary>
        public override tmkzwt tfurrb(int page)
        {
            tmkzyw reference = this.ijugxf.ebiwqu(page);
            if (reference == null)
            {
                throw new ArgumentException(string.Format(tmlesr.cilcds(538502), page));
            }
            return reference;
        }

        /// <summary>
        /// Returns the layers by name, loading them from the document first if none are known. A
        /// layer's bcaaxi is used as its name, or the text of its ygstdb entry when that is null.
        /// Duplicate names are rebuilt with a formatted sequence number that starts at a constant
        /// and grows until the name is free.
        /// </summary>
        public Hashtable jgsovn()
        {
            if (this.ijuhco.Count == 0)
            {
                this.ReadOcProperties();
            }
            Hashtable layers = new Hashtable();
            foreach (tmkzwu layer in this.ijuhco.Keys)
            {
                string key;
                if (layer.bcaaxi == null)
                {
                    key = layer.uhpmph(tmkzwz.ygstdb).ToString();
                }
                else
                {
                    key = layer.bcaaxi;
                }
                if (layers.ContainsKey(key))
                {
                    int sequence = tmless.cilcdv(4);
                    string candidate = string.Format(tmlesr.cilcds(538558), key, sequence);
                    while (layers.ContainsKey(candidate))
                    {
                        sequence += tmless.cilcdv(2);
                        candidate = string.Format(tmlesr.cilcds(538558), key, sequence);
                    }
                    key = candidate;
                }
                layers[key] = layer;
            }
            return layers;
        }

        /// <summary>
        /// Registers a reader with its own object-number map. With openFile, the reader's file is
        /// opened and kept for tfurqz and jgsovp. A second registration of the same reader does
        /// nothing.
        /// </summary>
        public void jgsovo(tmkzxu reader, bool openFile)
        {
            if (this.ijugya.ContainsKey(reader))
            {
                return;
            }
            this.ijugya[reader] = new tmkzur();
            if (!openFile)
            {
                return;
            }
            tmkzzb file = reader.qyfauv;
            this.ijugyt[reader] = file;
            file.gswkug();
        }

        /// <summary>
        /// Sets or removes a document-level action; only five types are accepted. A null action
        /// when no action dictionary exists returns without creating one. Otherwise the dictionary
        /// is marked before the change.
        /// </summary>
        public override void jgsovw(tmkzwz actionType, tmkzvg action)
        {
            if (!actionType.Equals(tmkzys.ijuhbn) && !actionType.Equals(tmkzys.ijuhbx) && !actionType.Equals(tmkzys.ijuhbm) && !actionType.Equals(tmkzys.ijuhbw) && !actionType.Equals(tmkzys.ijuhbl))
            {
                throw new tmkzwi(string.Format(tmlesr.cilcds(538535), actionType));
            }
            tmkzwc actions = this.ijugxf.qyfauk.uhpmpc(tmkzwz.ygsspz);
            if (actions == null)
            {
                if (action == null)
                {
                    return;
                }
                actions = new tmkzwc();
                this.ijugxf.qyfauk.uhpmpq(tmkzwz.ygsspz, actions);
            }
            this.jgsoui(actions);
            if (action == null)
            {
                actions.uhpmps(actionType);
            }
            else
            {
                actions.uhpmpq(actionType, action);
            }
        }

        /// <summary>
        /// Stored only; jgsouq writes it into the catalog.
        /// </summary>
        public override void jgsovy(tmkzvg action)
        {
            this.openAction = action;
        }

        public override void jgsovy(string name)
        {
            throw new InvalidOperationException(tmlesr.cilcds(538435));
        }

        public override void uboays(tmkzwz actionType, tmkzvg action)
        {
            throw new InvalidOperationException(tmlesr.cilcds(538475));
        }

        /// <summary>
        /// Unregisters a reader, and closes its file when jgsovo opened one. Close errors are
        /// ignored.
        /// </summary>
        public void jgsovp(tmkzxu reader)
        {
            if (!this.ijugya.ContainsKey(reader))
            {
                return;
            }
            this.ijugya.Remove(reader);
            tmkzzb file = (tmkzzb)this.ijugyt[reader];
            if (file == null)
            {
                return;
            }
            this.ijugyt.Remove(reader);
            try
            {
                file.gswktd();
            }
            catch
            {
            }
        }

        public override tmkzvq eaajnx
        {
            get
            {
                throw new InvalidOperationException(tmlesr.cilcds(537813));
            }
        }

        public override tmkzvq eaajny
        {
            get
            {
                throw new InvalidOperationException(tmlesr.cilcds(537749));
            }
        }

        public override int okntuv
        {
            set
            {
                throw new InvalidOperationException(tmlesr.cilcds(537685));
            }
        }

        /// <summary>
        /// The flags build up with OR, so a later value cannot clear bits that were set earlier.
        /// </summary>
        public override int rxoskz
        {
            set
            {
                this.sigFlags |= value;
            }
        }

        public override tmkznp eaajob
        {
            set
            {
                throw new InvalidOperationException(tmlesr.cilcds(537716));
            }
        }

        public override tmkzyq okntuw
        {
            set
            {
                throw new InvalidOperationException(tmlesr.cilcds(537709));
            }
        }

        /// <summary>
        /// Sets useViewerPreferences, so that jgsouq applies the preferences object on close.
        /// </summary>
        public override int qyfauz
        {
            set
            {
                this.useViewerPreferences = tmless.cilcdv(2) != 0;
                this.viewerPreferences.qyfauz = value;
            }
        }

        /// <summary>
        /// Per-page stamping state: the two canvases, the page dictionary, a resource tracker
        /// filled from the page's resources using the stamper's shared namePtr, and ilwipe.
        /// </summary>
        internal class ndubee
        {
            /// <summary>
            /// Created by jgsoux; jgsoun writes its bytes into the second content stream.
            /// </summary>
            internal tmkzzh ilwipb;
            internal tmkzwc ilwipc;
            internal tmkzvd ilwipd;
            /// <summary>
            /// The length of the ilwipb buffer that separates content written ahead of the rotation
            /// transform from content written after it. It is set by jgsove and is 0 otherwise.
            /// </summary>
            internal int ilwipe;
            /// <summary>
            /// Created by jgsouz; jgsoun writes its bytes into the first content stream.
            /// </summary>
            internal tmkzzh ilwipf;

            internal ndubee(tmkzyi stamper, tmkzxu reader, tmkzwc pageN)
            {
                this.ilwipc = pageN;
                tmkzwc resources = pageN.uhpmpc(tmkzwz.ygsthb);
                this.ilwipd = new tmkzvd();
                this.ilwipd.fymklo(resources, stamper.namePtr);
            }
        }
    }
}
