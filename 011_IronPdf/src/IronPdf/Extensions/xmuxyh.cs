/*
 * Reopens an existing xmuxxt document and writes it back to an output stream. In full mode every
 * object is rewritten; in incremental mode the constructor copies the source bytes and only
 * objects marked as modified, or numbered past the original count, are appended. Callers queue
 * edits in this writer's hashtables, flags and per-page nmlhas records: added annotations and
 * fields, page overlays, layers, page and document actions, named entries and info values. The
 * closing pass, aspgof, applies flattening and form resources, then writes metadata, objects, info
 * and trailer. wpngos maps every source object number to its output number throughout, and
 * aspgnx/aspgny record changed objects only in incremental mode.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class xmuxyh : xmuxyr
    {
        /// <summary>
        /// Read only by aspgoe: when it is false, no rotation transform is written around either
        /// overlay stream in aspgoc. Exposed through ubnlag.
        /// </summary>
        private bool applyPageRotation;
        /// <summary>
        /// Created lazily by the ubnlac getter. Code that reads this field directly has to tolerate
        /// null: aspgog returns early, and aspgof tests it before use.
        /// </summary>
        protected xmuxtd formManager;
        /// <summary>
        /// Assigned by aspgnz when a field-like annotation is added. In aspgol it makes an empty
        /// fieldsToFlatten mean every known field, and it stops the final pass that strips widget
        /// annotations and empties the form.
        /// </summary>
        protected bool annotationsAdded;
        /// <summary>
        /// Used as a set, since every value stored is null: it holds resource keys collected from
        /// added fields, and aspgob merges each key's xfpybp into the form resources.
        /// </summary>
        protected Hashtable fieldResources;
        protected bool flattenFields;
        protected bool flattenAnnotations;
        /// <summary>
        /// Object count of the source document at construction. In incremental mode, numbers below
        /// it keep their own number and are rewritten only if marked. Numbers from it up to hrcquh
        /// are treated as new objects in aspgof.
        /// </summary>
        protected int originalObjectCount;
        /// <summary>
        /// Allocated only in incremental mode, so aspgnx and aspgny both test nngdoa before
        /// touching it. Its keys are the object numbers that aspgof rewrites in place.
        /// </summary>
        protected xmuxuq modifiedObjects;
        /// <summary>
        /// The same array is handed to every nmlhas constructor, so each page's overlay resources
        /// are built with counters shared by all pages.
        /// </summary>
        protected int[] resourceCounters;
        protected xmuxvf catalogSetting;
        /// <summary>
        /// Field names mapped to null. An empty table means no restriction in aspgol, which then
        /// flattens every field. aspgos adds names one at a time.
        /// </summary>
        protected Hashtable fieldsToFlatten;
        /// <summary>
        /// Accumulated by OR in the yjhrgx setter, so bits are never cleared. aspgof writes the
        /// value into the form only when it is nonzero and a form exists.
        /// </summary>
        protected int signatureFlags;
        /// <summary>
        /// Set by yebyqy and the ubnlah setter. aspgof then pushes documentInfo into the document
        /// and marks the info object.
        /// </summary>
        protected bool infoChanged;
        protected xmuxzu documentInfo;
        /// <summary>
        /// Incremental-mode flag, fixed by the constructor. It gates the byte copy, object-number
        /// preservation in wpngos, change tracking in aspgnx, and the exceptions thrown by both
        /// flattening methods.
        /// </summary>
        protected internal bool nngdoa;
        /// <summary>
        /// Checked and then assigned inside aspgof, so a second call to aspgof returns before doing
        /// any work.
        /// </summary>
        internal bool nngdob;
        internal xmuxza nngdne;
        /// <summary>
        /// Number map for objects of the main document in full mode, or past originalObjectCount in
        /// incremental mode. A zero entry means no output number has been given yet.
        /// </summary>
        internal xmuxuq nngdoc;
        /// <summary>
        /// nmlhas records keyed by the page dictionary returned from fdmcoe. aspgon creates them
        /// and aspgoc writes them all out.
        /// </summary>
        internal Hashtable nngdod;
        internal xmuxxt nngdmq;
        /// <summary>
        /// Readers opened by aspgpd when it is asked to open the source, keyed by document. wpngot
        /// prefers them, and aspgpe closes and removes them.
        /// </summary>
        internal Hashtable nngdoe;
        /// <summary>
        /// One xmuxuq number map per registered source document. wpngos consults it before any
        /// other mapping, and aspgpb and aspgpd use its keys to avoid registering the same source
        /// twice.
        /// </summary>
        internal Hashtable nngdnl;

        /// <summary>
        /// Checks the document, binds it and its reader, picks the output version or copies the
        /// source bytes, and in incremental mode prepares change tracking. The document's hrcquf is
        /// tested before this constructor assigns it, so a document already claimed by an earlier
        /// writer is rejected.
        /// </summary>
        internal xmuxyh(xmuxxt document, Stream output, char version, bool incremental) : base(new xmuxwc(), output)
        {
            if (!document.hrcqtx)
            {
                throw new xmuxtf(xmuzql.dmgoay("", 61332));
            }
            if (document.hrcquf)
            {
                throw new xmuxna(xmuzql.dmgoay("", 63326));
            }
            document.hrcquf = xmuzqi.dmgoao(1) != 0;
            nngdmq = document;
            nngdne = document.hrcque;
            nngdoa = incremental;
            if (incremental)
            {
                // Incremental mode refuses documents for which fdmcpb holds. When fdmcox holds, it
                // keeps the existing hrcqtp in a new xmuxwf, which aspgof later uses for
                // encryption and filter decisions.
                if (document.fdmcpb())
                {
                    throw new xmuxna(xmuzql.dmgoay("", 60252));
                }
                if (document.fdmcox())
                {
                    nngdrq = new xmuxwf(document.hrcqtp);
                }
                nngdsw.qvxleb(xmuzqi.dmgoao(1) != 0);
                // Opens the source reader and streams its bytes in chunks into nngdmh until ccmijz
                // stops returning a positive count. The new objects are then written after an
                // exact copy of the original file.
                nngdne.ccmikx();
                byte[] buffer = new byte[xmuzqi.dmgoao(1663)];
                int read;
                while ((read = nngdne.ccmijz(buffer)) > xmuzqi.dmgoao(0))
                {
                    nngdmh.Write(buffer, xmuzqi.dmgoao(0), read);
                }
                nngdne.ccmiju();
                // nngdsx is taken from the source so that the trailer writers akmdhr and addipd in
                // aspgof receive it as their last argument.
                nngdsx = document.hrcqtz;
                document.hrcqts = xmuzqi.dmgoao(1) != 0;
            }
            else if (version == 0)
            {
                // In full mode a version argument of zero keeps the source document's own hrcquc;
                // any other value overrides it.
                ygrpdr = document.hrcquc;
            }
            else
            {
                ygrpdr = version;
            }
            sxnkvs();
            nngdtj.gmrvji(this);
            if (incremental)
            {
                // Seeds nngdtg with the source object count in incremental mode. The two checks
                // below set nngdsj, which makes aspgof choose the short tail over the full addipd
                // trailer. Because fdmcoy is checked second, it wins when both hold.
                nngdtg.ydogvu = document.hrcquh;
                modifiedObjects = new xmuxuq();
                if (document.fdmcpa())
                {
                    nngdsj = xmuzqi.dmgoao(1) != 0;
                }
                if (document.fdmcoy())
                {
                    nngdsj = xmuzqi.dmgoao(0) != 0;
                }
            }
            originalObjectCount = document.hrcquh;
        }

        /// <summary>
        /// Merges pending entries from nngdtj.gmrvjo into the existing name tree under ktakjv
        /// rather than replacing it. The existing tree is read into a hashtable by ytiusw and
        /// rebuilt by ytiusx, then written as a new object. A missing names dictionary is created,
        /// and the catalog is marked so incremental output picks up the new link.
        /// </summary>
        private void MergeNamedEntries()
        {
            Hashtable entries = nngdtj.gmrvjo();
            if (entries.Count == 0)
            {
                return;
            }
            xmuxwb catalog = nngdmq.hrcqtt;
            xmuxwb names = (xmuxwb)xmuxxt.fdmcoo(catalog.egshoi(xmuxwy.ktakqm), catalog);
            if (names == null)
            {
                names = new xmuxwb();
                catalog.egshoz(xmuxwy.ktakqm, names);
                aspgnx(catalog);
            }
            aspgnx(names);
            Hashtable tree = xmuxwz.ytiusw((xmuxwb)xmuxxt.fdmcop(names.egshoi(xmuxwy.ktakjv)));
            foreach (DictionaryEntry entry in entries)
            {
                string key = (string)entry.Key;
                int suffix = xmuzqi.dmgoao(0);
                // On a key clash the counter grows and the formatted counter is appended to the
                // already extended key, not to the original. If K and K plus the first suffix are
                // both taken, the result is K followed by both suffixes, one after the other.
                while (tree.ContainsKey(key))
                {
                    suffix += xmuzqi.dmgoao(1);
                    key += string.Format(xmuzql.dmgoay("", 60900), suffix);
                }
                tree[key] = entry.Value;
            }
            xmuxwb root = xmuxwz.ytiusx(tree, this);
            names.egshoz(xmuxwy.ktakjv, adcoce(root).aqrurj);
        }

        /// <summary>
        /// Recursively walks an order array, marking listed layers with bwkfsc, passing them to
        /// adcobv and attaching them under parent. A reference item is looked up by its text in the
        /// layers table. A nested array that directly follows it is read as that layer's children
        /// and consumed, so it is not visited again as a sibling.
        /// </summary>
        private void ReadLayerOrder(xmuxwt parent, xmuxvi order, Hashtable layers)
        {
            for (int index = xmuzqi.dmgoao(0); index < order.dqyycv; index += xmuzqi.dmgoao(1))
            {
                xmuxxd item = order[index];
                xmuxwt layer;
                if (item.oqwugq())
                {
                    layer = (xmuxwt)layers[item.ToString()];
                    layer.bwkfsc = xmuzqi.dmgoao(1) != 0;
                    adcobv(layer);
                    if (parent != null)
                    {
                        parent.mvbjio(layer);
                    }
                    if (order.dqyycv > index + xmuzqi.dmgoao(1) && order[index + xmuzqi.dmgoao(1)].oqwugn())
                    {
                        index += xmuzqi.dmgoao(1);
                        ReadLayerOrder(layer, (xmuxvi)order[index], layers);
                    }
                    continue;
                }
                if (!item.oqwugn())
                {
                    continue;
                }
                xmuxvi group = (xmuxvi)item;
                // An empty nested array ends the walk of the whole current level, not just this
                // item, because this is a return rather than a continue.
                if (group.gsucxt())
                {
                    return;
                }
                xmuxxd first = group[xmuzqi.dmgoao(0)];
                // When the group's first element fails oqwugv, the group is only a grouping
                // without a title: its items are attached to the same parent. Otherwise that first
                // element becomes the name of a new xmuxwt, and the whole group, copied through
                // the iterator, is walked as its children.
                if (!first.oqwugv())
                {
                    ReadLayerOrder(parent, group, layers);
                    continue;
                }
                layer = new xmuxwt(first.ToString());
                layer.bwkfsc = xmuzqi.dmgoao(1) != 0;
                adcobv(layer);
                if (parent != null)
                {
                    parent.mvbjio(layer);
                }
                xmuxvi children = new xmuxvi();
                xmuxlt iterator = group.gsucxs();
                while (iterator.bppysw())
                {
                    children.gsucxy((xmuxxd)iterator.bppysx());
                }
                ReadLayerOrder(layer, children, layers);
            }
        }

        /// <summary>
        /// Draws the chosen appearance of each qualifying annotation into the page's dbovdn
        /// overlay, then removes every annotation of that type from the page whether or not it was
        /// drawn. Incremental mode is rejected up front.
        /// </summary>
        private void FlattenPageAnnotations()
        {
            if (nngdoa)
            {
                throw new ArgumentException(xmuzql.dmgoay("", 61311));
            }
            for (int pageNumber = xmuzqi.dmgoao(1); pageNumber <= nngdmq.hrcqub; pageNumber += xmuzqi.dmgoao(1))
            {
                xmuxwb page = nngdmq.fdmcoe(pageNumber);
                xmuxvi annotations = page.egshoj(xmuxwy.ktakee);
                if (annotations == null)
                {
                    continue;
                }
                for (int i = xmuzqi.dmgoao(0); i < annotations.dqyycv; i += xmuzqi.dmgoao(1))
                {
                    xmuxxd item = annotations.gsucxr(i);
                    // A reference that fails oqwugq is skipped. Everything else is treated as a
                    // dictionary, and only entries whose ktakwy equals ktaklw go on.
                    if (item is xmuxws && !item.oqwugq())
                    {
                        continue;
                    }
                    xmuxwb annotation = (xmuxwb)item;
                    if (!((xmuxwy)annotation.egshoi(xmuxwy.ktakwy)).Equals(xmuxwy.ktaklw))
                    {
                        continue;
                    }
                    xmuxxb flagsValue = annotation.egshoo(xmuxwy.ktakkk);
                    // A missing flags entry counts as the value below. The annotation is drawn
                    // only when it has some bit of the first mask set and no bit of the second
                    // mask.
                    int flags = flagsValue != null ? flagsValue.mwtyda : xmuzqi.dmgoao(0);
                    if ((flags & xmuzqi.dmgoao(14)) == 0 || (flags & xmuzqi.dmgoao(3)) != 0)
                    {
                        continue;
                    }
                    xmuxxd appearance = annotation.egshoi(xmuxwy.ktakeg);
                    if (appearance == null)
                    {
                        continue;
                    }
                    xmuxwb appearanceDictionary = appearance is xmuxws ? (xmuxwb)xmuxxt.fdmcom(appearance) : (xmuxwb)appearance;
                    xmuxxd normal = appearanceDictionary.egshoi(xmuxwy.ktakqe);
                    xmuxvh appearanceForm = null;
                    // Three cases pick the form to draw. A reference that fails oqwugq is wrapped
                    // directly. A stream target gets ktakwy set to ktajyy and is wrapped. A
                    // dictionary target is indexed by the state named in the appearance
                    // dictionary's ktakek, and that state entry is stamped the same way when it is
                    // a resolvable reference.
                    if (normal != null)
                    {
                        xmuxxd target = xmuxxt.fdmcom(normal);
                        if (normal is xmuxws && !normal.oqwugq())
                        {
                            appearanceForm = new xmuxvh((xmuxws)normal);
                        }
                        else if (target is xmuxyi)
                        {
                            ((xmuxwb)target).egshoz(xmuxwy.ktakwy, xmuxwy.ktajyy);
                            appearanceForm = new xmuxvh((xmuxws)normal);
                        }
                        else if (target.oqwugp())
                        {
                            xmuxwy state = appearanceDictionary.egshon(xmuxwy.ktakek);
                            if (state != null)
                            {
                                xmuxws stateAppearance = (xmuxws)((xmuxwb)target).egshoi(state);
                                if (stateAppearance != null)
                                {
                                    appearanceForm = new xmuxvh(stateAppearance);
                                    if (stateAppearance.oqwugq())
                                    {
                                        target = xmuxxt.fdmcom(stateAppearance);
                                        ((xmuxwb)target).egshoz(xmuxwy.ktakwy, xmuxwy.ktajyy);
                                    }
                                }
                            }
                        }
                    }
                    if (appearanceForm != null)
                    {
                        xmuxoh rectangle = xmuxxt.fdmcob(annotation.egshoj(xmuxwy.ktakue));
                        xmuxvp content = aspgom(pageNumber);
                        // The placement of the form at the rectangle corners xkwdbr and xkwdbq is
                        // bracketed by two fixed strings written to the same overlay.
                        content.hcwstu(xmuzql.dmgoay("", 59428));
                        content.hcwsrc(appearanceForm, rectangle.xkwdbr, rectangle.xkwdbq);
                        content.hcwstu(xmuzql.dmgoay("", 62638));
                    }
                }
                // After a removal, the index is stepped back so the element that moved into the
                // freed slot is examined on the next pass.
                for (int i = xmuzqi.dmgoao(0); i < annotations.dqyycv; i += xmuzqi.dmgoao(1))
                {
                    xmuxwb annotation = annotations.gsucxl(i);
                    if (annotation != null && xmuxwy.ktaklw.Equals(annotation.egshoi(xmuxwy.ktakwy)))
                    {
                        annotations.gsucxu(i);
                        i -= xmuzqi.dmgoao(1);
                    }
                }
                // Once the page has no annotations left, the array object is released through
                // fdmcpc and its key is removed from the page.
                if (annotations.gsucxt())
                {
                    xmuxxt.fdmcpc(page.egshoi(xmuxwy.ktakee));
                    page.egshpb(xmuxwy.ktakee);
                }
            }
        }

        /// <summary>
        /// Copies one named box from the source page. When the source has no such box, the key is
        /// removed from the target so its old value does not survive the copy.
        /// </summary>
        private static void CopyPageBox(xmuxwb page, xmuxxt source, int sourcePage, xmuxwy key, string boxName)
        {
            xmuxoh box = source.fdmcnq(sourcePage, boxName);
            if (box == null)
            {
                page.egshpb(key);
                return;
            }
            page.egshoz(key, new xmuxxv(box));
        }

        /// <summary>
        /// Releases a whole sibling chain. Each item's children under ktakkw go first, depth first,
        /// then its ktakio and ktakdh values and the item itself. The next sibling is read from the
        /// dictionary fetched before the release, and recursion depth equals the nesting depth of
        /// the chain.
        /// </summary>
        private void ReleaseOutlineItems(xmuxyv item)
        {
            while (item != null)
            {
                xmuxwb dictionary = (xmuxwb)xmuxxt.fdmcop(item);
                xmuxyv first = (xmuxyv)dictionary.egshoi(xmuxwy.ktakkw);
                if (first != null)
                {
                    ReleaseOutlineItems(first);
                }
                xmuxxt.fdmcpc(dictionary.egshoi(xmuxwy.ktakio));
                xmuxxt.fdmcpc(dictionary.egshoi(xmuxwy.ktakdh));
                xmuxxt.fdmcpc(item);
                item = (xmuxyv)dictionary.egshoi(xmuxwy.ktakqs);
            }
        }

        /// <summary>
        /// Loads layer state from the catalog's ktakrj dictionary only when nngdrz is still empty,
        /// so it runs at most once and never overwrites layers already known. Each group reference
        /// gets an xmuxwt copied from its dictionary. Hidden entries clear bwkfsb, and the order
        /// array marks listed layers and builds their nesting. Everything then goes into nngdrz.
        /// </summary>
        protected void ReadLayers()
        {
            if (nngdrz.Count != 0)
            {
                return;
            }
            xmuxwb properties = nngdmq.hrcqtt.egshol(xmuxwy.ktakrj);
            if (properties == null)
            {
                return;
            }
            xmuxvi groups = properties.egshoj(xmuxwy.ktakrh);
            Hashtable layers = new Hashtable();
            xmuxws reference;
            xmuxwt layer;
            xmuxlt iterator = groups.gsucxs();
            while (iterator.bppysw())
            {
                reference = (xmuxws)iterator.bppysx();
                layer = new xmuxwt((string)null);
                layer.xemmyo = reference;
                layer.bwkfsc = xmuzqi.dmgoao(0) != 0;
                layer.egshox((xmuxwb)xmuxxt.fdmcom(reference));
                layers[reference.ToString()] = layer;
            }
            xmuxwb configuration = properties.egshol(xmuxwy.ktakhy);
            // The configuration dictionary is used without a null test, so this code needs ktakhy
            // to be present whenever ktakrj exists.
            xmuxvi hidden = configuration.egshoj(xmuxwy.ktakrl);
            if (hidden != null)
            {
                iterator = hidden.gsucxs();
                while (iterator.bppysw())
                {
                    reference = (xmuxws)iterator.bppysx();
                    layer = (xmuxwt)layers[reference.ToString()];
                    layer.bwkfsb = xmuzqi.dmgoao(0) != 0;
                }
            }
            xmuxvi order = configuration.egshoj(xmuxwy.ktakru);
            if (order != null)
            {
                ReadLayerOrder(null, order, layers);
            }
            foreach (object value in layers.Values)
            {
                nngdrz[value] = null;
            }
            nngdsq = configuration.egshoj(xmuxwy.ktakua);
            // nngdsp falls back to a new empty array, so later code can use it without a null
            // test.
            nngdsp = configuration.egshoj(xmuxwy.ktakpj);
            if (nngdsp == null)
            {
                nngdsp = new xmuxvi();
            }
        }

        /// <summary>
        /// Chooses an output object number in a fixed order of precedence. A registered source's
        /// own map comes first, then nngdrs, then identity for original objects in incremental
        /// mode, then the main map nngdoc. With originalObjectCount at 40 in incremental mode,
        /// object 12 maps to 12, while object 45 takes the current ktcrta on its first lookup and
        /// keeps that number on every later one.
        /// </summary>
        protected internal override int wpngos(xmuxxt document, int objectNumber, int generation)
        {
            xmuxuq numbers = (xmuxuq)nngdnl[document];
            if (numbers != null)
            {
                int number = numbers[objectNumber];
                if (number == 0)
                {
                    number = ktcrta;
                    numbers[objectNumber] = number;
                }
                return number;
            }
            if (nngdrs != null)
            {
                return nngdrs.hikboh(objectNumber, generation);
            }
            if (nngdoa && objectNumber < originalObjectCount)
            {
                return objectNumber;
            }
            int mapped = nngdoc[objectNumber];
            if (mapped == 0)
            {
                mapped = ktcrta;
                nngdoc[objectNumber] = mapped;
            }
            return mapped;
        }

        /// <summary>
        /// Marks an object as changed only in incremental mode. For a reference, whose bahymw
        /// equals the test value, the reference itself is used. For any other item, its owning
        /// reference bahymu is used, and a direct object with no owner is ignored.
        /// </summary>
        protected internal void aspgnx(xmuxxd item)
        {
            if (!nngdoa || item == null)
            {
                return;
            }
            xmuxyv reference = item.bahymw == xmuzqi.dmgoao(15) ? (xmuxyv)item : item.bahymu;
            if (reference != null)
            {
                modifiedObjects[reference.metrjr] = xmuzqi.dmgoao(1);
            }
        }

        protected internal void aspgny(int objectNumber)
        {
            if (nngdoa)
            {
                modifiedObjects[objectNumber] = xmuzqi.dmgoao(1);
            }
        }

        /// <summary>
        /// Adds an annotation to its page. A field-like annotation is expanded with its whole kid
        /// tree. A child field is ignored here, because its top-level ancestor brings it in.
        /// Accessing ubnlac forces formManager into existence before any field is processed.
        /// </summary>
        internal void aspgnz(xmuxvg annotation, xmuxwb page)
        {
            ArrayList pending = new ArrayList();
            if (annotation.rcekvy())
            {
                annotationsAdded = xmuzqi.dmgoao(1) != 0;
                _ = ubnlac;
                xmuxwk field = (xmuxwk)annotation;
                if (field.coynxm != null)
                {
                    return;
                }
                aspgoj(field, pending);
            }
            else
            {
                pending.Add(annotation);
            }
            for (int i = xmuzqi.dmgoao(0); i < pending.Count; i += xmuzqi.dmgoao(1))
            {
                annotation = (xmuxvg)pending[i];
                // A positive vnevdm overrides the page passed in, so kids of one field can land on
                // different pages.
                if (annotation.vnevdm > xmuzqi.dmgoao(0))
                {
                    page = nngdmq.fdmcoe(annotation.vnevdm);
                }
                if (annotation.rcekvy())
                {
                    // Unless rcekwg holds, the field's resource keys are gathered for aspgob. Only
                    // a top-level field, whose coynxm is null, is listed in the form fields array
                    // through aspgoa.
                    if (!annotation.rcekwg())
                    {
                        Hashtable resources = annotation.vnevdp;
                        if (resources != null)
                        {
                            foreach (object key in resources.Keys)
                            {
                                fieldResources[key] = null;
                            }
                        }
                    }
                    xmuxwk field = (xmuxwk)annotation;
                    if (field.coynxm == null)
                    {
                        aspgoa(field.vnevcz);
                    }
                }
                if (annotation.rcekvx())
                {
                    xmuxxd existing = xmuxxt.fdmcoo(page.egshoi(xmuxwy.ktakee), page);
                    xmuxvi annotations;
                    // A missing or non-array annotations value is replaced by a new array, and the
                    // page is marked because its own entry changed. When an existing array is
                    // reused, only the array is marked after the append.
                    if (existing == null || !existing.oqwugn())
                    {
                        annotations = new xmuxvi();
                        page.egshoz(xmuxwy.ktakee, annotations);
                        aspgnx(page);
                    }
                    else
                    {
                        annotations = (xmuxvi)existing;
                    }
                    annotations.gsucxy((xmuxxd)annotation.vnevcz);
                    aspgnx(annotations);
                    if (!annotation.rcekwg())
                    {
                        xmuxxv rectangle = (xmuxxv)annotation.egshoi(xmuxwy.ktakue);
                        if (rectangle != null
                            && (xmuxlv.yfmsqv(rectangle.gafayo, xmuzqi.dmgoaq(1))
                                || xmuxlv.yfmsqv(rectangle.gafayq, xmuzqi.dmgoaq(1))
                                || xmuxlv.yfmsqv(rectangle.gafays, xmuzqi.dmgoaq(1))
                                || xmuxlv.yfmsqv(rectangle.gafaym, xmuzqi.dmgoaq(1))))
                        {
                            // The rectangle is re-expressed against the page box for three
                            // rotation values. For example, in the first branch, with box.xkwdbt
                            // at 800, gafaym at 100 and gafays at 300, the new first and third
                            // coordinates are 700 and 500, while gafayo and gafayq are kept as the
                            // other two.
                            int rotation = nngdmq.fdmcnc(page);
                            xmuxoh box = nngdmq.fdmcol(page);
                            if (rotation == xmuzqi.dmgoao(44))
                            {
                                annotation.egshoz(xmuxwy.ktakue, new xmuxxv(box.xkwdbt - rectangle.gafaym, rectangle.gafayo, box.xkwdbt - rectangle.gafays, rectangle.gafayq));
                            }
                            else if (rotation == xmuzqi.dmgoao(173))
                            {
                                annotation.egshoz(xmuxwy.ktakue, new xmuxxv(box.xkwdbs - rectangle.gafayo, box.xkwdbt - rectangle.gafaym, box.xkwdbs - rectangle.gafayq, box.xkwdbt - rectangle.gafays));
                            }
                            else if (rotation == xmuzqi.dmgoao(172))
                            {
                                annotation.egshoz(xmuxwy.ktakue, new xmuxxv(rectangle.gafaym, box.xkwdbs - rectangle.gafayo, rectangle.gafays, box.xkwdbs - rectangle.gafayq));
                            }
                        }
                    }
                }
                // The annotation is finalised with rcekwh and written under its own reference by
                // adcocg, unless rcekwg holds.
                if (!annotation.rcekwg())
                {
                    annotation.rcekwh();
                    adcocg(annotation, annotation.vnevcz);
                }
            }
        }

        /// <summary>
        /// Records the page number on the annotation before delegating, so aspgnz can use it.
        /// </summary>
        internal override void unfunw(xmuxvg annotation, int pageNumber)
        {
            annotation.vnevdl = pageNumber;
            aspgnz(annotation, nngdmq.fdmcoe(pageNumber));
        }

        /// <summary>
        /// Appends a field reference to the form's fields array, creating the form dictionary and
        /// the array when missing. Whenever a container is created, its parent is marked, because
        /// in incremental output it is the parent's stored contents that change. A missing ktakhz
        /// entry gets a fixed string.
        /// </summary>
        internal void aspgoa(xmuxws fieldReference)
        {
            xmuxwb catalog = nngdmq.hrcqtt;
            xmuxwb form = (xmuxwb)xmuxxt.fdmcoo(catalog.egshoi(xmuxwy.ktakdl), catalog);
            if (form == null)
            {
                form = new xmuxwb();
                catalog.egshoz(xmuxwy.ktakdl, form);
                aspgnx(catalog);
            }
            xmuxvi fields = (xmuxvi)xmuxxt.fdmcoo(form.egshoi(xmuxwy.ktakkr), form);
            if (fields == null)
            {
                fields = new xmuxvi();
                form.egshoz(xmuxwy.ktakkr, fields);
                aspgnx(form);
            }
            if (!form.egshoh(xmuxwy.ktakhz))
            {
                form.egshoz(xmuxwy.ktakhz, new xmuxyj(xmuzql.dmgoay("", 59594)));
                aspgnx(form);
            }
            fields.gsucxy((xmuxxd)fieldReference);
            aspgnx(fields);
        }

        /// <summary>
        /// Does nothing when no field resources were gathered. Otherwise each gathered resource is
        /// merged into the form resources with xmuxwk.atxpsh. Two font entries, ktakmx and ktalbd,
        /// are added only if they are absent, each written as a separate new object and linked by
        /// reference, and a missing ktakhz is filled in.
        /// </summary>
        internal void aspgob()
        {
            if (fieldResources.Count == 0)
            {
                return;
            }
            xmuxwb catalog = nngdmq.hrcqtt;
            xmuxwb form = (xmuxwb)xmuxxt.fdmcoo(catalog.egshoi(xmuxwy.ktakdl), catalog);
            if (form == null)
            {
                form = new xmuxwb();
                catalog.egshoz(xmuxwy.ktakdl, form);
                aspgnx(catalog);
            }
            xmuxwb resources = (xmuxwb)xmuxxt.fdmcoo(form.egshoi(xmuxwy.ktakjg), form);
            if (resources == null)
            {
                resources = new xmuxwb();
                form.egshoz(xmuxwy.ktakjg, resources);
                aspgnx(form);
            }
            aspgnx(resources);
            foreach (object key in fieldResources.Keys)
            {
                xmuxyn resource = (xmuxyn)key;
                xmuxwk.atxpsh(resources, (xmuxwb)resource.xfpybp, this);
            }
            xmuxwb fonts = resources.egshol(xmuxwy.ktakah);
            if (fonts == null)
            {
                fonts = new xmuxwb();
                resources.egshoz(xmuxwy.ktakah, fonts);
            }
            if (!fonts.egshoh(xmuxwy.ktakmx))
            {
                xmuxwb font = new xmuxwb(xmuxwy.ktakah);
                font.egshoz(xmuxwy.ktakev, xmuxwy.ktakmy);
                font.egshoz(xmuxwy.ktakjy, xmuxwy.ktalam);
                font.egshoz(xmuxwy.ktakqk, xmuxwy.ktakmx);
                font.egshoz(xmuxwy.ktakwy, xmuxwy.ktakyw);
                fonts.egshoz(xmuxwy.ktakmx, adcoce(font).aqrurj);
            }
            if (!fonts.egshoh(xmuxwy.ktalbd))
            {
                xmuxwb font = new xmuxwb(xmuxwy.ktakah);
                font.egshoz(xmuxwy.ktakev, xmuxwy.ktalbe);
                font.egshoz(xmuxwy.ktakqk, xmuxwy.ktalbd);
                font.egshoz(xmuxwy.ktakwy, xmuxwy.ktakyw);
                fonts.egshoz(xmuxwy.ktalbd, adcoce(font).aqrurj);
            }
            if (form.egshoi(xmuxwy.ktakhz) == null)
            {
                form.egshoz(xmuxwy.ktakhz, new xmuxyj(xmuzql.dmgoay("", 59793)));
                aspgnx(form);
            }
        }

        /// <summary>
        /// Writes every page overlay. The page's contents value is first turned into an array: a
        /// missing or unrecognised value becomes a new array, an existing array is reused, and a
        /// value passing oqwugu is wrapped as the first element of a new array. A dbovdr stream,
        /// wrapped in ktajzt/ktajzo with the rotation transform, is placed with gsucxz. A dbovdn
        /// stream is appended with gsucxy.
        /// </summary>
        internal void aspgoc()
        {
            foreach (xmuxyh.nmlhas overlay in nngdod.Values)
            {
                xmuxwb page = overlay.dbovdo;
                aspgnx(page);
                xmuxvi contents = null;
                xmuxxd existing = xmuxxt.fdmcoo(page.egshoi(xmuxwy.ktakhj), page);
                if (existing == null)
                {
                    contents = new xmuxvi();
                    page.egshoz(xmuxwy.ktakhj, contents);
                }
                else if (existing.oqwugn())
                {
                    contents = (xmuxvi)existing;
                    aspgnx(contents);
                }
                else if (existing.oqwugu())
                {
                    contents = new xmuxvi();
                    contents.gsucxy(page.egshoi(xmuxwy.ktakhj));
                    page.egshoz(xmuxwy.ktakhj, contents);
                }
                else
                {
                    contents = new xmuxvi();
                    page.egshoz(xmuxwy.ktakhj, contents);
                }
                xmuxtv buffer = new xmuxtv();
                if (overlay.dbovdr != null)
                {
                    buffer.tfypsr(xmuxvr.ktajzt);
                    aspgoe(page, buffer);
                    buffer.tfypsu(overlay.dbovdr.vsfxbc);
                    buffer.tfypsr(xmuxvr.ktajzo);
                }
                // When dbovdn exists, the first stream ends with an unmatched ktajzt, which is
                // matched by the ktajzo written at the start of the second stream.
                if (overlay.dbovdn != null)
                {
                    buffer.tfypsr(xmuxvr.ktajzt);
                }
                xmuxyi stream = new xmuxyi(buffer.tfypth());
                stream.psrrtr(nngdth);
                contents.gsucxz(adcoce(stream).aqrurj);
                buffer.tfyptf();
                if (overlay.dbovdn != null)
                {
                    buffer.tfypst((char)xmuzqi.dmgoao(36));
                    buffer.tfypsr(xmuxvr.ktajzo);
                    xmuxtv content = overlay.dbovdn.vsfxbc;
                    // The first dbovdq bytes of the dbovdn content are written before the rotation
                    // transform and the rest after it. With dbovdq at 120 and a content length of
                    // 500, 120 bytes stay untransformed and 380 are transformed. When dbovdq is
                    // zero, all of the content follows the transform.
                    buffer.tfypsz(content.hamdwg, xmuzqi.dmgoao(0), overlay.dbovdq);
                    buffer.tfypsr(xmuxvr.ktajzt);
                    aspgoe(page, buffer);
                    buffer.tfypsz(content.hamdwg, overlay.dbovdq, content.hamdwh - overlay.dbovdq);
                    buffer.tfypsr(xmuxvr.ktajzo);
                    stream = new xmuxyi(buffer.tfypth());
                    stream.psrrtr(nngdth);
                    contents.gsucxy((xmuxxd)adcoce(stream).aqrurj);
                }
                // Replaces the page's resources with the xmuxvc built for this overlay. That
                // xmuxvc was seeded from the page's own resources when the nmlhas was created.
                aspgod(overlay);
            }
        }

        internal void aspgod(xmuxyh.nmlhas overlay)
        {
            overlay.dbovdo.egshoz(xmuxwy.ktakuk, overlay.dbovdp.jshbjc);
        }

        /// <summary>
        /// Appends a coordinate change for the page rotation reported by fdmcol. The two box
        /// dimensions are used as offsets, and rotations other than the three listed write nothing.
        /// </summary>
        internal void aspgoe(xmuxwb page, xmuxtv buffer)
        {
            if (!applyPageRotation)
            {
                return;
            }
            xmuxoh box = nngdmq.fdmcol(page);
            int rotation = box.ttfjrf;
            if (rotation == xmuzqi.dmgoao(44))
            {
                buffer.tfypsr(xmuxvr.ktajzr);
                buffer.tfypsx(box.xkwdbt);
                buffer.tfypst((char)xmuzqi.dmgoao(36)).tfypst((char)xmuzqi.dmgoao(103)).tfypsr(xmuxvr.ktajzs);
            }
            else if (rotation == xmuzqi.dmgoao(173))
            {
                buffer.tfypsr(xmuxvr.ktajzp);
                buffer.tfypsx(box.xkwdbs);
                buffer.tfypst((char)xmuzqi.dmgoao(36));
                buffer.tfypsx(box.xkwdbt);
                buffer.tfypsr(xmuxvr.ktajzs);
            }
            else if (rotation == xmuzqi.dmgoao(172))
            {
                buffer.tfypsr(xmuxvr.ktajzq);
                buffer.tfypst((char)xmuzqi.dmgoao(103)).tfypst((char)xmuzqi.dmgoao(36));
                buffer.tfypsx(box.xkwdbs);
                buffer.tfypsr(xmuxvr.ktajzs);
            }
        }

        /// <summary>
        /// Runs the closing pass once: it applies queued changes and flattening, then writes
        /// metadata, objects, info and trailer, and finally closes or releases the output. nngdob
        /// is set part way through, and every step after that point runs only on the first call.
        /// </summary>
        internal void aspgof(Hashtable infoEntries)
        {
            if (nngdob)
            {
                return;
            }
            if (infoChanged)
            {
                nngdmq.fdmcpu(documentInfo);
                aspgnx(nngdmq.hrcqug.egshoi(xmuxwy.ktakvb));
            }
            // Flattening runs before aspgob and before the form manager step, so fields removed
            // here never reach the merged resources. Both flattening methods throw in incremental
            // mode.
            if (flattenFields)
            {
                aspgol();
            }
            if (flattenAnnotations)
            {
                FlattenPageAnnotations();
            }
            aspgob();
            xmuxwb catalog = nngdmq.hrcqtt;
            xmuxwb marked = (xmuxwb)xmuxxt.fdmcom(catalog.egshoi(xmuxwy.ktakak));
            marked.egshoz(xmuxwy.ktakof, new xmuxyj(xmuxmz.ylxbgu));
            aspgnx(marked);
            xmuxwb form = (xmuxwb)xmuxxt.fdmcoo(catalog.egshoi(xmuxwy.ktakdl), nngdmq.hrcqtt);
            // When the manager reports jxxmsz, the form is marked. Unless fields were flattened,
            // bgdsqv is also asked to write its state through this writer.
            if (formManager != null && formManager.cfhovg.jxxmsz)
            {
                aspgnx(form);
                if (!flattenFields)
                {
                    formManager.cfhovg.bgdsqv(this);
                }
            }
            if (signatureFlags != 0 && form != null)
            {
                form.egshoz(xmuxwy.ktakvu, new xmuxxb(signatureFlags));
                aspgnx(form);
                aspgnx(catalog);
            }
            nngdob = xmuzqi.dmgoao(1) != 0;
            adcobd();
            aspgow();
            aspgov();
            // MergeNamedEntries runs after aspgov, because both may create the catalog's names
            // dictionary and each looks it up again rather than keeping a copy.
            MergeNamedEntries();
            if (catalogSetting != null)
            {
                catalog.egshoz(xmuxwy.ktakrr, catalogSetting);
            }
            if (nngdtj.gqmfmb != null)
            {
                catalog.egshoz(xmuxwy.ktaksc, nngdtj.gqmfmb.yflffx(this));
            }
            // Layers held in nngdrz are written through adcobe into ktcrtm. When the catalog
            // already has ktakrj, only the group list and four configuration entries are copied
            // across, so the other existing entries are kept.
            if (nngdrz.Count > xmuzqi.dmgoao(0))
            {
                adcobe(xmuzqi.dmgoao(0) != 0);
                xmuxwb properties = catalog.egshol(xmuxwy.ktakrj);
                if (properties == null)
                {
                    nngdmq.hrcqtt.egshoz(xmuxwy.ktakrj, ktcrtm);
                }
                else
                {
                    properties.egshoz(xmuxwy.ktakrh, ktcrtm.egshoi(xmuxwy.ktakrh));
                    xmuxwb configuration = properties.egshol(xmuxwy.ktakhy);
                    if (configuration == null)
                    {
                        configuration = new xmuxwb();
                        properties.egshoz(xmuxwy.ktakhy, configuration);
                    }
                    configuration.egshoz(xmuxwy.ktakru, ktcrtm.egshol(xmuxwy.ktakhy).egshoi(xmuxwy.ktakru));
                    configuration.egshoz(xmuxwy.ktakua, ktcrtm.egshol(xmuxwy.ktakhy).egshoi(xmuxwy.ktakua));
                    configuration.egshoz(xmuxwy.ktakrl, ktcrtm.egshol(xmuxwy.ktakhy).egshoi(xmuxwy.ktakrl));
                    configuration.egshoz(xmuxwy.ktakek, ktcrtm.egshol(xmuxwy.ktakhy).egshoi(xmuxwy.ktakek));
                }
            }
            int infoNumber = -1;
            xmuxyv infoReference = (xmuxyv)nngdmq.hrcqug.egshoi(xmuxwy.ktaknw);
            xmuxwb info = (xmuxwb)xmuxxt.fdmcom(infoReference);
            string producer = null;
            if (infoReference != null)
            {
                infoNumber = infoReference.metrjr;
            }
            if (info != null && info.egshoi(xmuxwy.ktaktp) != null)
            {
                producer = info.egshoq(xmuxwy.ktaktp).ToString();
            }
            // With no producer in the old info, ylxbgt is used. An existing producer that lacks
            // ylxbgo is kept, with a separator and ylxbgt appended; one that already contains it
            // is left unchanged.
            if (producer == null)
            {
                producer = xmuxmz.ylxbgt;
            }
            else if (producer.IndexOf(xmuxmz.ylxbgo, StringComparison.Ordinal) == -1)
            {
                StringBuilder builder = new StringBuilder(producer);
                builder.Append(xmuzql.dmgoay("", 62498));
                builder.Append(xmuxmz.ylxbgt);
                producer = builder.ToString();
            }
            byte[] metadataBytes = null;
            // Metadata bytes come from the catalog's stream, which is then released. nngdtf, when
            // set, replaces them.
            xmuxxd metadata = xmuxxt.fdmcom(catalog.egshoi(xmuxwy.ktakpy));
            if (metadata != null && metadata.oqwugu())
            {
                metadataBytes = xmuxxt.fdmcou((xmuxyw)metadata);
                xmuxxt.fdmcpc(catalog.egshoi(xmuxwy.ktakpy));
            }
            if (nngdtf != null)
            {
                metadataBytes = nngdtf;
            }
            // A single date object is created and used both in the metadata and in the new info
            // dictionary, so the two carry the same value.
            xmuxvy date = new xmuxvy();
            if (metadataBytes != null)
            {
                xmuxyi metadataStream;
                // Producer and dates are written into the parsed metadata, and each quwena that
                // fails is followed by a quwemz fallback. Any exception keeps the original bytes
                // unchanged rather than aborting the save.
                try
                {
                    xmuxph xmp = new xmuxph(metadataBytes);
                    if (!xmp.quwena(xmuzql.dmgoay("", 58791), xmuzql.dmgoay("", 61060), producer))
                    {
                        xmp.quwemz(xmuzql.dmgoay("", 58280), xmuzql.dmgoay("", 58791), xmuzql.dmgoay("", 61291), producer);
                    }
                    if (!xmp.quwena(xmuzql.dmgoay("", 58163), xmuzql.dmgoay("", 61435), date.tpfeki()))
                    {
                        xmp.quwemz(xmuzql.dmgoay("", 58280), xmuzql.dmgoay("", 58163), xmuzql.dmgoay("", 57569), date.tpfeki());
                    }
                    xmp.quwena(xmuzql.dmgoay("", 58163), xmuzql.dmgoay("", 60841), date.tpfeki());
                    metadataStream = new xmuxyi(xmp.quwenb());
                }
                catch
                {
                    metadataStream = new xmuxyi(metadataBytes);
                }
                metadataStream.egshoz(xmuxwy.ktakyu, xmuxwy.ktakpy);
                metadataStream.egshoz(xmuxwy.ktakwy, xmuxwy.ktalaw);
                // The filter array is added only when there is an xmuxwf and its udjekn is false.
                if (nngdrq != null && !nngdrq.udjekn())
                {
                    xmuxvi filters = new xmuxvi();
                    filters.gsucxy((xmuxxd)xmuxwy.ktakhu);
                    metadataStream.egshoz(xmuxwy.ktakkv, filters);
                }
                // Incremental mode with existing metadata rewrites the stream at its original
                // reference. Otherwise it becomes a new object, and the catalog, which now points
                // to it, is marked.
                if (nngdoa && metadata != null)
                {
                    nngdtg.akmdhm(metadataStream, metadata.bahymu);
                }
                else
                {
                    catalog.egshoz(xmuxwy.ktakpy, nngdtg.akmdhk(metadataStream).aqrurj);
                    aspgnx(catalog);
                }
            }
            try
            {
                nngdne.ccmikx();
                // aspgoc runs after all catalog edits above and before the number list is taken,
                // so in incremental mode the objects it marks are included in the rewrite below.
                aspgoc();
                int rootNumber = ((xmuxyv)nngdmq.wbebfl.egshoi(xmuxwy.ktakvb)).metrjr;
                if (nngdoa)
                {
                    int[] numbers = modifiedObjects.mbgmpa();
                    for (int i = xmuzqi.dmgoao(0); i < numbers.Length; i += xmuzqi.dmgoao(1))
                    {
                        int number = numbers[i];
                        xmuxxd item = nngdmq.fdmcoq(number);
                        // The info object is skipped here because a rebuilt info dictionary is
                        // written later. In incremental mode only marked objects below
                        // originalObjectCount keep their number. Objects created since then are
                        // written under numbers from wpngos.
                        if (item != null && infoNumber != number && number < originalObjectCount)
                        {
                            adcocj(item, number, (number == rootNumber ? 1 : 0) == xmuzqi.dmgoao(0));
                        }
                    }
                    for (int number = originalObjectCount; number < nngdmq.hrcquh; number += xmuzqi.dmgoao(1))
                    {
                        xmuxxd item = nngdmq.fdmcon(number);
                        if (item != null)
                        {
                            adcoch(item, wpngos(nngdmq, number, xmuzqi.dmgoao(0)));
                        }
                    }
                }
                else
                {
                    for (int number = xmuzqi.dmgoao(1); number < nngdmq.hrcquh; number += xmuzqi.dmgoao(1))
                    {
                        xmuxxd item = nngdmq.fdmcoq(number);
                        if (item != null && infoNumber != number)
                        {
                            adcocj(item, wpngos(nngdmq, number, xmuzqi.dmgoao(0)), (number == rootNumber ? 1 : 0) == xmuzqi.dmgoao(0));
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    // Errors from closing the reader are swallowed so they do not replace an
                    // exception thrown in the try block.
                    nngdne.ccmiju();
                }
                catch
                {
                }
            }
            xmuxws encryption = null;
            xmuxxd identifier = null;
            // Incremental mode reuses the document's existing encryption object, while full mode
            // writes udjekk as a new object. Without an xmuxwf, a fresh identifier is generated.
            if (nngdrq != null)
            {
                if (nngdoa)
                {
                    encryption = nngdmq.fdmcna();
                }
                else
                {
                    encryption = adcocf(nngdrq.udjekk(), xmuzqi.dmgoao(0) != 0).aqrurj;
                }
                identifier = nngdrq.mnptmj;
            }
            else
            {
                identifier = xmuxwf.udjekf(xmuxwf.udjeke());
            }
            xmuxyv root = (xmuxyv)nngdmq.wbebfl.egshoi(xmuxwy.ktakvb);
            xmuxws rootReference = new xmuxws(xmuzqi.dmgoao(0), wpngos(nngdmq, root.metrjr, xmuzqi.dmgoao(0)));
            xmuxws newInfoReference = null;
            xmuxwb newInfo = new xmuxwb();
            // The old info entries are copied resolved. Entries from infoEntries then apply on
            // top, and a null value deletes its key. Date and producer are set last, so they
            // override any value supplied in infoEntries.
            if (info != null)
            {
                foreach (xmuxwy key in info.bkjykz)
                {
                    xmuxxd value = xmuxxt.fdmcom(info.egshoi(key));
                    newInfo.egshoz(key, value);
                }
            }
            if (infoEntries != null)
            {
                foreach (DictionaryEntry entry in infoEntries)
                {
                    xmuxwy key = new xmuxwy((string)entry.Key);
                    string value = (string)entry.Value;
                    if (value == null)
                    {
                        newInfo.egshpb(key);
                    }
                    else
                    {
                        newInfo.egshoz(key, new xmuxyj(value, xmuzql.dmgoay("", 60352)));
                    }
                }
            }
            newInfo.egshoz(xmuxwy.ktakqd, date);
            newInfo.egshoz(xmuxwy.ktaktp, new xmuxyj(producer));
            // In incremental mode an existing info object is rewritten under its own number, while
            // one that did not exist is added as a new object.
            if (nngdoa)
            {
                if (infoReference == null)
                {
                    newInfoReference = adcocf(newInfo, xmuzqi.dmgoao(0) != 0).aqrurj;
                }
                else
                {
                    newInfoReference = adcocj(newInfo, infoReference.metrjr, xmuzqi.dmgoao(0) != 0).aqrurj;
                }
            }
            else
            {
                newInfoReference = adcocf(newInfo, xmuzqi.dmgoao(0) != 0).aqrurj;
            }
            nngdtg.akmdhr(nngdmh, rootReference, newInfoReference, encryption, identifier, nngdsx);
            // When nngdsj is set, only a short tail is written: a fixed string, the position from
            // nngdtg.ydogvs as decimal text, and another fixed string. Otherwise the full addipd
            // trailer is written.
            if (nngdsj)
            {
                byte[] bytes = xmuxnb.aygais(xmuzql.dmgoay("", 58521));
                nngdmh.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
                int position = nngdtg.ydogvs;
                bytes = xmuxnb.aygais(position.ToString());
                nngdmh.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
                bytes = xmuxnb.aygais(xmuzql.dmgoay("", 62378));
                nngdmh.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
            }
            else
            {
                new xmuxyr.addipd(nngdtg.ydogvv, nngdtg.ydogvs, rootReference, newInfoReference, encryption, identifier, nngdsx).xyavwj(this, nngdmh);
            }
            nngdmh.Flush();
            // The output stream is disposed only when moqnnh is set; otherwise it is flushed and
            // left open for the caller.
            if (moqnnh)
            {
                nngdmh.Dispose();
            }
            nngdmq.fdmcnh();
        }

        /// <summary>
        /// Shifts the page number of every field widget at or after pageNumber, so widgets follow
        /// their pages after a page is inserted there. Nothing happens without a form manager or
        /// when pageNumber is past the last page.
        /// </summary>
        internal void aspgog(int pageNumber)
        {
            if (formManager == null)
            {
                return;
            }
            if (pageNumber > nngdmq.hrcqub)
            {
                return;
            }
            foreach (xmuxtd.hqpcvz field in formManager.cfhovc.Values)
            {
                for (int i = xmuzqi.dmgoao(0); i < field.sljxsg; i += xmuzqi.dmgoao(1))
                {
                    int widgetPage = field.dnnhwz(i);
                    if (widgetPage >= pageNumber)
                    {
                        field.dnnhww(i, widgetPage + xmuzqi.dmgoao(1));
                    }
                }
            }
        }

        /// <summary>
        /// Removes the whole outline tree: the items are released first, then the root reference,
        /// and finally the catalog entry is removed and the catalog marked.
        /// </summary>
        internal void aspgoh()
        {
            xmuxwb catalog = nngdmq.hrcqtt;
            xmuxyv outlines = (xmuxyv)catalog.egshoi(xmuxwy.ktakai);
            if (outlines == null)
            {
                return;
            }
            ReleaseOutlineItems(outlines);
            xmuxxt.fdmcpc(outlines);
            catalog.egshpb(xmuxwy.ktakai);
            aspgnx(catalog);
        }

        /// <summary>
        /// Empties the form. The ktalav value is released and removed. The fields tree is placed
        /// under ktakoo in a temporary holder, so that aspgpa descends into it as kids, and the
        /// fields array is then replaced by an empty one.
        /// </summary>
        internal void aspgoi()
        {
            xmuxxd formReference = nngdmq.hrcqtt.egshoi(xmuxwy.ktakdl);
            if (formReference == null)
            {
                return;
            }
            xmuxwb form = (xmuxwb)xmuxxt.fdmcom(formReference);
            nngdmq.fdmcmi(form.egshoi(xmuxwy.ktalav));
            form.egshpb(xmuxwy.ktalav);
            xmuxxd fields = form.egshoi(xmuxwy.ktakkr);
            if (fields == null)
            {
                return;
            }
            xmuxwb holder = new xmuxwb();
            holder.egshoz(xmuxwy.ktakoo, fields);
            aspgpa(holder);
            xmuxxt.fdmcpc(fields);
            form.egshoz(xmuxwy.ktakkr, new xmuxvi());
        }

        /// <summary>
        /// Collects a field and all of its descendants depth first, in pre-order, so parents come
        /// before their kids in the list.
        /// </summary>
        internal void aspgoj(xmuxwk field, ArrayList fields)
        {
            fields.Add(field);
            ArrayList kids = field.coynxk;
            if (kids == null)
            {
                return;
            }
            for (int i = xmuzqi.dmgoao(0); i < kids.Count; i += xmuzqi.dmgoao(1))
            {
                aspgoj((xmuxwk)kids[i], fields);
            }
        }

        /// <summary>
        /// Collects into visited the numbers of all objects of document reachable from item, by
        /// walking arrays, dictionaries and references. References to other documents are not
        /// followed, and a number is recorded before recursing so cycles stop.
        /// </summary>
        internal static void aspgok(xmuxxt document, xmuxxd item, xmuxuq visited)
        {
            if (item == null)
            {
                return;
            }
            switch (item.bahymw - xmuzqi.dmgoao(27))
            {
                case 0:
                    {
                        xmuxvi array = (xmuxvi)item;
                        for (int i = xmuzqi.dmgoao(0); i < array.dqyycv; i += xmuzqi.dmgoao(1))
                        {
                            aspgok(document, array[i], visited);
                        }
                        return;
                    }
                case 1:
                case 2:
                    {
                        xmuxwb dictionary = (xmuxwb)item;
                        foreach (xmuxwy key in dictionary.bkjykz)
                        {
                            aspgok(document, dictionary.egshoi(key), visited);
                        }
                        return;
                    }
                case 5:
                    {
                        xmuxyv reference = (xmuxyv)item;
                        if (!ReferenceEquals(document, reference.ljpute))
                        {
                            return;
                        }
                        if (visited.mbgmoy(reference.metrjr))
                        {
                            return;
                        }
                        visited[reference.metrjr] = xmuzqi.dmgoao(1);
                        aspgok(document, xmuxxt.fdmcom(item), visited);
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Flattens form fields into page overlays. With an explicit name list, only those fields
        /// are drawn, and their widgets and emptied parents are detached. With no list, every field
        /// is drawn, all qualifying widget annotations are removed, and the form is emptied.
        /// </summary>
        internal void aspgol()
        {
            if (nngdoa)
            {
                throw new ArgumentException(xmuzql.dmgoay("", 62068));
            }
            Hashtable fields = ubnlac.cfhovc;
            // When annotations were added and no names were chosen, the list is filled with every
            // current field name. The explicit-list path then handles them, and the final widget
            // sweep and aspgoi are skipped.
            if (annotationsAdded && fieldsToFlatten.Count == 0)
            {
                foreach (object key in fields.Keys)
                {
                    fieldsToFlatten[key] = null;
                }
            }
            xmuxwb form = nngdmq.hrcqtt.egshol(xmuxwy.ktakdl);
            xmuxvi formFields = null;
            if (form != null)
            {
                formFields = (xmuxvi)xmuxxt.fdmcoo(form.egshoi(xmuxwy.ktakkr), form);
            }
            foreach (DictionaryEntry entry in fields)
            {
                string name = (string)entry.Key;
                if (fieldsToFlatten.Count != 0 && !fieldsToFlatten.ContainsKey(name))
                {
                    continue;
                }
                xmuxtd.hqpcvz field = (xmuxtd.hqpcvz)entry.Value;
                for (int i = xmuzqi.dmgoao(0); i < field.sljxsg; i += xmuzqi.dmgoao(1))
                {
                    xmuxwb widget = field.dnnhwy(i);
                    xmuxxb flagsValue = widget.egshoo(xmuxwy.ktakkk);
                    int flags = xmuzqi.dmgoao(0);
                    if (flagsValue != null)
                    {
                        flags = flagsValue.mwtyda;
                    }
                    int pageNumber = field.dnnhwz(i);
                    xmuxwb appearance = widget.egshol(xmuxwy.ktakeg);
                    if (appearance != null && (flags & xmuzqi.dmgoao(14)) != 0 && (flags & xmuzqi.dmgoao(3)) == 0)
                    {
                        xmuxxd normal = appearance.egshoi(xmuxwy.ktakqe);
                        xmuxvh appearanceForm = null;
                        if (normal != null)
                        {
                            xmuxxd target = xmuxxt.fdmcom(normal);
                            if (normal is xmuxws && !normal.oqwugq())
                            {
                                appearanceForm = new xmuxvh((xmuxws)normal);
                            }
                            else if (target is xmuxyi)
                            {
                                ((xmuxwb)target).egshoz(xmuxwy.ktakwy, xmuxwy.ktajyy);
                                appearanceForm = new xmuxvh((xmuxws)normal);
                            }
                            else if (target != null && target.oqwugp())
                            {
                                // Unlike FlattenPageAnnotations, the state used to index a
                                // dictionary of appearances comes from the widget's own ktakek
                                // entry.
                                xmuxwy state = widget.egshon(xmuxwy.ktakek);
                                if (state != null)
                                {
                                    xmuxws stateAppearance = (xmuxws)((xmuxwb)target).egshoi(state);
                                    if (stateAppearance != null)
                                    {
                                        appearanceForm = new xmuxvh(stateAppearance);
                                        if (stateAppearance.oqwugq())
                                        {
                                            target = xmuxxt.fdmcom(stateAppearance);
                                            ((xmuxwb)target).egshoz(xmuxwy.ktakwy, xmuxwy.ktajyy);
                                        }
                                    }
                                }
                            }
                        }
                        if (appearanceForm != null)
                        {
                            xmuxoh rectangle = xmuxxt.fdmcob(widget.egshoj(xmuxwy.ktakue));
                            xmuxvp content = aspgom(pageNumber);
                            content.hcwstu(xmuzql.dmgoay("", 57736));
                            content.hcwsrc(appearanceForm, rectangle.xkwdbr, rectangle.xkwdbq);
                            content.hcwstu(xmuzql.dmgoay("", 63699));
                        }
                    }
                    if (fieldsToFlatten.Count != 0)
                    {
                        xmuxwb page = nngdmq.fdmcoe(pageNumber);
                        xmuxvi annotations = page.egshoj(xmuxwy.ktakee);
                        if (annotations != null)
                        {
                            for (int j = xmuzqi.dmgoao(0); j < annotations.dqyycv; j += xmuzqi.dmgoao(1))
                            {
                                xmuxxd item = annotations[j];
                                if (!item.oqwugq())
                                {
                                    continue;
                                }
                                xmuxxd widgetReference = field.dnnhxd(i);
                                if (!widgetReference.oqwugq() || ((xmuxyv)item).metrjr != ((xmuxyv)widgetReference).metrjr)
                                {
                                    continue;
                                }
                                // After the widget reference is removed from the page, the walk
                                // climbs its parent chain. Each node is released and removed from
                                // its parent's kids, and the climb stops at the first parent that
                                // still has other kids. A node without a parent is removed from
                                // the form fields array.
                                annotations.gsucxu(j);
                                j -= xmuzqi.dmgoao(1);
                                xmuxyv current = (xmuxyv)widgetReference;
                                while (true)
                                {
                                    xmuxwb currentDictionary = (xmuxwb)xmuxxt.fdmcom(current);
                                    if (currentDictionary == null)
                                    {
                                        break;
                                    }
                                    xmuxyv parent = (xmuxyv)currentDictionary.egshoi(xmuxwy.ktaksi);
                                    xmuxxt.fdmcpc(current);
                                    if (parent == null)
                                    {
                                        for (int k = xmuzqi.dmgoao(0); k < formFields.dqyycv; k += xmuzqi.dmgoao(1))
                                        {
                                            xmuxxd formField = formFields[k];
                                            if (formField.oqwugq() && ((xmuxyv)formField).metrjr == current.metrjr)
                                            {
                                                formFields.gsucxu(k);
                                                k -= xmuzqi.dmgoao(1);
                                            }
                                        }
                                        break;
                                    }
                                    xmuxwb parentDictionary = (xmuxwb)xmuxxt.fdmcom(parent);
                                    if (parentDictionary != null)
                                    {
                                        xmuxvi kids = parentDictionary.egshoj(xmuxwy.ktakoo);
                                        if (kids != null)
                                        {
                                            for (int k = xmuzqi.dmgoao(0); k < kids.dqyycv; k += xmuzqi.dmgoao(1))
                                            {
                                                xmuxxd kid = kids[k];
                                                if (kid.oqwugq() && ((xmuxyv)kid).metrjr == current.metrjr)
                                                {
                                                    kids.gsucxu(k);
                                                    k -= xmuzqi.dmgoao(1);
                                                }
                                            }
                                            if (!kids.gsucxt())
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    current = parent;
                                }
                            }
                            if (annotations.gsucxt())
                            {
                                xmuxxt.fdmcpc(page.egshoi(xmuxwy.ktakee));
                                page.egshpb(xmuxwy.ktakee);
                            }
                        }
                    }
                }
            }
            // The sweep below runs only in flatten-all mode. It removes dictionaries whose ktakwy
            // is ktalai, and also entries that fail oqwugp without being skipped as references,
            // and then empties the form through aspgoi.
            if (annotationsAdded || fieldsToFlatten.Count != 0)
            {
                return;
            }
            for (int pageNumber = xmuzqi.dmgoao(1); pageNumber <= nngdmq.hrcqub; pageNumber += xmuzqi.dmgoao(1))
            {
                xmuxwb page = nngdmq.fdmcoe(pageNumber);
                xmuxvi annotations = page.egshoj(xmuxwy.ktakee);
                if (annotations == null)
                {
                    continue;
                }
                for (int i = xmuzqi.dmgoao(0); i < annotations.dqyycv; i += xmuzqi.dmgoao(1))
                {
                    xmuxxd item = annotations.gsucxr(i);
                    if (item is xmuxws && !item.oqwugq())
                    {
                        continue;
                    }
                    if (item.oqwugp() && !xmuxwy.ktalai.Equals(((xmuxwb)item).egshoi(xmuxwy.ktakwy)))
                    {
                        continue;
                    }
                    annotations.gsucxu(i);
                    i -= xmuzqi.dmgoao(1);
                }
                if (annotations.gsucxt())
                {
                    xmuxxt.fdmcpc(page.egshoi(xmuxwy.ktakee));
                    page.egshpb(xmuxwy.ktakee);
                }
            }
            aspgoi();
        }

        /// <summary>
        /// Returns null for a page number outside the document. Otherwise it returns the page's
        /// dbovdn overlay, created on first use, so repeated calls keep appending to the same
        /// content.
        /// </summary>
        internal xmuxvp aspgom(int pageNumber)
        {
            if (pageNumber < xmuzqi.dmgoao(1) || pageNumber > nngdmq.hrcqub)
            {
                return null;
            }
            xmuxyh.nmlhas overlay = aspgon(pageNumber);
            if (overlay.dbovdn == null)
            {
                overlay.dbovdn = new xmuxzg(this, overlay);
            }
            return overlay.dbovdn;
        }

        /// <summary>
        /// One nmlhas exists per page dictionary. It is created on the first request for either
        /// overlay.
        /// </summary>
        internal xmuxyh.nmlhas aspgon(int pageNumber)
        {
            xmuxwb page = nngdmq.fdmcoe(pageNumber);
            xmuxyh.nmlhas overlay = (xmuxyh.nmlhas)nngdod[page];
            if (overlay == null)
            {
                overlay = new xmuxyh.nmlhas(this, nngdmq, page);
                nngdod[page] = overlay;
            }
            return overlay;
        }

        /// <summary>
        /// Picks the reader for an object's document. A registered source uses the reader stored by
        /// aspgpd, or its own hrcque when it was registered without opening one. Any other document
        /// uses nngdrs's reader when nngdrs is set, and nngdne otherwise.
        /// </summary>
        internal override xmuxza wpngot(xmuxxt document)
        {
            if (nngdnl.ContainsKey(document))
            {
                xmuxza reader = (xmuxza)nngdoe[document];
                if (reader != null)
                {
                    return reader;
                }
                return document.hrcque;
            }
            if (nngdrs == null)
            {
                return nngdne;
            }
            return nngdrs.tcihia;
        }

        /// <summary>
        /// Same contract as aspgom, but it returns the page's dbovdr overlay, which aspgoc writes
        /// into the first of the page's two streams.
        /// </summary>
        internal xmuxvp aspgoo(int pageNumber)
        {
            if (pageNumber < xmuzqi.dmgoao(1) || pageNumber > nngdmq.hrcqub)
            {
                return null;
            }
            xmuxyh.nmlhas overlay = aspgon(pageNumber);
            if (overlay.dbovdr == null)
            {
                overlay.dbovdr = new xmuxzg(this, overlay);
            }
            return overlay.dbovdr;
        }

        /// <summary>
        /// Creates a blank page with a fixed five-name list of resources and the rotation taken
        /// from the size. The rotation is reduced modulo the value shown. A number past the last
        /// page appends under the last page's parent; any other number inserts the page in the
        /// existing page's slot, with numbers below the first clamped to the first page.
        /// </summary>
        internal void aspgop(int pageNumber, xmuxoh size)
        {
            xmuxoh box = new xmuxoh(size);
            int rotation = box.ttfjrf % xmuzqi.dmgoao(45);
            xmuxwb page = new xmuxwb(xmuxwy.ktakaj);
            xmuxwb resources = new xmuxwb();
            xmuxvi procSet = new xmuxvi();
            procSet.gsucxy((xmuxxd)xmuxwy.ktaksq);
            procSet.gsucxy((xmuxxd)xmuxwy.ktakxk);
            procSet.gsucxy((xmuxxd)xmuxwy.ktaknp);
            procSet.gsucxy((xmuxxd)xmuxwy.ktaknq);
            procSet.gsucxy((xmuxxd)xmuxwy.ktaknr);
            resources.egshoz(xmuxwy.ktakto, procSet);
            page.egshoz(xmuxwy.ktakuk, resources);
            page.egshoz(xmuxwy.ktakvc, new xmuxxb(rotation));
            page.egshoz(xmuxwy.ktakpx, new xmuxxv(box, rotation));
            xmuxyv pageReference = nngdmq.fdmcne(page);
            xmuxyv parent;
            xmuxwb parentDictionary;
            if (pageNumber > nngdmq.hrcqub)
            {
                parent = (xmuxyv)nngdmq.fdmcof(nngdmq.hrcqub).egshoi(xmuxwy.ktaksi);
                parent = new xmuxyv(nngdmq, parent.metrjr);
                parentDictionary = (xmuxwb)xmuxxt.fdmcom(parent);
                xmuxvi kids = (xmuxvi)xmuxxt.fdmcoo(parentDictionary.egshoi(xmuxwy.ktakoo), parentDictionary);
                kids.gsucxy((xmuxxd)pageReference);
                aspgnx(kids);
                nngdmq.wbebfb.rgfygr(pageNumber, pageReference);
            }
            else
            {
                if (pageNumber < xmuzqi.dmgoao(1))
                {
                    pageNumber = xmuzqi.dmgoao(1);
                }
                xmuxwb existingPage = nngdmq.fdmcoe(pageNumber);
                xmuxyv existingReference = nngdmq.fdmcog(pageNumber);
                nngdmq.fdmcpg(pageNumber);
                parent = (xmuxyv)existingPage.egshoi(xmuxwy.ktaksi);
                parent = new xmuxyv(nngdmq, parent.metrjr);
                parentDictionary = (xmuxwb)xmuxxt.fdmcom(parent);
                xmuxvi kids = (xmuxvi)xmuxxt.fdmcoo(parentDictionary.egshoi(xmuxwy.ktakoo), parentDictionary);
                int count = kids.dqyycv;
                int existingNumber = existingReference.metrjr;
                for (int i = xmuzqi.dmgoao(0); i < count; i += xmuzqi.dmgoao(1))
                {
                    xmuxyv kid = (xmuxyv)kids[i];
                    if (existingNumber == kid.metrjr)
                    {
                        // The two-argument gsucxy has to grow kids. When the existing page's
                        // reference is not among its parent's kids, nothing is inserted, and the
                        // unchanged length triggers the exception.
                        kids.gsucxy(i, (xmuxxd)pageReference);
                        break;
                    }
                }
                if (count == kids.dqyycv)
                {
                    throw new Exception(xmuzql.dmgoay("", 62689));
                }
                aspgnx(kids);
                nngdmq.wbebfb.rgfygr(pageNumber, pageReference);
                aspgog(pageNumber);
            }
            page.egshoz(xmuxwy.ktaksi, parent);
            // Every ancestor up the chain has its ktakhl count increased and is marked, so page
            // counts stay consistent along the path to the root.
            while (parentDictionary != null)
            {
                aspgnx(parentDictionary);
                xmuxxb pageCount = (xmuxxb)xmuxxt.fdmcop(parentDictionary.egshoi(xmuxwy.ktakhl));
                parentDictionary.egshoz(xmuxwy.ktakhl, new xmuxxb(pageCount.mwtyda + xmuzqi.dmgoao(1)));
                parentDictionary = parentDictionary.egshol(xmuxwy.ktaksi);
            }
        }

        internal bool aspgoq()
        {
            return nngdoa;
        }

        internal void aspgor(xmuybb value)
        {
            nngdmq.hrcqtt.egshoz(xmuxwy.ktakgv, value);
        }

        /// <summary>
        /// Queues a field for flattening and reports whether the name exists. Reading ubnlac first
        /// guarantees formManager is set before formManager.cfhovc is read. When cfhovg reports
        /// jxxmtf, the call throws instead.
        /// </summary>
        internal bool aspgos(string fieldName)
        {
            if (ubnlac.cfhovg.jxxmtf)
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 59337));
            }
            if (!formManager.cfhovc.ContainsKey(fieldName))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            fieldsToFlatten[fieldName] = null;
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Replaces a page's content with a page imported from source, copying the five boxes and
        /// the rotation. It must run before any overlay exists for this page, which the check
        /// enforces. The content length recorded afterwards makes aspgoc write the template outside
        /// the rotation transform.
        /// </summary>
        internal void aspgot(xmuxxt source, int sourcePage, int pageNumber)
        {
            xmuxwb page = nngdmq.fdmcoe(pageNumber);
            if (nngdod.ContainsKey(page))
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 60064));
            }
            xmuxwq template = unfuny(source, sourcePage);
            xmuxwb target = nngdmq.fdmcof(pageNumber);
            target.egshpb(xmuxwy.ktakuk);
            target.egshpb(xmuxwy.ktakhj);
            CopyPageBox(target, source, sourcePage, xmuxwy.ktakpx, xmuzql.dmgoay("", 58730));
            CopyPageBox(target, source, sourcePage, xmuxwy.ktakht, xmuzql.dmgoay("", 60333));
            CopyPageBox(target, source, sourcePage, xmuxwy.ktakym, xmuzql.dmgoay("", 63560));
            CopyPageBox(target, source, sourcePage, xmuxwy.ktakej, xmuzql.dmgoay("", 58639));
            CopyPageBox(target, source, sourcePage, xmuxwy.ktakfj, xmuzql.dmgoay("", 59227));
            target.egshoz(xmuxwy.ktakvc, new xmuxxb(source.fdmcoh(sourcePage)));
            aspgom(pageNumber).hcwsrc(template, xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1));
            xmuxyh.nmlhas overlay = (xmuxyh.nmlhas)nngdod[page];
            overlay.dbovdq = overlay.dbovdn.vsfxbc.hamdwh;
        }

        /// <summary>
        /// A negative value removes ktakjl from the page; any other value is stored as a number.
        /// Either way the page is marked.
        /// </summary>
        internal void aspgou(int value, int pageNumber)
        {
            xmuxwb page = nngdmq.fdmcoe(pageNumber);
            if (value < xmuzqi.dmgoao(0))
            {
                page.egshpb(xmuxwy.ktakjl);
            }
            else
            {
                page.egshoz(xmuxwy.ktakjl, new xmuxxb(value));
            }
            aspgnx(page);
        }

        /// <summary>
        /// Unlike MergeNamedEntries, this does not read the existing tree. A tree built only from
        /// the pending entries replaces the value under ktakoh.
        /// </summary>
        internal void aspgov()
        {
            Hashtable entries = nngdtj.gmrvjp();
            if (entries.Count == 0)
            {
                return;
            }
            xmuxwb catalog = nngdmq.hrcqtt;
            xmuxwb names = (xmuxwb)xmuxxt.fdmcoo(catalog.egshoi(xmuxwy.ktakqm), catalog);
            if (names == null)
            {
                names = new xmuxwb();
                catalog.egshoz(xmuxwy.ktakqm, names);
                aspgnx(catalog);
            }
            aspgnx(names);
            xmuxwb root = xmuxwz.ytiusx(entries, this);
            names.egshoz(xmuxwy.ktakoh, adcoce(root).aqrurj);
        }

        /// <summary>
        /// With no pending outline list this is a no-op. An empty list only removes the existing
        /// outlines, and a non-empty one replaces them through adcobg.
        /// </summary>
        internal void aspgow()
        {
            if (nngdso == null)
            {
                return;
            }
            aspgoh();
            if (nngdso.Count == 0)
            {
                return;
            }
            xmuxwb catalog = nngdmq.hrcqtt;
            bool hasExisting = catalog.egshoi(xmuxwy.ktakiq) != null;
            adcobg(catalog, hasExisting);
            aspgnx(catalog);
        }

        /// <summary>
        /// Accepts only the two keys nngdra and nngdqz. The page's action dictionary is created and
        /// linked on first use.
        /// </summary>
        internal void aspgox(xmuxwy key, xmuxvf value, int pageNumber)
        {
            if (!key.Equals(xmuxyr.nngdra) && !key.Equals(xmuxyr.nngdqz))
            {
                throw new xmuxwh(string.Format(xmuzql.dmgoay("", 58450), key));
            }
            xmuxwb page = nngdmq.fdmcoe(pageNumber);
            xmuxwb actions = (xmuxwb)xmuxxt.fdmcoo(page.egshoi(xmuxwy.ktakdi), page);
            if (actions == null)
            {
                actions = new xmuxwb();
                page.egshoz(xmuxwy.ktakdi, actions);
                aspgnx(page);
            }
            actions.egshoz(key, value);
            aspgnx(actions);
        }

        internal void aspgoz(xmuxyp value, int pageNumber)
        {
            xmuxwb page = nngdmq.fdmcoe(pageNumber);
            if (value == null)
            {
                page.egshpb(xmuxwy.ktakyg);
            }
            else
            {
                page.egshoz(xmuxwy.ktakyg, value.kwkkuo);
            }
            aspgnx(page);
        }

        /// <summary>
        /// Releases an item and, when the released item is a dictionary, every descendant found
        /// under ktakoo, depth first.
        /// </summary>
        internal void aspgpa(xmuxxd item)
        {
            xmuxxd released = xmuxxt.fdmcpc(item);
            if (released == null)
            {
                return;
            }
            if (!released.oqwugp())
            {
                return;
            }
            xmuxvi kids = (xmuxvi)xmuxxt.fdmcpc(((xmuxwb)released).egshoi(xmuxwy.ktakoo));
            if (kids == null)
            {
                return;
            }
            for (int i = xmuzqi.dmgoao(0); i < kids.dqyycv; i += xmuzqi.dmgoao(1))
            {
                aspgpa(kids[i]);
            }
        }

        /// <summary>
        /// Creates the form manager on first access, bound to this document and writer. Later reads
        /// return the same instance.
        /// </summary>
        internal xmuxtd ubnlac
        {
            get
            {
                if (formManager == null)
                {
                    formManager = new xmuxtd(nngdmq, this);
                }
                return formManager;
            }
        }

        internal bool ubnlad
        {
            get
            {
                return nngdtg.ydogvv > xmuzqi.dmgoao(1);
            }
        }

        internal bool ubnlae
        {
            set
            {
                flattenFields = value;
            }
        }

        internal bool ubnlaf
        {
            set
            {
                flattenAnnotations = value;
            }
        }

        internal bool ubnlag
        {
            get
            {
                return applyPageRotation;
            }
            set
            {
                applyPageRotation = value;
            }
        }

        public override void unfunw(xmuxvg annotation)
        {
            throw new Exception(xmuzql.dmgoay("", 63010));
        }

        /// <summary>
        /// Copies annotations listed in another document's ktakko dictionary onto the matching
        /// pages here. Only annotations whose ktakaj index is below this document's page count are
        /// copied. The source is registered without opening its reader, and a source that is
        /// already registered is skipped.
        /// </summary>
        public void aspgpb(xmuxug source)
        {
            if (nngdnl.ContainsKey(source))
            {
                return;
            }
            xmuxwb form = source.hrcqtt.egshol(xmuxwy.ktakko);
            if (form == null)
            {
                return;
            }
            xmuxvi annotations = form.egshoj(xmuxwy.ktakee);
            if (annotations == null || annotations.dqyycv == 0)
            {
                return;
            }
            aspgpd(source, xmuzqi.dmgoao(0) != 0);
            xmuxuq referenced = new xmuxuq();
            Hashtable popupsByParent = new Hashtable();
            ArrayList copied = new ArrayList();
            for (int i = xmuzqi.dmgoao(0); i < annotations.dqyycv; i += xmuzqi.dmgoao(1))
            {
                xmuxxd item = annotations[i];
                xmuxwb annotation = (xmuxwb)xmuxxt.fdmcom(item);
                xmuxxb pageIndex = annotation.egshoo(xmuxwy.ktakaj);
                if (pageIndex != null && pageIndex.mwtyda < nngdmq.hrcqub)
                {
                    aspgok(source, item, referenced);
                    copied.Add(item);
                    // For a reference annotation whose ktakqu value resolves to the matched type,
                    // the annotation is stored under its parent's text. The copy step below uses
                    // it to point that parent's ktakoc at the annotation.
                    if (item.bahymw == xmuzqi.dmgoao(15))
                    {
                        xmuxxd parent = xmuxxt.fdmcom(annotation.egshoi(xmuxwy.ktakqu));
                        if (parent != null && parent.bahymw == xmuzqi.dmgoao(4))
                        {
                            popupsByParent[parent.ToString()] = item;
                        }
                    }
                }
            }
            int[] numbers = referenced.mbgmpa();
            for (int i = xmuzqi.dmgoao(0); i < numbers.Length; i += xmuzqi.dmgoao(1))
            {
                int number = numbers[i];
                xmuxxd item = source.fdmcon(number);
                if (item.bahymw == xmuzqi.dmgoao(2))
                {
                    xmuxxd popup = xmuxxt.fdmcom(((xmuxwb)item).egshoi(xmuxwy.ktakoc));
                    if (popup != null && popup.bahymw == xmuzqi.dmgoao(4))
                    {
                        // The substituted dictionary is a shallow copy, so the source document's
                        // own object keeps its original ktakoc. Each object is written under the
                        // number wpngos assigns for the source.
                        xmuxxd replacement = (xmuxxd)popupsByParent[popup.ToString()];
                        if (replacement != null)
                        {
                            xmuxwb copy = new xmuxwb();
                            copy.egshox((xmuxwb)item);
                            copy.egshoz(xmuxwy.ktakoc, replacement);
                            item = copy;
                        }
                    }
                }
                adcoch(item, wpngos(source, number, xmuzqi.dmgoao(0)));
            }
            for (int i = xmuzqi.dmgoao(0); i < copied.Count; i += xmuzqi.dmgoao(1))
            {
                xmuxxd item = (xmuxxd)copied[i];
                xmuxxb pageIndex = ((xmuxwb)xmuxxt.fdmcom(item)).egshoo(xmuxwy.ktakaj);
                // The page lookup adds an offset to the stored ktakaj index before fetching the
                // page.
                xmuxwb page = nngdmq.fdmcoe(pageIndex.mwtyda + xmuzqi.dmgoao(1));
                xmuxvi pageAnnotations = (xmuxvi)xmuxxt.fdmcoo(page.egshoi(xmuxwy.ktakee), page);
                if (pageAnnotations == null)
                {
                    pageAnnotations = new xmuxvi();
                    page.egshoz(xmuxwy.ktakee, pageAnnotations);
                    aspgnx(page);
                }
                aspgnx(pageAnnotations);
                pageAnnotations.gsucxy(item);
            }
        }

        /// <summary>
        /// Only records the change. The values reach the file when aspgof sees infoChanged and
        /// calls fdmcpu.
        /// </summary>
        public override void yebyqy(xmuxwy key, xmuxxd value)
        {
            infoChanged = xmuzqi.dmgoao(1) != 0;
            documentInfo.yebyqy(key, value);
        }

        public override xmuxws wpngov(int pageNumber)
        {
            xmuxyv reference = nngdmq.fdmcog(pageNumber);
            if (reference == null)
            {
                throw new ArgumentException(string.Format(xmuzql.dmgoay("", 59163), pageNumber));
            }
            return reference;
        }

        /// <summary>
        /// Returns layers keyed by display name, loading them first when none are known. The name
        /// is bwkfry or the ktakqk entry. On a clash, a suffix counter is formatted with the
        /// original name and advanced until the result is free, so suffixes never pile up.
        /// </summary>
        public Hashtable aspgpc()
        {
            if (nngdrz.Count == 0)
            {
                ReadLayers();
            }
            Hashtable layers = new Hashtable();
            foreach (xmuxwt layer in nngdrz.Keys)
            {
                string name;
                if (layer.bwkfry == null)
                {
                    name = layer.egshoq(xmuxwy.ktakqk).ToString();
                }
                else
                {
                    name = layer.bwkfry;
                }
                if (layers.ContainsKey(name))
                {
                    int suffix = xmuzqi.dmgoao(3);
                    string uniqueName = string.Format(xmuzql.dmgoay("", 62920), name, suffix);
                    while (layers.ContainsKey(uniqueName))
                    {
                        suffix += xmuzqi.dmgoao(1);
                        uniqueName = string.Format(xmuzql.dmgoay("", 62920), name, suffix);
                    }
                    name = uniqueName;
                }
                layers[name] = layer;
            }
            return layers;
        }

        /// <summary>
        /// Registers a source document with an empty number map. Only when openSource is set is its
        /// reader opened and kept, for wpngot and for closing in aspgpe. Registering the same
        /// document again does nothing.
        /// </summary>
        public void aspgpd(xmuxxt document, bool openSource)
        {
            if (nngdnl.ContainsKey(document))
            {
                return;
            }
            nngdnl[document] = new xmuxuq();
            if (!openSource)
            {
                return;
            }
            xmuxza reader = document.hrcque;
            nngdoe[document] = reader;
            reader.ccmikx();
        }

        /// <summary>
        /// Sets or, for a null value, removes one of five allowed document-level actions. A null
        /// value with no existing action dictionary returns without creating one.
        /// </summary>
        public override void eccmir(xmuxwy key, xmuxvf value)
        {
            if (!key.Equals(xmuxyr.nngdqy)
                && !key.Equals(xmuxyr.nngdri)
                && !key.Equals(xmuxyr.nngdqx)
                && !key.Equals(xmuxyr.nngdrh)
                && !key.Equals(xmuxyr.nngdqw))
            {
                throw new xmuxwh(string.Format(xmuzql.dmgoay("", 59665), key));
            }
            xmuxwb actions = nngdmq.hrcqtt.egshol(xmuxwy.ktakdi);
            if (actions == null)
            {
                if (value == null)
                {
                    return;
                }
                actions = new xmuxwb();
                nngdmq.hrcqtt.egshoz(xmuxwy.ktakdi, actions);
            }
            aspgnx(actions);
            if (value == null)
            {
                actions.egshpb(key);
                return;
            }
            actions.egshoz(key, value);
        }

        public override void eccmit(xmuxvf value)
        {
            catalogSetting = value;
        }

        public override void eccmit(string value)
        {
            throw new InvalidOperationException(xmuzql.dmgoay("", 57663));
        }

        public override void tdemys(xmuxwy key, xmuxvf value)
        {
            throw new InvalidOperationException(xmuzql.dmgoay("", 60840));
        }

        /// <summary>
        /// Undoes aspgpd: the number map is dropped and any reader it opened is closed. Close
        /// errors are ignored.
        /// </summary>
        public void aspgpe(xmuxxt document)
        {
            if (!nngdnl.ContainsKey(document))
            {
                return;
            }
            nngdnl.Remove(document);
            xmuxza reader = (xmuxza)nngdoe[document];
            if (reader == null)
            {
                return;
            }
            nngdoe.Remove(document);
            try
            {
                reader.ccmiju();
            }
            catch
            {
            }
        }

        public override xmuxvp ubnlai
        {
            get
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 59990));
            }
        }

        public override xmuxvp ubnlaj
        {
            get
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 60049));
            }
        }

        public override int ubnlak
        {
            set
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 63453));
            }
        }

        /// <summary>
        /// Flags are ORed into signatureFlags rather than assigned, so repeated sets accumulate and
        /// no bit can be cleared through this setter.
        /// </summary>
        public override int yjhrgx
        {
            set
            {
                signatureFlags |= value;
            }
        }

        public override xmuxno ubnlam
        {
            set
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 58069));
            }
        }

        public override xmuxyp ubnlan
        {
            set
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 61258));
            }
        }

        public override int ubnlah
        {
            set
            {
                infoChanged = xmuzqi.dmgoao(1) != 0;
                documentInfo.ubnlah = value;
            }
        }

        /// <summary>
        /// Per-page overlay state: dbovdo is the page, dbovdn and dbovdr are the two lazily created
        /// overlays, dbovdp holds resources seeded from the page's own resources, and dbovdq is the
        /// byte offset aspgoc uses to split dbovdn around the rotation transform.
        /// </summary>
        internal class nmlhas
        {
            internal xmuxzg dbovdn;
            internal xmuxwb dbovdo;
            internal xmuxvc dbovdp;
            internal int dbovdq;
            internal xmuxzg dbovdr;

            internal nmlhas(xmuxyh writer, xmuxxt document, xmuxwb page)
            {
                dbovdo = page;
                dbovdp = new xmuxvc();
                xmuxwb resources = page.egshol(xmuxwy.ktakuk);
                dbovdp.elduav(resources, writer.resourceCounters);
            }
        }
    }
}
