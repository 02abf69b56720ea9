/*
 * Produces a modified copy of the document held by a wxeziq reader and writes it to an output
 * stream. The output is either a full rewrite with renumbered objects or, when append is set, the
 * original bytes followed by only the objects recorded as changed. Callers queue edits after
 * construction: per-page content through the oipfhi entries in koshvm, plus annotations, form
 * fields, layers, outlines and catalog actions. udablv then runs flattening, writes the pending
 * objects, metadata, the info dictionary and the trailer, and ends the instance. In append mode
 * each edit to an existing object has to be recorded with udabln or udablo, because only recorded
 * numbers below initialXrefSize are rewritten. Object numbers for other registered readers go
 * through udabmy and the per-reader maps in koshuu.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extends wxezjo with stamping state bound to one reader. The constructor must come first and
    /// udablv last; udablv sets koshvk, so a second call does nothing.
    /// </summary>
    internal sealed class wxezje : wxezjo
    {
        /// <summary>
        /// When true, udablu writes a rotation-dependent prefix into stamped content and udabls
        /// places over content after it; read and written through wcjwdl.
        /// </summary>
        private bool rotateContents;

        /// <summary>
        /// Created on first use by the wcjwdh getter. udablv inspects its gdcthm, and udablw and
        /// udabmb walk its gdcthi entries.
        /// </summary>
        private wxezea formFields;

        /// <summary>
        /// Set by udablp when a form field annotation is added. In udabmb it limits flattening to
        /// an explicit name list and skips the final sweep that removes the remaining widgets and
        /// form.
        /// </summary>
        private bool fieldsAdded;

        /// <summary>
        /// Used as a set: keys are templates gathered from added fields and values are null. udablr
        /// merges each key's xprwvm into the form resources at close.
        /// </summary>
        private Hashtable fieldTemplates = new Hashtable();

        /// <summary>
        /// Set through wcjwdj. When true, udablv calls udabmb and skips the
        /// formFields.gdcthm.drqsmh step.
        /// </summary>
        private bool flatten;

        /// <summary>
        /// Set through wcjwdk; when true, udablv runs FlattenFreeTextAnnotations.
        /// </summary>
        private bool flattenFreeText;

        /// <summary>
        /// Object count of the reader at construction time. In append mode, numbers below it keep
        /// their identity and are rewritten only when marked; numbers from it up to the reader's
        /// current count are treated as new objects.
        /// </summary>
        private int initialXrefSize;

        /// <summary>
        /// Created only in append mode and filled by udabln and udablo. udablv rewrites exactly the
        /// numbers it holds, apart from the info object and numbers at or above initialXrefSize.
        /// </summary>
        private wxezfn markedObjects;

        /// <summary>
        /// A one-element array shared by every oipfhi this instance creates and handed to ykuduk,
        /// so all pages work on the same slot.
        /// </summary>
        private int[] namePointer = new int[1];

        /// <summary>
        /// Stored by wltprt(wxezgc) and written into the catalog under hkruiv during udablv.
        /// </summary>
        private wxezgc catalogAction;

        /// <summary>
        /// Field names to flatten, stored as keys with null values. When it is empty and no field
        /// was added, udabmb flattens every field and then removes all widgets and the form.
        /// </summary>
        private Hashtable partialFlattening = new Hashtable();

        /// <summary>
        /// Accumulated with bitwise OR by the wcjwdq setter. It is written into the form dictionary
        /// only when nonzero and a form exists.
        /// </summary>
        private int sigFlags;

        /// <summary>
        /// Set by wluifl and the wcjwdm setter so that udablv pushes viewerPreferences to the
        /// reader once.
        /// </summary>
        private bool preferencesChanged;

        private wxezkr viewerPreferences;

        /// <summary>
        /// Append flag from the constructor. It selects incremental output, enables object marking,
        /// and makes the flattening methods throw.
        /// </summary>
        protected internal bool koshvj;

        /// <summary>
        /// Close guard: udablv returns at once when it is already true and sets it partway through
        /// its own run.
        /// </summary>
        internal bool koshvk;

        /// <summary>
        /// File source of the reader. The constructor reads it fully in append mode, and udablv
        /// opens it while objects are copied out.
        /// </summary>
        internal wxezjx koshun;

        /// <summary>
        /// Number map for koshtz objects when not appending. A zero entry means no number has been
        /// assigned yet; udabmy then allocates one with blrxwy.
        /// </summary>
        internal wxezfn koshvl = new wxezfn();

        /// <summary>
        /// Per-page stamp state keyed by the page dictionary from koshtz.hdkmit. Entries are
        /// created by udabmd and consumed by udabls.
        /// </summary>
        internal Hashtable koshvm = new Hashtable();

        internal wxeziq koshtz;

        /// <summary>
        /// Files opened by udabmt with openFile set, keyed by reader. udabmz returns them and
        /// udabmu closes them.
        /// </summary>
        internal Hashtable koshvn = new Hashtable();

        /// <summary>
        /// Registered extra readers, each mapped to its own number map. Having a key is what
        /// udabmt, udabmr, udabmz and udabmu test.
        /// </summary>
        internal Hashtable koshuu = new Hashtable();

        /// <summary>
        /// Binds the stamper to the reader, checks the reader's state and either copies the source
        /// bytes or picks the output version. It then seeds numbering from the reader's object
        /// count.
        /// </summary>
        internal wxezje(wxeziq reader, Stream output, char pdfVersion, bool append)
          : base(new wxezgz(), output)
        {
            // The reader must report jgnsnr; otherwise construction fails with wxezec.
            if (!reader.jgnsnr)
            {
                throw new wxezec("PdfReader not opened with owner password");
            }
            // jgnsnz is set to true just below, so a reader can back only one stamper; a second
            // construction with the same reader throws wxeyxx here.
            if (reader.jgnsnz)
            {
                throw new wxeyxx("Append mode requires a document without errors");
            }
            reader.jgnsnz = true;
            koshvj = append;
            koshun = reader.jgnsny;
            koshtz = reader;
            // Append mode copies the source file to the output unchanged so that later objects are
            // added after it.
            if (append)
            {
                // Append mode refuses readers for which hdkmjq is true, before any bytes are
                // written.
                if (reader.hdkmjq())
                {
                    throw new wxeyxx("Append mode does not support encrypted documents");
                }
                // When hdkmjm holds, koshyz is rebuilt from the reader's jgnsnj so that later
                // writes use it.
                if (reader.hdkmjm())
                {
                    koshyz = new wxezhc(reader.jgnsnj);
                }
                kosiaf.giaemc(true);
                koshun.vvwjli();
                // Copies the whole source in 8190-byte chunks until vvwjkk returns zero or less,
                // then closes the source with vvwjkf.
                byte[] buffer = new byte[8190];
                int read;
                while ((read = koshun.vvwjkk(buffer)) > 0)
                {
                    koshtq.Write(buffer, 0, read);
                }
                koshun.vvwjkf();
                kosiag = reader.jgnsnt;
                reader.jgnsnm = true;
            }
            else
            {
                // A pdfVersion of zero keeps the reader's own version, jgnsnw; any other value
                // overrides it. This happens only when not appending, since appended output keeps
                // the source header.
                if (pdfVersion == 0)
                {
                    yyxtmz = reader.jgnsnw;
                }
                else
                {
                    yyxtmz = pdfVersion;
                }
            }
            yjquno();
            kosias.djjyrn(this);
            if (append)
            {
                // Starts kosiap at the reader's object count so that objects added later do not
                // reuse existing numbers.
                kosiap.lbiiiw = reader.jgnsob;
                markedObjects = new wxezfn();
                // hdkmjp turns koshzs on and hdkmjn turns it off; if both hold, the second test
                // wins. udablv later uses koshzs to choose how the output ends.
                if (reader.hdkmjp())
                {
                    koshzs = true;
                }
                if (reader.hdkmjn())
                {
                    koshzs = false;
                }
            }
            // Set in both modes, but only append mode compares numbers against it.
            initialXrefSize = reader.jgnsob;
        }

        /// <summary>
        /// Merges the entries that kosias.djjyrt reports into the existing tree under the hkruaz
        /// key of the catalog's hkruhq dictionary, then rebuilds that tree as one new object.
        /// Clashing names are renamed by appending counters: if both "a" and "a_1" exist, a new "a"
        /// becomes "a_1" on the first pass and then "a_1_2" on the second.
        /// </summary>
        private void AddNameTreeEntries()
        {
            Hashtable entries = kosias.djjyrt();
            if (entries.Count == 0)
            {
                return;
            }
            wxezgy catalog = koshtz.jgnsnn;
            wxezgy names = (wxezgy)wxeziq.hdkmjd(catalog.vurwod(wxezhv.hkruhq), catalog);
            // Creates the missing hkruhq dictionary and marks the catalog, because the catalog
            // gains a new entry.
            if (names == null)
            {
                names = new wxezgy();
                catalog.vurwou(wxezhv.hkruhq, names);
                udabln(catalog);
            }
            // Marked even when it already existed, because its hkruaz entry is replaced below.
            udabln(names);
            // Existing tree entries are read into a flat table, so new and old names share one
            // lookup for the collision check.
            Hashtable existing = wxezhw.rhnyph((wxezgy)wxeziq.hdkmje(names.vurwod(wxezhv.hkruaz)));
            foreach (DictionaryEntry entry in entries)
            {
                string name = (string)entry.Key;
                int counter = 0;
                string uniqueName = name;
                while (existing.ContainsKey(uniqueName))
                {
                    counter++;
                    uniqueName += string.Format("_{0}", counter);
                }
                existing[uniqueName] = entry.Value;
            }
            // The merged table is turned back into a tree, added through jvcdfk, and the resulting
            // ehhqjr replaces the old entry.
            wxezgy tree = wxezhw.rhnypi(existing, this);
            names.vurwou(wxezhv.hkruaz, jvcdfk(tree).ehhqjr);
        }

        /// <summary>
        /// Walks one level of a layer order array and builds the parent and child links among
        /// wxezhq layers. A reference item looks up its layer by the reference's string form in
        /// layers. It is flagged with lfuiiz, registered with jvcdfb and attached to parent. An
        /// array that directly follows a reference holds that layer's children and is consumed by
        /// the recursive call.
        /// </summary>
        private void AddLayerOrder(wxezhq parent, wxezgf order, Hashtable layers)
        {
            for (int i = 0; i < order.vqexza; i++)
            {
                wxezia item = order[i];
                if (item.neugio())
                {
                    wxezhq layer = (wxezhq)layers[item.ToString()];
                    layer.lfuiiz = true;
                    jvcdfb(layer);
                    if (parent != null)
                    {
                        parent.clfyxk(layer);
                    }
                    // Looks one item ahead: when the next item is an array, i is advanced past it
                    // so that it is not also handled by the array branch below.
                    if (order.vqexza > i + 1 && order[i + 1].neugil())
                    {
                        i++;
                        AddLayerOrder(layer, (wxezgf)order[i], layers);
                    }
                }
                else if (item.neugil())
                {
                    wxezgf subOrder = (wxezgf)item;
                    // An empty nested array ends processing of the whole current level, not just
                    // this item.
                    if (subOrder.ygtypu())
                    {
                        return;
                    }
                    wxezia first = subOrder[0];
                    // A nested array whose first element is the neugit kind names a new layer that
                    // exists only in the order. The whole array, including that first element, is
                    // copied and recursed into; the first element matches neither branch there and
                    // is skipped.
                    if (first.neugit())
                    {
                        wxezhq layer = new wxezhq(first.ToString());
                        layer.lfuiiz = true;
                        jvcdfb(layer);
                        if (parent != null)
                        {
                            parent.clfyxk(layer);
                        }
                        wxezgf copy = new wxezgf();
                        wxeywq iterator = subOrder.ygtypt();
                        while (iterator.otsfaz())
                        {
                            copy.ygtypz((wxezia)iterator.otsfba());
                        }
                        AddLayerOrder(layer, copy, layers);
                    }
                    else
                    {
                        // When the first element is itself an array, only that element is recursed
                        // into, under the current parent.
                        AddLayerOrder(parent, (wxezgf)first, layers);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the normal appearance of every annotation whose hkruoc is hkruda into that page's
        /// over content, then removes all such annotations from the page. The flattened appearance
        /// stays visible while the annotation entries disappear.
        /// </summary>
        private void FlattenFreeTextAnnotations()
        {
            if (koshvj)
            {
                throw new ArgumentException("modifyContent only works with appendMode=true");
            }
            // Page numbers run from 1 to jgnsnv inclusive.
            for (int pageNumber = 1; pageNumber <= koshtz.jgnsnv; pageNumber++)
            {
                wxezgy page = koshtz.hdkmit(pageNumber);
                wxezgf annotations = page.vurwoe(wxezhv.hkrtvi);
                if (annotations == null)
                {
                    continue;
                }
                for (int i = 0; i < annotations.vqexza; i++)
                {
                    wxezia item = annotations.ygtyps(i);
                    // A wxezhp entry for which neugio is false is skipped; every other entry is
                    // cast to a dictionary.
                    if (item is wxezhp && !item.neugio())
                    {
                        continue;
                    }
                    wxezgy annotation = (wxezgy)item;
                    if (!wxezhv.hkruda.Equals(annotation.vurwod(wxezhv.hkruoc)))
                    {
                        continue;
                    }
                    wxezhy flagsValue = annotation.vurwoj(wxezhv.hkrubo);
                    int flags = flagsValue != null ? flagsValue.cxkjed : 0;
                    // The annotation is drawn only if its flags share a bit with wxfbbf.ohecwr(2)
                    // and none with wxfbbf.ohecwr(6); a missing flags entry counts as 0 and is
                    // skipped.
                    if ((flags & wxfbbf.ohecwr(2)) == 0 || (flags & wxfbbf.ohecwr(6)) != 0)
                    {
                        continue;
                    }
                    wxezia appearance = annotation.vurwod(wxezhv.hkrtvk);
                    if (appearance == null)
                    {
                        continue;
                    }
                    // The appearance entry can be stored inline or as a wxezhp; the latter is
                    // resolved through hdkmjb.
                    wxezgy appearanceDictionary = appearance is wxezhp ? (wxezgy)wxeziq.hdkmjb(appearance) : (wxezgy)appearance;
                    wxezia normal = appearanceDictionary.vurwod(wxezhv.hkruhi);
                    wxezge template = null;
                    if (normal != null)
                    {
                        // Three appearance shapes are handled. A wxezhp with neugio false is used
                        // as the template directly. A stream gets hkruoc set to hkrtqc before it
                        // is wrapped. A dictionary is indexed by the state name from hkrtvo.
                        wxezia normalObject = wxeziq.hdkmjb(normal);
                        if (normal is wxezhp && !normal.neugio())
                        {
                            template = new wxezge((wxezhp)normal);
                        }
                        else if (normalObject is wxezjf)
                        {
                            ((wxezgy)normalObject).vurwou(wxezhv.hkruoc, wxezhv.hkrtqc);
                            template = new wxezge((wxezhp)normal);
                        }
                        else if (normalObject.neugin())
                        {
                            wxezhv state = appearanceDictionary.vurwoi(wxezhv.hkrtvo);
                            if (state != null)
                            {
                                // The state entry is cast to wxezhp; when it is a reference, its
                                // target is also given hkruoc set to hkrtqc.
                                wxezhp stateReference = (wxezhp)((wxezgy)normalObject).vurwod(state);
                                if (stateReference != null)
                                {
                                    template = new wxezge(stateReference);
                                    if (stateReference.neugio())
                                    {
                                        normalObject = wxeziq.hdkmjb(stateReference);
                                        ((wxezgy)normalObject).vurwou(wxezhv.hkruoc, wxezhv.hkrtqc);
                                    }
                                }
                            }
                        }
                    }
                    // The template is placed at the rectangle's pqlxos and pqlxor values between
                    // "q " and " Q", so graphics state changes inside it do not leak into later
                    // content.
                    if (template != null)
                    {
                        wxeyze rectangle = wxeziq.hdkmiq(annotation.vurwoe(wxezhv.hkruli));
                        wxezgm content = udabmc(pageNumber);
                        content.kfbokd("q ");
                        content.kfbohl(template, rectangle.pqlxos, rectangle.pqlxor);
                        content.kfbokd(" Q");
                    }
                }
                // This pass removes every hkruda annotation, including those skipped above for
                // their flags or missing appearance. k is stepped back after each removal so that
                // the element shifted into slot k is still checked.
                for (int k = 0; k < annotations.vqexza; k++)
                {
                    wxezgy annotation = annotations.ygtypm(k);
                    if (annotation != null && wxezhv.hkruda.Equals(annotation.vurwod(wxezhv.hkruoc)))
                    {
                        annotations.ygtypv(k);
                        k--;
                    }
                }
                // An emptied annotation array is passed to hdkmjr and the page entry is deleted
                // rather than left empty.
                if (annotations.ygtypu())
                {
                    wxeziq.hdkmjr(page.vurwod(wxezhv.hkrtvi));
                    page.vurwow(wxezhv.hkrtvi);
                }
            }
        }

        /// <summary>
        /// Copies the box that reader.hdkmif reports under boxName for the given page into target
        /// as a wxezis. When there is no such box, the key is removed so that no stale value
        /// remains.
        /// </summary>
        private static void MoveRectangle(wxezgy target, wxeziq reader, int pageNumber, wxezhv key, string boxName)
        {
            wxeyze box = reader.hdkmif(pageNumber, boxName);
            if (box == null)
            {
                target.vurwow(key);
                return;
            }
            target.vurwou(key, new wxezis(box));
        }

        /// <summary>
        /// Walks a chain of sibling nodes through hkruhw. For each node it recurses into the chain
        /// under hkruca first, then passes the hkrtzs and hkrtul entries and the node reference
        /// itself to hdkmjr. Recursion depth equals the nesting depth of the tree.
        /// </summary>
        private void DeleteOutlineTree(wxezjs outline)
        {
            while (outline != null)
            {
                // The node is read through hdkmje before its entries go to hdkmjr, so the
                // next-sibling link taken at the end of the loop is still available.
                wxezgy item = (wxezgy)wxeziq.hdkmje(outline);
                wxezjs first = (wxezjs)item.vurwod(wxezhv.hkruca);
                if (first != null)
                {
                    DeleteOutlineTree(first);
                }
                wxeziq.hdkmjr(item.vurwod(wxezhv.hkrtzs));
                wxeziq.hdkmjr(item.vurwod(wxezhv.hkrtul));
                wxeziq.hdkmjr(outline);
                outline = (wxezjs)item.vurwod(wxezhv.hkruhw);
            }
        }

        /// <summary>
        /// Builds koshzi from the catalog's hkruin dictionary, and only when koshzi is still empty.
        /// Each reference in hkruil becomes a wxezhq that keeps the reference in tadfbv and copies
        /// the referenced dictionary. Entries listed under hkruip get lfuiiy cleared, and the
        /// hkruiy order array sets up the hierarchy through AddLayerOrder.
        /// </summary>
        private void ReadOptionalContent()
        {
            if (koshzi.Count != 0)
            {
                return;
            }
            wxezgy properties = koshtz.jgnsnn.vurwog(wxezhv.hkruin);
            if (properties == null)
            {
                return;
            }
            wxezgf groups = properties.vurwoe(wxezhv.hkruil);
            Hashtable layers = new Hashtable();
            wxeywq iterator = groups.ygtypt();
            while (iterator.otsfaz())
            {
                wxezhp reference = (wxezhp)iterator.otsfba();
                wxezhq layer = new wxezhq((string)null);
                layer.tadfbv = reference;
                // lfuiiz starts false here; AddLayerOrder sets it only for layers that appear in
                // the order array.
                layer.lfuiiz = false;
                layer.vurwos((wxezgy)wxeziq.hdkmjb(reference));
                // Keyed by the reference's string form, which is how the hkruip and order lookups
                // find the same layer.
                layers[reference.ToString()] = layer;
            }
            wxezgy defaults = properties.vurwog(wxezhv.hkrtzc);
            wxezgf off = defaults.vurwoe(wxezhv.hkruip);
            if (off != null)
            {
                wxeywq offIterator = off.ygtypt();
                while (offIterator.otsfaz())
                {
                    wxezhp reference = (wxezhp)offIterator.otsfba();
                    wxezhq layer = (wxezhq)layers[reference.ToString()];
                    layer.lfuiiy = false;
                }
            }
            wxezgf order = defaults.vurwoe(wxezhv.hkruiy);
            if (order != null)
            {
                AddLayerOrder(null, order, layers);
            }
            foreach (object layer in layers.Values)
            {
                // Layers are kept as keys of koshzi with null values.
                koshzi[layer] = null;
            }
            koshzz = defaults.vurwoe(wxezhv.hkrule);
            koshzy = defaults.vurwoe(wxezhv.hkrugn);
            // koshzy falls back to an empty array, so later code can rely on it; koshzz keeps
            // whatever hkrule held, null included.
            if (koshzy == null)
            {
                koshzy = new wxezgf();
            }
        }

        /// <summary>
        /// Maps a source object number to its output number. The per-reader map from koshuu is
        /// consulted first, then koshzb. In append mode a koshtz number below initialXrefSize maps
        /// to itself. Otherwise the koshvl map is used. In both maps a stored 0 means unassigned:
        /// the first request for, say, object 7 takes blrxwy, and later requests for 7 return the
        /// same number.
        /// </summary>
        protected internal override int udabmy(wxeziq reader, int number, int generation)
        {
            wxezfn map = (wxezfn)koshuu[reader];
            if (map != null)
            {
                int mapped = map[number];
                if (mapped == 0)
                {
                    mapped = blrxwy;
                    map[number] = mapped;
                }
                return mapped;
            }
            // generation only matters on the koshzb path; the map lookups ignore it.
            if (koshzb != null)
            {
                return koshzb.nnqpyx(number, generation);
            }
            // Numbers below initialXrefSize keep their identity in append mode because the
            // original bytes, including those objects, are already in the output.
            if (koshvj && number < initialXrefSize)
            {
                return number;
            }
            int newNumber = koshvl[number];
            if (newNumber == 0)
            {
                newNumber = blrxwy;
                koshvl[number] = newNumber;
            }
            return newNumber;
        }

        /// <summary>
        /// Records that an existing object must be rewritten in append mode; outside append mode it
        /// does nothing. An item whose myivhz equals wxfbbf.ohecwr(17) is treated as the wxezjs
        /// itself; any other item is recorded through its myivhx. Direct objects with no myivhx
        /// record nothing, which is why callers mark the indirect object that holds them.
        /// </summary>
        protected internal void udabln(wxezia item)
        {
            if (!koshvj || item == null)
            {
                return;
            }
            wxezjs reference;
            if (item.myivhz == wxfbbf.ohecwr(17))
            {
                reference = (wxezjs)item;
            }
            else
            {
                reference = item.myivhx;
            }
            if (reference != null)
            {
                markedObjects[reference.alyiei] = 1;
            }
        }

        /// <summary>
        /// Number-based form of udabln, effective only in append mode.
        /// </summary>
        protected internal void udablo(int number)
        {
            if (koshvj)
            {
                markedObjects[number] = 1;
            }
        }

        /// <summary>
        /// Adds an annotation, or a whole field tree, to a page. A field is processed only at its
        /// top level (qudksf null), and udablz then collects it and all its descendants. Each
        /// collected item may move to the page given by xvcdnk, may contribute templates, and is
        /// registered in the form when it is top-level. Widgets are appended to the page's
        /// annotation array with the rectangle adjusted for rotation. Items for which ovsmkj is
        /// false are passed to ovsmkk and written with jvcdfm.
        /// </summary>
        internal void udablp(wxezgd annotation, wxezgy page)
        {
            ArrayList allAnnotations = new ArrayList();
            if (annotation.ovsmkb())
            {
                fieldsAdded = true;
                // Reading wcjwdh forces creation of formFields before any field is handled.
                _ = wcjwdh;
                wxezhh field = (wxezhh)annotation;
                // Child fields return without doing anything; they are handled when their
                // top-level ancestor is added.
                if (field.qudksf != null)
                {
                    return;
                }
                udablz(field, allAnnotations);
            }
            else
            {
                allAnnotations.Add(annotation);
            }
            for (int i = 0; i < allAnnotations.Count; i++)
            {
                annotation = (wxezgd)allAnnotations[i];
                // xvcdnk overrides the page for this item and for the items that follow it in the
                // list.
                if (annotation.xvcdnk > 0)
                {
                    page = koshtz.hdkmit(annotation.xvcdnk);
                }
                if (annotation.ovsmkb())
                {
                    if (!annotation.ovsmkj())
                    {
                        Hashtable templates = annotation.xvcdnn;
                        if (templates != null)
                        {
                            foreach (object key in templates.Keys)
                            {
                                fieldTemplates[key] = null;
                            }
                        }
                    }
                    wxezhh field = (wxezhh)annotation;
                    if (field.qudksf == null)
                    {
                        // Only top-level fields go into the form's field array; their kids are
                        // reached through the tree.
                        udablq(field.xvcdmx);
                    }
                }
                if (annotation.ovsmka())
                {
                    wxezia existing = wxeziq.hdkmjd(page.vurwod(wxezhv.hkrtvi), page);
                    wxezgf annotations = null;
                    // A missing entry, or one that is not an array, is replaced by a new array,
                    // and the page is marked because its entry changes.
                    if (existing == null || !existing.neugil())
                    {
                        annotations = new wxezgf();
                        page.vurwou(wxezhv.hkrtvi, annotations);
                        udabln(page);
                    }
                    else
                    {
                        annotations = (wxezgf)existing;
                    }
                    annotations.ygtypz(annotation.xvcdmx);
                    udabln(annotations);
                    if (!annotation.ovsmkj())
                    {
                        wxezis rectangle = (wxezis)annotation.vurwod(wxezhv.hkruli);
                        // The rectangle is remapped only when sixeeh holds for at least one of its
                        // four values against wxfbbf.ohecwt(1). The remap swaps and mirrors
                        // coordinates against the page size for three specific rotations, using
                        // the rotation from hdkmhr and the size from hdkmja. With pqlxou = 600,
                        // ysbhkz = 70 and ysbhlf = 20, the first rotation case gives new first and
                        // third values of 530 and 580.
                        if (rectangle != null && (wxeyws.sixeeh(rectangle.ysbhlb, wxfbbf.ohecwt(1)) || wxeyws.sixeeh(rectangle.ysbhld, wxfbbf.ohecwt(1)) || wxeyws.sixeeh(rectangle.ysbhlf, wxfbbf.ohecwt(1)) || wxeyws.sixeeh(rectangle.ysbhkz, wxfbbf.ohecwt(1))))
                        {
                            int rotation = koshtz.hdkmhr(page);
                            wxeyze pageSize = koshtz.hdkmja(page);
                            if (rotation == wxfbbf.ohecwr(55))
                            {
                                annotation.vurwou(wxezhv.hkruli, new wxezis(pageSize.pqlxou - rectangle.ysbhkz, rectangle.ysbhlb, pageSize.pqlxou - rectangle.ysbhlf, rectangle.ysbhld));
                            }
                            else if (rotation == wxfbbf.ohecwr(71))
                            {
                                annotation.vurwou(wxezhv.hkruli, new wxezis(pageSize.pqlxot - rectangle.ysbhlb, pageSize.pqlxou - rectangle.ysbhkz, pageSize.pqlxot - rectangle.ysbhld, pageSize.pqlxou - rectangle.ysbhlf));
                            }
                            else if (rotation == wxfbbf.ohecwr(70))
                            {
                                annotation.vurwou(wxezhv.hkruli, new wxezis(rectangle.ysbhkz, pageSize.pqlxot - rectangle.ysbhlb, rectangle.ysbhlf, pageSize.pqlxot - rectangle.ysbhld));
                            }
                        }
                    }
                }
                if (!annotation.ovsmkj())
                {
                    annotation.ovsmkk();
                    jvcdfm(annotation, annotation.xvcdmx);
                }
            }
        }

        /// <summary>
        /// Records the page number on the annotation's xvcdnj and delegates to udablp with that
        /// page's dictionary.
        /// </summary>
        internal override void udabmw(wxezgd annotation, int pageNumber)
        {
            annotation.xvcdnj = pageNumber;
            udablp(annotation, koshtz.hdkmit(pageNumber));
        }

        /// <summary>
        /// The overload without a page number is refused because this stamper needs a target page.
        /// </summary>
        public override void udabmw(wxezgd annotation)
        {
            throw new Exception("Use the overload that takes a page number.");
        }

        /// <summary>
        /// Adds a field reference to the form's field array. The form dictionary and the array are
        /// created when missing, and the hkrtzd entry is set only when absent, so an existing value
        /// is kept. Each container that changes is marked for append mode.
        /// </summary>
        internal void udablq(wxezhp field)
        {
            wxezgy catalog = koshtz.jgnsnn;
            wxezgy acroForm = (wxezgy)wxeziq.hdkmjd(catalog.vurwod(wxezhv.hkrtup), catalog);
            if (acroForm == null)
            {
                acroForm = new wxezgy();
                catalog.vurwou(wxezhv.hkrtup, acroForm);
                udabln(catalog);
            }
            wxezgf fields = (wxezgf)wxeziq.hdkmjd(acroForm.vurwod(wxezhv.hkrubv), acroForm);
            if (fields == null)
            {
                fields = new wxezgf();
                acroForm.vurwou(wxezhv.hkrubv, fields);
                udabln(acroForm);
            }
            if (!acroForm.vurwoc(wxezhv.hkrtzd))
            {
                acroForm.vurwou(wxezhv.hkrtzd, new wxezjg("LI210"));
                udabln(acroForm);
            }
            fields.ygtypz(field);
            udabln(fields);
        }

        /// <summary>
        /// Called at close. It merges the templates collected in fieldTemplates into the form's
        /// hkruak resources and ensures two font entries, hkrueb and hkrush, exist under hkrtrl.
        /// Each missing font is built as a new dictionary and added through jvcdfk. With no
        /// collected templates it does nothing, so the form is left untouched.
        /// </summary>
        internal void udablr()
        {
            if (fieldTemplates.Count == 0)
            {
                return;
            }
            wxezgy catalog = koshtz.jgnsnn;
            wxezgy acroForm = (wxezgy)wxeziq.hdkmjd(catalog.vurwod(wxezhv.hkrtup), catalog);
            if (acroForm == null)
            {
                acroForm = new wxezgy();
                catalog.vurwou(wxezhv.hkrtup, acroForm);
                udabln(catalog);
            }
            wxezgy resources = (wxezgy)wxeziq.hdkmjd(acroForm.vurwod(wxezhv.hkruak), acroForm);
            if (resources == null)
            {
                resources = new wxezgy();
                acroForm.vurwou(wxezhv.hkruak, resources);
                udabln(acroForm);
            }
            // Marked before anything is merged in, since both oqnbry and the font additions change
            // this dictionary or its contents.
            udabln(resources);
            foreach (wxezjk template in fieldTemplates.Keys)
            {
                wxezhh.oqnbry(resources, (wxezgy)template.xprwvm, this);
            }
            wxezgy fonts = resources.vurwog(wxezhv.hkrtrl);
            if (fonts == null)
            {
                fonts = new wxezgy();
                resources.vurwou(wxezhv.hkrtrl, fonts);
            }
            if (!fonts.vurwoc(wxezhv.hkrueb))
            {
                wxezgy font = new wxezgy(wxezhv.hkrtrl);
                font.vurwou(wxezhv.hkrtvz, wxezhv.hkruec);
                font.vurwou(wxezhv.hkruho, wxezhv.hkrueb);
                font.vurwou(wxezhv.hkrubc, wxezhv.hkrurq);
                font.vurwou(wxezhv.hkruoc, wxezhv.hkruqa);
                fonts.vurwou(wxezhv.hkrueb, jvcdfk(font).ehhqjr);
            }
            if (!fonts.vurwoc(wxezhv.hkrush))
            {
                wxezgy font = new wxezgy(wxezhv.hkrtrl);
                font.vurwou(wxezhv.hkrtvz, wxezhv.hkrusi);
                font.vurwou(wxezhv.hkruho, wxezhv.hkrush);
                font.vurwou(wxezhv.hkruoc, wxezhv.hkruqa);
                fonts.vurwou(wxezhv.hkrush, jvcdfk(font).ehhqjr);
            }
            // Sets hkrtzd only if no value is present, as udablq does.
            if (acroForm.vurwod(wxezhv.hkrtzd) == null)
            {
                acroForm.vurwou(wxezhv.hkrtzd, new wxezjg("LI210"));
                udabln(acroForm);
            }
        }

        /// <summary>
        /// Turns the queued per-page stamp content into content streams. Each page's content entry
        /// becomes an array. A missing entry gets a new array, an array is reused, and a single
        /// stream is wrapped as the array's only element. Any other value is replaced by an empty
        /// array. Under content goes into a first stream added with ygtyqa, and over content into a
        /// second stream added with ygtypz. Then the page resources are replaced by the stamp's
        /// resource holder.
        /// </summary>
        internal void udabls()
        {
            foreach (oipfhi stamp in koshvm.Values)
            {
                wxezgy page = stamp.phyeam;
                udabln(page);
                wxezia contents = wxeziq.hdkmjd(page.vurwod(wxezhv.hkrtyn), page);
                wxezgf contentArray = null;
                if (contents == null)
                {
                    contentArray = new wxezgf();
                    page.vurwou(wxezhv.hkrtyn, contentArray);
                }
                else if (contents.neugil())
                {
                    contentArray = (wxezgf)contents;
                    udabln(contentArray);
                }
                else if (contents.neugis())
                {
                    contentArray = new wxezgf();
                    contentArray.ygtypz(page.vurwod(wxezhv.hkrtyn));
                    page.vurwou(wxezhv.hkrtyn, contentArray);
                }
                else
                {
                    contentArray = new wxezgf();
                    page.vurwou(wxezhv.hkrtyn, contentArray);
                }
                wxezes buffer = new wxezes();
                // Under content is enclosed in hkrtqx and hkrtqs, with the rotation prefix from
                // udablu inside.
                if (stamp.phyeap != null)
                {
                    buffer.tahlod(wxezgo.hkrtqx);
                    udablu(page, buffer);
                    buffer.tahlog(stamp.phyeap.hheucm);
                    buffer.tahlod(wxezgo.hkrtqs);
                }
                // When over content exists, the first stream ends with an extra hkrtqx. It pairs
                // with the hkrtqs that opens the second stream, so the page's existing streams sit
                // between the two.
                if (stamp.phyeal != null)
                {
                    buffer.tahlod(wxezgo.hkrtqx);
                }
                wxezjf stream = new wxezjf(buffer.tahlot());
                stream.xdoydi(kosiaq);
                contentArray.ygtyqa(jvcdfk(stream).ehhqjr);
                // The buffer is reset and reused for the second stream.
                buffer.tahlor();
                if (stamp.phyeal != null)
                {
                    buffer.tahlof((char)wxfbbf.ohecwr(38));
                    buffer.tahlod(wxezgo.hkrtqs);
                    wxezes overBuffer = stamp.phyeal.hheucm;
                    // Over content is split at phyeao. Bytes before it are written ahead of the
                    // rotation prefix, the rest after it, all inside hkrtqx and hkrtqs. With
                    // phyeao = 120 and a 300-byte buffer, the first 120 bytes are left unrotated
                    // and the last 180 are rotated. phyeao stays 0 unless udabmj set it.
                    buffer.tahlol(overBuffer.soluld, 0, stamp.phyeao);
                    buffer.tahlod(wxezgo.hkrtqx);
                    udablu(page, buffer);
                    buffer.tahlol(overBuffer.soluld, stamp.phyeao, overBuffer.solule - stamp.phyeao);
                    buffer.tahlod(wxezgo.hkrtqs);
                    stream = new wxezjf(buffer.tahlot());
                    stream.xdoydi(kosiaq);
                    contentArray.ygtypz(jvcdfk(stream).ehhqjr);
                }
                udablt(stamp);
            }
        }

        /// <summary>
        /// Replaces the page's hkrulo entry with the tmrnuw of the stamp's resource holder, so the
        /// resources stamped content refers to are written with the page.
        /// </summary>
        internal void udablt(oipfhi stamp)
        {
            stamp.phyeam.vurwou(wxezhv.hkrulo, stamp.phyean.tmrnuw);
        }

        /// <summary>
        /// Writes a rotation-compensating prefix into buffer when rotateContents is set. There are
        /// three rotation cases based on gtndgq of the page size; each emits its own operator
        /// sequence with pqlxou, pqlxot or both. Any other rotation writes nothing.
        /// </summary>
        internal void udablu(wxezgy page, wxezes buffer)
        {
            if (!rotateContents)
            {
                return;
            }
            wxeyze pageSize = koshtz.hdkmja(page);
            int rotation = pageSize.gtndgq;
            if (rotation == wxfbbf.ohecwr(55))
            {
                buffer.tahlod(wxezgo.hkrtqv);
                buffer.tahloj(pageSize.pqlxou);
                buffer.tahlof((char)wxfbbf.ohecwr(38)).tahlof((char)wxfbbf.ohecwr(98)).tahlod(wxezgo.hkrtqw);
            }
            else if (rotation == wxfbbf.ohecwr(71))
            {
                buffer.tahlod(wxezgo.hkrtqt);
                buffer.tahloj(pageSize.pqlxot);
                buffer.tahlof((char)wxfbbf.ohecwr(38));
                buffer.tahloj(pageSize.pqlxou);
                buffer.tahlod(wxezgo.hkrtqw);
            }
            else if (rotation == wxfbbf.ohecwr(70))
            {
                buffer.tahlod(wxezgo.hkrtqu);
                buffer.tahlof((char)wxfbbf.ohecwr(98)).tahlof((char)wxfbbf.ohecwr(38));
                buffer.tahloj(pageSize.pqlxot);
                buffer.tahlod(wxezgo.hkrtqw);
            }
        }

        /// <summary>
        /// Finishes the document; this is the last call on the instance. Form and annotation
        /// flattening and template merging run first, while the objects they change can still be
        /// written. Then come the version entry, form, signature flags, outline and name trees,
        /// catalog action and layers. Next the metadata is rebuilt, and the objects are written
        /// either as a full rewrite or, in append mode, as marked and new ones only. Last come the
        /// info dictionary and the trailer; the output is flushed, disposed when vdwgxz is set, and
        /// the reader is given hdkmhw.
        /// </summary>
        internal void udablv(Hashtable moreInfo)
        {
            if (koshvk)
            {
                return;
            }
            if (preferencesChanged)
            {
                // Viewer preference changes are applied to the reader, and the object holding the
                // trailer's hkrumf entry is marked for append mode.
                koshtz.hdkmkj(viewerPreferences);
                udabln(koshtz.jgnsoa.vurwod(wxezhv.hkrumf));
            }
            if (flatten)
            {
                // Both flattening paths throw when appending, so setting either flag makes this
                // call fail in append mode.
                udabmb();
            }
            if (flattenFreeText)
            {
                FlattenFreeTextAnnotations();
            }
            udablr();
            wxezgy catalog = koshtz.jgnsnn;
            wxezgy acroForm = (wxezgy)wxeziq.hdkmjd(catalog.vurwod(wxezhv.hkrtup), koshtz.jgnsnn);
            // The object behind the catalog's hkrtro entry gets its hkrufj set to wxeyxw.ijvvvs
            // and is marked so that the change is written.
            wxezgy versionHolder = (wxezgy)wxeziq.hdkmjb(catalog.vurwod(wxezhv.hkrtro));
            versionHolder.vurwou(wxezhv.hkrufj, new wxezjg(wxeyxw.ijvvvs));
            udabln(versionHolder);
            if (formFields != null && formFields.gdcthm.jkyfun)
            {
                udabln(acroForm);
                // Without flattening, the form structures in formFields are written back through
                // drqsmh; with flattening, udabmb has already handled them.
                if (!flatten)
                {
                    formFields.gdcthm.drqsmh(this);
                }
            }
            if (sigFlags != 0 && acroForm != null)
            {
                acroForm.vurwou(wxezhv.hkrumy, new wxezhy(sigFlags));
                udabln(acroForm);
                udabln(catalog);
            }
            // Set here rather than at the end: if a later step throws, a repeat call still returns
            // at once.
            koshvk = true;
            jvcdej();
            udabmm();
            udabml();
            AddNameTreeEntries();
            if (catalogAction != null)
            {
                catalog.vurwou(wxezhv.hkruiv, catalogAction);
            }
            if (kosias.vtldxa != null)
            {
                catalog.vurwou(wxezhv.hkrujg, kosias.vtldxa.kyhvah(this));
            }
            // When layers exist, jvcdek builds blrxxk. A catalog without hkruin takes blrxxk
            // whole; otherwise only hkruil and four default entries are copied, which keeps the
            // other entries already present.
            if (koshzi.Count > 0)
            {
                jvcdek(false);
                wxezgy properties = catalog.vurwog(wxezhv.hkruin);
                if (properties == null)
                {
                    koshtz.jgnsnn.vurwou(wxezhv.hkruin, blrxxk);
                }
                else
                {
                    properties.vurwou(wxezhv.hkruil, blrxxk.vurwod(wxezhv.hkruil));
                    wxezgy defaults = properties.vurwog(wxezhv.hkrtzc);
                    if (defaults == null)
                    {
                        defaults = new wxezgy();
                        properties.vurwou(wxezhv.hkrtzc, defaults);
                    }
                    defaults.vurwou(wxezhv.hkruiy, blrxxk.vurwog(wxezhv.hkrtzc).vurwod(wxezhv.hkruiy));
                    defaults.vurwou(wxezhv.hkrule, blrxxk.vurwog(wxezhv.hkrtzc).vurwod(wxezhv.hkrule));
                    defaults.vurwou(wxezhv.hkruip, blrxxk.vurwog(wxezhv.hkrtzc).vurwod(wxezhv.hkruip));
                    defaults.vurwou(wxezhv.hkrtvo, blrxxk.vurwog(wxezhv.hkrtzc).vurwod(wxezhv.hkrtvo));
                }
            }
            // -1 means no info object, so the exclusion tests in the write loops never match.
            int infoNumber = -1;
            wxezjs infoReference = (wxezjs)koshtz.jgnsoa.vurwod(wxezhv.hkrufa);
            wxezgy oldInfo = (wxezgy)wxeziq.hdkmjb(infoReference);
            string producer = null;
            if (infoReference != null)
            {
                infoNumber = infoReference.alyiei;
            }
            if (oldInfo != null && oldInfo.vurwod(wxezhv.hkrukt) != null)
            {
                producer = oldInfo.vurwol(wxezhv.hkrukt).ToString();
            }
            // With no old producer the value is wxeyxw.ijvvvr alone. An old producer that does not
            // contain wxeyxw.ijvvvm gets " & " and ijvvvr appended; for an old value "X" the
            // result is "X & " followed by ijvvvr.
            if (producer == null)
            {
                producer = wxeyxw.ijvvvr;
            }
            else if (producer.IndexOf(wxeyxw.ijvvvm, (StringComparison)wxfbbf.ohecwr(2)) == -1)
            {
                StringBuilder stringBuilder = new StringBuilder(producer);
                stringBuilder.Append(" & ");
                stringBuilder.Append(wxeyxw.ijvvvr);
                producer = stringBuilder.ToString();
            }
            byte[] metadata = null;
            // An existing metadata stream is read out and its old catalog entry is passed to
            // hdkmjr. kosiao, when set, takes precedence over it.
            wxezia metadataObject = wxeziq.hdkmjb(catalog.vurwod(wxezhv.hkruhc));
            if (metadataObject != null && metadataObject.neugis())
            {
                metadata = wxeziq.hdkmjj((wxezjt)metadataObject);
                wxeziq.hdkmjr(catalog.vurwod(wxezhv.hkruhc));
            }
            if (kosiao != null)
            {
                metadata = kosiao;
            }
            wxezgv date = new wxezgv();
            if (metadata != null)
            {
                wxezjf metadataStream;
                // The metadata is edited through wxezae: each jlcklt that reports false is
                // followed by a jlckls call. If any step throws, the unedited bytes are used
                // instead.
                try
                {
                    wxezae xmp = new wxezae(metadata);
                    if (!xmp.jlcklt("Format", "LibreOffice", producer))
                    {
                        xmp.jlckls("CreationDate", "Format", "CreateDate", producer);
                    }
                    if (!xmp.jlcklt("xmp:MetadataDate", "date", date.agciee()))
                    {
                        xmp.jlckls("CreationDate", "xmp:MetadataDate", "date", date.agciee());
                    }
                    xmp.jlcklt("xmp:MetadataDate", "xap", date.agciee());
                    metadataStream = new wxezjf(xmp.jlcklu());
                }
                catch
                {
                    metadataStream = new wxezjf(metadata);
                }
                metadataStream.vurwou(wxezhv.hkrupy, wxezhv.hkruhc);
                metadataStream.vurwou(wxezhv.hkruoc, wxezhv.hkrusa);
                // When koshyz is present and wligsk is false, the stream gets a filter array
                // holding hkrtyy.
                if (koshyz != null && !koshyz.wligsk())
                {
                    wxezgf filters = new wxezgf();
                    filters.ygtypz(wxezhv.hkrtyy);
                    metadataStream.vurwou(wxezhv.hkrubz, filters);
                }
                // In append mode the existing metadata object is overwritten at its own reference.
                // Otherwise a new object is added and the catalog is marked because its entry
                // changes.
                if (koshvj && metadataObject != null)
                {
                    kosiap.hhsywh(metadataStream, metadataObject.myivhx);
                }
                else
                {
                    catalog.vurwou(wxezhv.hkruhc, kosiap.hhsywf(metadataStream).ehhqjr);
                    udabln(catalog);
                }
            }
            try
            {
                // The source stays open while the stamps are turned into streams and objects are
                // copied out. It is closed in finally, and any error from closing is ignored.
                koshun.vvwjli();
                udabls();
                // The root's number is passed as the last jvcdfp argument, number != rootNumber,
                // so the root is written with that argument false.
                int rootNumber = ((wxezjs)koshtz.cpjlqw.vurwod(wxezhv.hkrumf)).alyiei;
                if (koshvj)
                {
                    // Only marked numbers below initialXrefSize are rewritten, each at its own
                    // number; the info object is skipped because it is written separately below.
                    int[] marked = markedObjects.kxathv();
                    for (int i = 0; i < marked.Length; i++)
                    {
                        int number = marked[i];
                        wxezia item = koshtz.hdkmjf(number);
                        if (item != null && infoNumber != number && number < initialXrefSize)
                        {
                            jvcdfp(item, number, number != rootNumber);
                        }
                    }
                    // Objects added to the reader after construction are written through udabmy
                    // mapping, which allocates them new numbers.
                    for (int number = initialXrefSize; number < koshtz.jgnsob; number++)
                    {
                        wxezia item = koshtz.hdkmjc(number);
                        if (item != null)
                        {
                            jvcdfn(item, udabmy(koshtz, number, 0));
                        }
                    }
                }
                else
                {
                    // A full rewrite copies every object from 1 up to the reader's count, apart
                    // from the info object, and renumbers each through udabmy.
                    for (int number = 1; number < koshtz.jgnsob; number++)
                    {
                        wxezia item = koshtz.hdkmjf(number);
                        if (item != null && infoNumber != number)
                        {
                            jvcdfp(item, udabmy(koshtz, number, 0), number != rootNumber);
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    koshun.vvwjkf();
                }
                catch
                {
                }
            }
            wxezhp encryption = null;
            wxezia fileId = null;
            // When appending, the encryption reference comes from the reader's hdkmhp; otherwise
            // koshyz's wligsh is added as a new object. Without koshyz a new file id is made from
            // wligsc(wligsb()).
            if (koshyz != null)
            {
                if (koshvj)
                {
                    encryption = koshtz.hdkmhp();
                }
                else
                {
                    encryption = jvcdfl(koshyz.wligsh(), false).ehhqjr;
                }
                fileId = koshyz.hpxvtt;
            }
            else
            {
                fileId = wxezhc.wligsc(wxezhc.wligsb());
            }
            wxezjs rootReference = (wxezjs)koshtz.cpjlqw.vurwod(wxezhv.hkrumf);
            wxezhp root = new wxezhp(0, udabmy(koshtz, rootReference.alyiei, 0));
            wxezhp info = null;
            wxezgy newInfo = new wxezgy();
            // Old info values are resolved through hdkmjb and copied into a new dictionary, so
            // references in the old object are not carried over as references.
            if (oldInfo != null)
            {
                foreach (wxezhv key in oldInfo.lbfunw)
                {
                    wxezia value = wxeziq.hdkmjb(oldInfo.vurwod(key));
                    newInfo.vurwou(key, value);
                }
            }
            // In moreInfo, a null value deletes the key and any other value is stored as a wxezjg
            // built with wxeyxw.ijvvvr.
            if (moreInfo != null)
            {
                foreach (DictionaryEntry entry in moreInfo)
                {
                    wxezhv key = new wxezhv((string)entry.Key);
                    string value = (string)entry.Value;
                    if (value == null)
                    {
                        newInfo.vurwow(key);
                    }
                    else
                    {
                        newInfo.vurwou(key, new wxezjg(value, wxeyxw.ijvvvr));
                    }
                }
            }
            // Date and producer are set after moreInfo, so they overwrite any values given there
            // for those two keys.
            newInfo.vurwou(wxezhv.hkruhh, date);
            newInfo.vurwou(wxezhv.hkrukt, new wxezjg(producer));
            // In append mode an existing info object is overwritten at its own number; in every
            // other case a new info object is added.
            if (koshvj)
            {
                if (infoReference == null)
                {
                    info = jvcdfl(newInfo, false).ehhqjr;
                }
                else
                {
                    info = jvcdfp(newInfo, infoReference.alyiei, false).ehhqjr;
                }
            }
            else
            {
                info = jvcdfl(newInfo, false).ehhqjr;
            }
            kosiap.hhsywm(koshtq, root, info, encryption, fileId, kosiag);
            // When koshzs is on, the output ends with "\n%%EOF\n", the offset kosiap.lbiiiu and a
            // second "\n%%EOF\n". Otherwise an ebwskq built from kosiap's state writes the ending.
            if (koshzs)
            {
                byte[] bytes = wxeyxy.qutsue("\n%%EOF\n");
                koshtq.Write(bytes, 0, bytes.Length);
                int offset = kosiap.lbiiiu;
                bytes = wxeyxy.qutsue(offset.ToString());
                koshtq.Write(bytes, 0, bytes.Length);
                bytes = wxeyxy.qutsue("\n%%EOF\n");
                koshtq.Write(bytes, 0, bytes.Length);
            }
            else
            {
                new wxezjo.ebwskq(kosiap.lbiiix, kosiap.lbiiiu, root, info, encryption, fileId, kosiag).ygtyqb(this, koshtq);
            }
            koshtq.Flush();
            if (vdwgxz)
            {
                koshtq.Dispose();
            }
            koshtz.hdkmhw();
        }

        /// <summary>
        /// Shifts field widget page numbers after a page insertion: every entry at or after
        /// pageNumber moves up by one. Inserting at page 3 moves widgets on pages 3 and 5 to 4 and
        /// 6 and leaves page 2 unchanged. It does nothing when there are no form fields or
        /// pageNumber is past the current page count.
        /// </summary>
        internal void udablw(int pageNumber)
        {
            if (formFields == null || pageNumber > koshtz.jgnsnv)
            {
                return;
            }
            foreach (wxezea.nfjmys item in formFields.gdcthi.Values)
            {
                for (int i = 0; i < item.tsflog; i++)
                {
                    int page = item.uudtqq(i);
                    if (page >= pageNumber)
                    {
                        item.uudtqn(i, page + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the whole outline tree. DeleteOutlineTree walks the root's chain, the root is
        /// passed to hdkmjr, the catalog entry is deleted, and the catalog is marked. With no
        /// outline entry it does nothing.
        /// </summary>
        internal void udablx()
        {
            wxezgy catalog = koshtz.jgnsnn;
            wxezjs outlines = (wxezjs)catalog.vurwod(wxezhv.hkrtrm);
            if (outlines == null)
            {
                return;
            }
            DeleteOutlineTree(outlines);
            wxeziq.hdkmjr(outlines);
            catalog.vurwow(wxezhv.hkrtrm);
            udabln(catalog);
        }

        /// <summary>
        /// Removes the form's fields and its hkrurz entry. The fields are wrapped as kids of a
        /// temporary dictionary so that udabmq can walk the whole field tree, and the entry is then
        /// reset to an empty array. In this file it is called only from udabmb, which refuses
        /// append mode, so nothing here is marked.
        /// </summary>
        internal void udably()
        {
            wxezia acroFormObject = koshtz.jgnsnn.vurwod(wxezhv.hkrtup);
            if (acroFormObject == null)
            {
                return;
            }
            wxezgy acroForm = (wxezgy)wxeziq.hdkmjb(acroFormObject);
            koshtz.hdkmgx(acroForm.vurwod(wxezhv.hkrurz));
            acroForm.vurwow(wxezhv.hkrurz);
            wxezia fields = acroForm.vurwod(wxezhv.hkrubv);
            if (fields != null)
            {
                wxezgy kids = new wxezgy();
                kids.vurwou(wxezhv.hkrufs, fields);
                udabmq(kids);
                wxeziq.hdkmjr(fields);
                acroForm.vurwou(wxezhv.hkrubv, new wxezgf());
            }
        }

        /// <summary>
        /// Collects a field and then, depth first, each of its kids, so parents always come before
        /// their descendants in allAnnotations.
        /// </summary>
        internal void udablz(wxezhh field, ArrayList allAnnotations)
        {
            allAnnotations.Add(field);
            ArrayList kids = field.qudksd;
            if (kids != null)
            {
                for (int i = 0; i < kids.Count; i++)
                {
                    udablz((wxezhh)kids[i], allAnnotations);
                }
            }
        }

        /// <summary>
        /// Collects into hits the object numbers reachable from item that belong to reader. Arrays
        /// and the two dictionary-like kinds are walked entry by entry. A reference is followed
        /// once: references from another reader, and numbers already in hits, stop the walk, which
        /// also ends cycles. The kind is myivhz minus wxfbbf.ohecwr(29).
        /// </summary>
        internal static void udabma(wxeziq reader, wxezia item, wxezfn hits)
        {
            if (item == null)
            {
                return;
            }
            switch (item.myivhz - wxfbbf.ohecwr(29))
            {
                case 0:
                    {
                        wxezgf array = (wxezgf)item;
                        for (int i = 0; i < array.vqexza; i++)
                        {
                            udabma(reader, array[i], hits);
                        }
                        return;
                    }
                case 1:
                case 2:
                    {
                        wxezgy dictionary = (wxezgy)item;
                        foreach (wxezhv key in dictionary.lbfunw)
                        {
                            udabma(reader, dictionary.vurwod(key), hits);
                        }
                        return;
                    }
                case 5:
                    {
                        wxezjs reference = (wxezjs)item;
                        if (!ReferenceEquals(reader, reference.nvbhiy))
                        {
                            return;
                        }
                        if (hits.kxatht(reference.alyiei))
                        {
                            return;
                        }
                        hits[reference.alyiei] = 1;
                        udabma(reader, wxeziq.hdkmjb(item), hits);
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Flattens form fields by drawing each widget's normal appearance into its page's over
        /// content. When a list of names is in use, only those fields are drawn, and their widgets
        /// and field nodes are removed. Without a list, every field is drawn, every widget-type
        /// annotation is then removed from every page, and udably removes the form's fields. Append
        /// mode is refused.
        /// </summary>
        internal void udabmb()
        {
            if (koshvj)
            {
                throw new ArgumentException("FlatFreeForms not supported in append mode");
            }
            Hashtable fieldMap = wcjwdh.gdcthi;
            // After fields were added with no explicit list, every current field name is put on
            // the list. This moves the run onto the widget removal path and away from the final
            // sweep.
            if (fieldsAdded && partialFlattening.Count == 0)
            {
                foreach (object key in fieldMap.Keys)
                {
                    partialFlattening[key] = null;
                }
            }
            wxezgy acroForm = koshtz.jgnsnn.vurwog(wxezhv.hkrtup);
            wxezgf acroFields = null;
            if (acroForm != null)
            {
                acroFields = (wxezgf)wxeziq.hdkmjd(acroForm.vurwod(wxezhv.hkrubv), acroForm);
            }
            foreach (DictionaryEntry entry in fieldMap)
            {
                string name = (string)entry.Key;
                if (partialFlattening.Count != 0 && !partialFlattening.ContainsKey(name))
                {
                    continue;
                }
                wxezea.nfjmys item = (wxezea.nfjmys)entry.Value;
                for (int k = 0; k < item.tsflog; k++)
                {
                    wxezgy merged = item.uudtqp(k);
                    wxezhy flagsValue = merged.vurwoj(wxezhv.hkrubo);
                    int flags = 0;
                    if (flagsValue != null)
                    {
                        flags = flagsValue.cxkjed;
                    }
                    int pageNumber = item.uudtqq(k);
                    wxezgy appearance = merged.vurwog(wxezhv.hkrtvk);
                    // The widget is drawn only if its flags share a bit with wxfbbf.ohecwr(2) and
                    // none with wxfbbf.ohecwr(6), the same test FlattenFreeTextAnnotations uses.
                    if (appearance != null && (flags & wxfbbf.ohecwr(2)) != 0 && (flags & wxfbbf.ohecwr(6)) == 0)
                    {
                        wxezia normal = appearance.vurwod(wxezhv.hkruhi);
                        wxezge template = null;
                        if (normal != null)
                        {
                            wxezia normalObject = wxeziq.hdkmjb(normal);
                            if (normal is wxezhp && !normal.neugio())
                            {
                                template = new wxezge((wxezhp)normal);
                            }
                            else if (normalObject is wxezjf)
                            {
                                ((wxezgy)normalObject).vurwou(wxezhv.hkruoc, wxezhv.hkrtqc);
                                template = new wxezge((wxezhp)normal);
                            }
                            else if (normalObject != null && normalObject.neugin())
                            {
                                wxezhv state = merged.vurwoi(wxezhv.hkrtvo);
                                if (state != null)
                                {
                                    wxezhp stateReference = (wxezhp)((wxezgy)normalObject).vurwod(state);
                                    if (stateReference != null)
                                    {
                                        template = new wxezge(stateReference);
                                        if (stateReference.neugio())
                                        {
                                            normalObject = wxeziq.hdkmjb(stateReference);
                                            ((wxezgy)normalObject).vurwou(wxezhv.hkruoc, wxezhv.hkrtqc);
                                        }
                                    }
                                }
                            }
                        }
                        if (template != null)
                        {
                            wxeyze box = wxeziq.hdkmiq(merged.vurwoe(wxezhv.hkruli));
                            wxezgm content = udabmc(pageNumber);
                            content.kfbokd("q ");
                            content.kfbohl(template, box.pqlxos, box.pqlxor);
                            content.kfbokd(" Q");
                        }
                    }
                    // Without a name list, widgets stay in place for now; the sweep after the loop
                    // removes them all at once.
                    if (partialFlattening.Count == 0)
                    {
                        continue;
                    }
                    wxezgy page = koshtz.hdkmit(pageNumber);
                    wxezgf annotations = page.vurwoe(wxezhv.hkrtvi);
                    if (annotations == null)
                    {
                        continue;
                    }
                    for (int i = 0; i < annotations.vqexza; i++)
                    {
                        wxezia annotationReference = annotations[i];
                        if (!annotationReference.neugio())
                        {
                            continue;
                        }
                        wxezia widgetReference = item.uudtqu(k);
                        // A page entry is removed only when it and the widget reference are both
                        // references with the same alyiei.
                        if (!widgetReference.neugio() || ((wxezjs)annotationReference).alyiei != ((wxezjs)widgetReference).alyiei)
                        {
                            continue;
                        }
                        annotations.ygtypv(i);
                        i--;
                        wxezjs current = (wxezjs)widgetReference;
                        // Climbs from the widget towards the root, passing each node to hdkmjr and
                        // detaching it from its parent's hkrufs. The climb stops at a parent that
                        // still has other kids. At a node with no parent, the node is removed from
                        // the form's field array instead.
                        while (true)
                        {
                            wxezgy widget = (wxezgy)wxeziq.hdkmjb(current);
                            if (widget == null)
                            {
                                break;
                            }
                            wxezjs parentReference = (wxezjs)widget.vurwod(wxezhv.hkrujm);
                            wxeziq.hdkmjr(current);
                            if (parentReference == null)
                            {
                                for (int j = 0; j < acroFields.vqexza; j++)
                                {
                                    wxezia field = acroFields[j];
                                    if (field.neugio() && ((wxezjs)field).alyiei == current.alyiei)
                                    {
                                        acroFields.ygtypv(j);
                                        j--;
                                    }
                                }
                                break;
                            }
                            wxezgy parent = (wxezgy)wxeziq.hdkmjb(parentReference);
                            if (parent != null)
                            {
                                wxezgf kids = parent.vurwoe(wxezhv.hkrufs);
                                if (kids != null)
                                {
                                    for (int j = 0; j < kids.vqexza; j++)
                                    {
                                        wxezia kid = kids[j];
                                        if (kid.neugio() && ((wxezjs)kid).alyiei == current.alyiei)
                                        {
                                            kids.ygtypv(j);
                                            j--;
                                        }
                                    }
                                    if (!kids.ygtypu())
                                    {
                                        break;
                                    }
                                }
                            }
                            current = parentReference;
                        }
                    }
                    if (annotations.ygtypu())
                    {
                        wxeziq.hdkmjr(page.vurwod(wxezhv.hkrtvi));
                        page.vurwow(wxezhv.hkrtvi);
                    }
                }
            }
            // With an explicit list, the nodes were already removed one by one, so the sweep that
            // clears all widgets and the form is skipped.
            if (fieldsAdded || partialFlattening.Count != 0)
            {
                return;
            }
            for (int pageNumber = 1; pageNumber <= koshtz.jgnsnv; pageNumber++)
            {
                wxezgy page = koshtz.hdkmit(pageNumber);
                wxezgf annotations = page.vurwoe(wxezhv.hkrtvi);
                if (annotations == null)
                {
                    continue;
                }
                for (int i = 0; i < annotations.vqexza; i++)
                {
                    wxezia annotation = annotations.ygtyps(i);
                    if (annotation is wxezhp && !annotation.neugio())
                    {
                        continue;
                    }
                    // A dictionary whose hkruoc is not hkrurm is kept, as is a wxezhp with neugio
                    // false; every other entry is removed.
                    if (annotation.neugin() && !wxezhv.hkrurm.Equals(((wxezgy)annotation).vurwod(wxezhv.hkruoc)))
                    {
                        continue;
                    }
                    annotations.ygtypv(i);
                    i--;
                }
                if (annotations.ygtypu())
                {
                    wxeziq.hdkmjr(page.vurwod(wxezhv.hkrtvi));
                    page.vurwow(wxezhv.hkrtvi);
                }
            }
            udably();
        }

        /// <summary>
        /// Returns the over content for a page, creating it on first request; returns null when
        /// pageNumber is outside 1 to jgnsnv.
        /// </summary>
        internal wxezgm udabmc(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > koshtz.jgnsnv)
            {
                return null;
            }
            oipfhi stamp = udabmd(pageNumber);
            if (stamp.phyeal == null)
            {
                stamp.phyeal = new wxezkd(this, stamp);
            }
            return stamp.phyeal;
        }

        /// <summary>
        /// Returns the stamp for a page and creates it on first request. Its key is the dictionary
        /// from hdkmit, which is also what udabmj and udabls look it up by.
        /// </summary>
        internal oipfhi udabmd(int pageNumber)
        {
            wxezgy page = koshtz.hdkmit(pageNumber);
            oipfhi stamp = (oipfhi)koshvm[page];
            if (stamp == null)
            {
                stamp = new oipfhi(this, koshtz, page);
                koshvm[page] = stamp;
            }
            return stamp;
        }

        /// <summary>
        /// Picks the file to read a reader's objects from. A registered reader uses the file udabmt
        /// opened, or its own jgnsny when none was opened. Any other reader gets koshun, or
        /// koshzb's ydeorm when koshzb is set.
        /// </summary>
        internal override wxezjx udabmz(wxeziq reader)
        {
            if (koshuu.ContainsKey(reader))
            {
                wxezjx file = (wxezjx)koshvn[reader];
                if (file != null)
                {
                    return file;
                }
                return reader.jgnsny;
            }
            if (koshzb == null)
            {
                return koshun;
            }
            return koshzb.ydeorm;
        }

        /// <summary>
        /// Under-content counterpart of udabmc, with the same null result for out-of-range pages.
        /// </summary>
        internal wxezgm udabme(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > koshtz.jgnsnv)
            {
                return null;
            }
            oipfhi stamp = udabmd(pageNumber);
            if (stamp.phyeap == null)
            {
                stamp.phyeap = new wxezkd(this, stamp);
            }
            return stamp.phyeap;
        }

        /// <summary>
        /// Inserts a new empty page so that it takes the position pageNumber. The page gets a
        /// resource dictionary with five hkruks entries, a rotation and a wxezis built from the
        /// media box and that rotation. It is added to the reader through hdkmht. The pages it is
        /// linked under have their hkrtyp count raised by one and are marked.
        /// </summary>
        internal void udabmf(int pageNumber, wxeyze mediaBox)
        {
            wxeyze media = new wxeyze(mediaBox);
            int rotation = media.gtndgq % wxfbbf.ohecwr(61);
            wxezgy page = new wxezgy(wxezhv.hkrtrn);
            wxezgy resources = new wxezgy();
            page.vurwou(wxezhv.hkrulo, resources);
            wxezgf procSet = new wxezgf();
            procSet.ygtypz(wxezhv.hkruju);
            procSet.ygtypz(wxezhv.hkrueu);
            procSet.ygtypz(wxezhv.hkruev);
            procSet.ygtypz(wxezhv.hkruet);
            procSet.ygtypz(wxezhv.hkruoo);
            resources.vurwou(wxezhv.hkruks, procSet);
            page.vurwou(wxezhv.hkrumg, new wxezhy(rotation));
            page.vurwou(wxezhv.hkruhb, new wxezis(media, rotation));
            wxezjs pageReference = koshtz.hdkmht(page);
            wxezjs parentReference;
            wxezgy parent;
            // A number past the page count appends the page to the kids of the last page's parent;
            // with 5 pages, pageNumber 9 adds a sixth page.
            if (pageNumber > koshtz.jgnsnv)
            {
                parentReference = (wxezjs)koshtz.hdkmiu(koshtz.jgnsnv).vurwod(wxezhv.hkrujm);
                // A new wxezjs is built for the parent's number, tied to koshtz.
                parentReference = new wxezjs(koshtz, parentReference.alyiei);
                parent = (wxezgy)wxeziq.hdkmjb(parentReference);
                wxezgf kids = (wxezgf)wxeziq.hdkmjd(parent.vurwod(wxezhv.hkrufs), parent);
                kids.ygtypz(pageReference);
                udabln(kids);
                koshtz.cpjlqm.fecxfl(pageNumber, pageReference);
            }
            else
            {
                // Values below 1 are treated as 1, so 0 puts the new page first.
                if (pageNumber < 1)
                {
                    pageNumber = 1;
                }
                wxezgy firstPage = koshtz.hdkmit(pageNumber);
                wxezjs firstPageReference = koshtz.hdkmiv(pageNumber);
                koshtz.hdkmjv(pageNumber);
                parentReference = (wxezjs)firstPage.vurwod(wxezhv.hkrujm);
                parentReference = new wxezjs(koshtz, parentReference.alyiei);
                parent = (wxezgy)wxeziq.hdkmjb(parentReference);
                wxezgf kids = (wxezgf)wxeziq.hdkmjd(parent.vurwod(wxezhv.hkrufs), parent);
                // The new reference is inserted at the index of the page currently at pageNumber,
                // which moves that page one position later.
                int count = kids.vqexza;
                int number = firstPageReference.alyiei;
                for (int i = 0; i < count; i++)
                {
                    wxezjs current = (wxezjs)kids[i];
                    if (number == current.alyiei)
                    {
                        kids.ygtypz(i, pageReference);
                        break;
                    }
                }
                // An unchanged kids count means the current page was not found under its own
                // parent, and the insertion is aborted.
                if (count == kids.vqexza)
                {
                    throw new Exception("Unexpected inner-loop state.");
                }
                udabln(kids);
                koshtz.cpjlqm.fecxfl(pageNumber, pageReference);
                // Field widgets on pages at or after the insertion point are renumbered so that
                // they follow their pages.
                udablw(pageNumber);
            }
            page.vurwou(wxezhv.hkrujm, parentReference);
            // Each page node up the parent chain has its count raised by one, so the counts
            // include the new page.
            while (parent != null)
            {
                udabln(parent);
                wxezhy pageCount = (wxezhy)wxeziq.hdkmje(parent.vurwod(wxezhv.hkrtyp));
                parent.vurwou(wxezhv.hkrtyp, new wxezhy(pageCount.cxkjed + 1));
                parent = parent.vurwog(wxezhv.hkrujm);
            }
        }

        internal bool udabmg()
        {
            return koshvj;
        }

        /// <summary>
        /// Stores value under the catalog's hkrtxz key without marking the catalog.
        /// </summary>
        internal void udabmh(wxezly value)
        {
            koshtz.jgnsnn.vurwou(wxezhv.hkrtxz, value);
        }

        /// <summary>
        /// Adds a field name to the partial flattening list; adding the same name twice has no
        /// extra effect. Returns false for names the form does not contain, and throws when
        /// gdcthm.jkyfut is set.
        /// </summary>
        internal bool udabmi(string fieldName)
        {
            wxezea fields = wcjwdh;
            if (fields.gdcthm.jkyfut)
            {
                throw new InvalidOperationException("Partial form flattening is not supported for this form.");
            }
            if (!fields.gdcthi.ContainsKey(fieldName))
            {
                return false;
            }
            partialFlattening[fieldName] = null;
            return true;
        }

        /// <summary>
        /// Replaces a page's content with a page imported from another reader, drawn as a template.
        /// Resources and contents are cleared. The boxes are copied under five names, the rotation
        /// is taken from the imported page, and the template is drawn into the over content. This
        /// has to happen before anything else stamps the page; once a stamp exists the call throws.
        /// </summary>
        internal void udabmj(wxeziq reader, int importedPage, int replacedPage)
        {
            wxezgy page = koshtz.hdkmit(replacedPage);
            if (koshvm.ContainsKey(page))
            {
                throw new InvalidOperationException("An XObject can be added but not modified at this time.");
            }
            wxezhn importedTemplate = kwpmht(reader, importedPage);
            wxezgy replaced = koshtz.hdkmiu(replacedPage);
            replaced.vurwow(wxezhv.hkrulo);
            replaced.vurwow(wxezhv.hkrtyn);
            MoveRectangle(replaced, reader, importedPage, wxezhv.hkruhb, "BBox");
            MoveRectangle(replaced, reader, importedPage, wxezhv.hkrtyx, "Matrix");
            MoveRectangle(replaced, reader, importedPage, wxezhv.hkrupq, "FormType");
            MoveRectangle(replaced, reader, importedPage, wxezhv.hkrtvn, "Resources");
            MoveRectangle(replaced, reader, importedPage, wxezhv.hkrtwn, "Group");
            replaced.vurwou(wxezhv.hkrumg, new wxezhy(reader.hdkmiw(importedPage)));
            udabmc(replacedPage).kfbohl(importedTemplate, wxfbbf.ohecwt(1), wxfbbf.ohecwt(1));
            oipfhi stamp = (oipfhi)koshvm[page];
            // Records the over content length right after the template is drawn. udabls then keeps
            // the imported drawing ahead of the rotation prefix and rotates only content added
            // later.
            stamp.phyeao = stamp.phyeal.hheucm.solule;
        }

        /// <summary>
        /// A negative seconds value removes the page's hkruap entry; zero or more stores it. The
        /// page is marked in both cases.
        /// </summary>
        internal void udabmk(int seconds, int pageNumber)
        {
            wxezgy page = koshtz.hdkmit(pageNumber);
            if (seconds < 0)
            {
                page.vurwow(wxezhv.hkruap);
            }
            else
            {
                page.vurwou(wxezhv.hkruap, new wxezhy(seconds));
            }
            udabln(page);
        }

        /// <summary>
        /// Builds a tree from kosias.djjyru and stores it under hkrufl of the catalog's hkruhq
        /// dictionary, which is created if missing. Unlike AddNameTreeEntries, any previous tree
        /// under that key is replaced, not merged. With no entries it does nothing.
        /// </summary>
        internal void udabml()
        {
            Hashtable entries = kosias.djjyru();
            if (entries.Count == 0)
            {
                return;
            }
            wxezgy catalog = koshtz.jgnsnn;
            wxezgy names = (wxezgy)wxeziq.hdkmjd(catalog.vurwod(wxezhv.hkruhq), catalog);
            if (names == null)
            {
                names = new wxezgy();
                catalog.vurwou(wxezhv.hkruhq, names);
                udabln(catalog);
            }
            udabln(names);
            wxezgy tree = wxezhw.rhnypi(entries, this);
            names.vurwou(wxezhv.hkrufl, jvcdfk(tree).ehhqjr);
        }

        /// <summary>
        /// When koshzx is set, the existing outlines are removed first. A new tree is written with
        /// jvcdem only if koshzx has entries, so an empty koshzx just deletes the outlines. The
        /// second argument to jvcdem tells whether the catalog has an hkrtzu entry.
        /// </summary>
        internal void udabmm()
        {
            if (koshzx == null)
            {
                return;
            }
            udablx();
            if (koshzx.Count == 0)
            {
                return;
            }
            wxezgy catalog = koshtz.jgnsnn;
            bool namedAsNames = catalog.vurwod(wxezhv.hkrtzu) != null;
            jvcdem(catalog, namedAsNames);
            udabln(catalog);
        }

        /// <summary>
        /// Sets a page-level action for one of the two allowed keys, creating the page's hkrtum
        /// dictionary when needed; any other key throws wxezhe.
        /// </summary>
        internal void udabmn(wxezhv key, wxezgc value, int pageNumber)
        {
            if (!key.Equals(wxezjo.koshyj) && !key.Equals(wxezjo.koshyi))
            {
                throw new wxezhe(string.Format("The entry {0} must be ACRO_FORM_FIELDS or FIELD_LOCK.", key));
            }
            wxezgy page = koshtz.hdkmit(pageNumber);
            wxezgy actions = (wxezgy)wxeziq.hdkmjd(page.vurwod(wxezhv.hkrtum), page);
            if (actions == null)
            {
                actions = new wxezgy();
                page.vurwou(wxezhv.hkrtum, actions);
                udabln(page);
            }
            actions.vurwou(key, value);
            udabln(actions);
        }

        /// <summary>
        /// Builds a thumbnail object from the image through jvcdfd and jvcdhh and stores its
        /// reference under the page's hkruot key, with hdkmkb called before and after.
        /// </summary>
        internal void udabmo(wxeyyl image, int pageNumber)
        {
            wxezhp thumbnail = jvcdhh(jvcdfd(image));
            koshtz.hdkmkb();
            koshtz.hdkmit(pageNumber).vurwou(wxezhv.hkruot, thumbnail);
            koshtz.hdkmkb();
        }

        /// <summary>
        /// A null transition removes the page's hkrupk entry; any other transition stores its
        /// rdcxpm. The page is marked in both cases.
        /// </summary>
        internal void udabmp(wxezjm transition, int pageNumber)
        {
            wxezgy page = koshtz.hdkmit(pageNumber);
            if (transition == null)
            {
                page.vurwow(wxezhv.hkrupk);
            }
            else
            {
                page.vurwou(wxezhv.hkrupk, transition.rdcxpm);
            }
            udabln(page);
        }

        /// <summary>
        /// Recursively passes an item, its hkrufs array and every kid to hdkmjr. The walk stops at
        /// anything that does not resolve to a dictionary or has no kids.
        /// </summary>
        internal void udabmq(wxezia item)
        {
            wxezia node = wxeziq.hdkmjr(item);
            if (node == null || !node.neugin())
            {
                return;
            }
            wxezgf kids = (wxezgf)wxeziq.hdkmjr(((wxezgy)node).vurwod(wxezhv.hkrufs));
            if (kids == null)
            {
                return;
            }
            for (int i = 0; i < kids.vqexza; i++)
            {
                udabmq(kids[i]);
            }
        }

        /// <summary>
        /// The form field collection is created on first access from the reader and this stamper.
        /// </summary>
        internal wxezea wcjwdh
        {
            get
            {
                if (formFields == null)
                {
                    formFields = new wxezea(koshtz, this);
                }
                return formFields;
            }
        }

        /// <summary>
        /// True once kosiap's lbiiix exceeds 1.
        /// </summary>
        internal bool wcjwdi
        {
            get
            {
                return kosiap.lbiiix > 1;
            }
        }

        internal bool wcjwdj
        {
            set
            {
                flatten = value;
            }
        }

        internal bool wcjwdk
        {
            set
            {
                flattenFreeText = value;
            }
        }

        /// <summary>
        /// Controls whether udablu emits rotation prefixes for stamped content.
        /// </summary>
        internal bool wcjwdl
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
        /// Imports annotations from a wxezfd source. Each annotation whose zero-based hkrtrn page
        /// index is below the page count is collected, along with all objects reachable from it,
        /// then written with numbers from the source's own map. Each is attached to page index + 1:
        /// with 3 pages, index 0 goes to page 1 and index 3 is skipped. A source that is already
        /// registered in koshuu is ignored.
        /// </summary>
        public void udabmr(wxezfd fdf)
        {
            if (koshuu.ContainsKey(fdf))
            {
                return;
            }
            wxezgy catalog = fdf.jgnsnn;
            catalog = catalog.vurwog(wxezhv.hkrubs);
            if (catalog == null)
            {
                return;
            }
            wxezgf annotations = catalog.vurwoe(wxezhv.hkrtvi);
            if (annotations == null || annotations.vqexza == 0)
            {
                return;
            }
            // Registering the source gives it its own number map, so udabmy allocates new numbers
            // for its objects and leaves koshtz numbering alone.
            udabmt(fdf, false);
            wxezfn hits = new wxezfn();
            Hashtable inReplyTo = new Hashtable();
            ArrayList added = new ArrayList();
            for (int i = 0; i < annotations.vqexza; i++)
            {
                wxezia item = annotations[i];
                wxezgy annotation = (wxezgy)wxeziq.hdkmjb(item);
                wxezhy pageValue = annotation.vurwoj(wxezhv.hkrtrn);
                if (pageValue == null || pageValue.cxkjed >= koshtz.jgnsnv)
                {
                    continue;
                }
                udabma(fdf, item, hits);
                added.Add(item);
                // For annotations given as references, a hkruhy value of the wxfbbf.ohecwr(7) kind
                // is recorded by its string form so that replies can be linked below.
                if (item.myivhz == wxfbbf.ohecwr(17))
                {
                    wxezia name = wxeziq.hdkmjb(annotation.vurwod(wxezhv.hkruhy));
                    if (name != null && name.myivhz == wxfbbf.ohecwr(7))
                    {
                        inReplyTo[name.ToString()] = item;
                    }
                }
            }
            int[] numbers = hits.kxathv();
            for (int i = 0; i < numbers.Length; i++)
            {
                int number = numbers[i];
                wxezia item = fdf.hdkmjc(number);
                // An object of the wxfbbf.ohecwr(5) kind whose hkrufg value names a collected
                // annotation is written as a copy with hkrufg replaced by that annotation's
                // reference; the source object is not changed.
                if (item.myivhz == wxfbbf.ohecwr(5))
                {
                    wxezia reply = wxeziq.hdkmjb(((wxezgy)item).vurwod(wxezhv.hkrufg));
                    if (reply != null && reply.myivhz == wxfbbf.ohecwr(7))
                    {
                        wxezia target = (wxezia)inReplyTo[reply.ToString()];
                        if (target != null)
                        {
                            wxezgy copy = new wxezgy();
                            copy.vurwos((wxezgy)item);
                            copy.vurwou(wxezhv.hkrufg, target);
                            item = copy;
                        }
                    }
                }
                jvcdfn(item, udabmy(fdf, number, 0));
            }
            for (int i = 0; i < added.Count; i++)
            {
                wxezia item = (wxezia)added[i];
                wxezhy pageValue = ((wxezgy)wxeziq.hdkmjb(item)).vurwoj(wxezhv.hkrtrn);
                wxezgy page = koshtz.hdkmit(pageValue.cxkjed + 1);
                wxezgf pageAnnotations = (wxezgf)wxeziq.hdkmjd(page.vurwod(wxezhv.hkrtvi), page);
                if (pageAnnotations == null)
                {
                    pageAnnotations = new wxezgf();
                    page.vurwou(wxezhv.hkrtvi, pageAnnotations);
                    udabln(page);
                }
                udabln(pageAnnotations);
                pageAnnotations.ygtypz(item);
            }
        }

        /// <summary>
        /// Records a viewer preference change; it is applied to the reader during udablv.
        /// </summary>
        public override void wluifl(wxezhv key, wxezia value)
        {
            preferencesChanged = true;
            viewerPreferences.wluifl(key, value);
        }

        /// <summary>
        /// Returns the page's reference, throwing ArgumentException when the reader has none for
        /// that number.
        /// </summary>
        public override wxezhp udabna(int pageNumber)
        {
            wxezjs reference = koshtz.hdkmiv(pageNumber);
            if (reference == null)
            {
                throw new ArgumentException(string.Format("Page number {0} not found.", pageNumber));
            }
            return reference;
        }

        /// <summary>
        /// Returns the layers keyed by display name, reading optional content first when no layers
        /// are known. A layer is named by lfuiiv or, when that is null, by its hkruho entry. A
        /// repeated name gets a number suffix starting at wxfbbf.ohecwr(6): with start s, the
        /// second "A" becomes "A s" and the third "A s+1".
        /// </summary>
        public Hashtable udabms()
        {
            if (koshzi.Count == 0)
            {
                ReadOptionalContent();
            }
            Hashtable layers = new Hashtable();
            foreach (wxezhq layer in koshzi.Keys)
            {
                string name;
                if (layer.lfuiiv == null)
                {
                    name = layer.vurwol(wxezhv.hkruho).ToString();
                }
                else
                {
                    name = layer.lfuiiv;
                }
                if (layers.ContainsKey(name))
                {
                    int suffix = wxfbbf.ohecwr(6);
                    string uniqueName = string.Format("{0} {1}", name, suffix);
                    while (layers.ContainsKey(uniqueName))
                    {
                        suffix++;
                        uniqueName = string.Format("{0} {1}", name, suffix);
                    }
                    name = uniqueName;
                }
                layers[name] = layer;
            }
            return layers;
        }

        /// <summary>
        /// Registers a reader with an empty number map; registering the same reader again does
        /// nothing. With openFile set, its file is opened and kept for udabmz until udabmu closes
        /// it.
        /// </summary>
        public void udabmt(wxeziq reader, bool openFile)
        {
            if (koshuu.ContainsKey(reader))
            {
                return;
            }
            koshuu[reader] = new wxezfn();
            if (openFile)
            {
                wxezjx file = reader.jgnsny;
                koshvn[reader] = file;
                file.vvwjli();
            }
        }

        /// <summary>
        /// Sets or, with a null action, removes a document-level action for one of five allowed
        /// keys. When the action is null and the catalog has no hkrtum dictionary, nothing is
        /// created. Any other key throws wxezhe.
        /// </summary>
        public override void wltprr(wxezhv key, wxezgc action)
        {
            if (!key.Equals(wxezjo.koshyh) && !key.Equals(wxezjo.koshyr) && !key.Equals(wxezjo.koshyg) && !key.Equals(wxezjo.koshyq) && !key.Equals(wxezjo.koshyf))
            {
                throw new wxezhe(string.Format("The entry {0} is not a valid permission.", key));
            }
            wxezgy actions = koshtz.jgnsnn.vurwog(wxezhv.hkrtum);
            if (actions == null)
            {
                if (action == null)
                {
                    return;
                }
                actions = new wxezgy();
                koshtz.jgnsnn.vurwou(wxezhv.hkrtum, actions);
            }
            udabln(actions);
            if (action == null)
            {
                actions.vurwow(key);
                return;
            }
            actions.vurwou(key, action);
        }

        public override void wltprt(wxezgc action)
        {
            catalogAction = action;
        }

        public override void wltprt(string code)
        {
            throw new InvalidOperationException("Use wltprt(wxezgc)");
        }

        public override void udabne(wxezhv key, wxezgc action)
        {
            throw new InvalidOperationException("Use wmtrzc(wxezgc value)");
        }

        public void udabmu(wxeziq reader)
        {
            if (!koshuu.ContainsKey(reader))
            {
                return;
            }
            koshuu.Remove(reader);
            wxezjx file = (wxezjx)koshvn[reader];
            if (file == null)
            {
                return;
            }
            koshvn.Remove(reader);
            try
            {
                file.vvwjkf();
            }
            catch
            {
            }
        }

        public override wxezgm wcjwdn
        {
            get
            {
                throw new InvalidOperationException("setPageAction(PdfAction,int) is deprecated. Use setPageAction(PdfName,PdfAction,int)");
            }
        }

        public override wxezgm wcjwdo
        {
            get
            {
                throw new InvalidOperationException("addAnnotation(PdfAnnotation) is deprecated.Use addAnnotation(PdfAnnotation,int)");
            }
        }

        public override int wcjwdp
        {
            set
            {
                throw new InvalidOperationException("setEncryption(byte[],byte[],int,boolean) or setEncryption(boolean,String,String,int) is deprecated. Use setEncryption(byte[],byte[],int,int)");
            }
        }

        /// <summary>
        /// Each assignment ORs value into sigFlags, so flags accumulate and none can be cleared
        /// through this setter.
        /// </summary>
        public override int wcjwdq
        {
            set
            {
                sigFlags |= value;
            }
        }

        public override wxeyyl wcjwdr
        {
            set
            {
                throw new InvalidOperationException("use wltprt.");
            }
        }

        public override wxezjm wcjwds
        {
            set
            {
                throw new InvalidOperationException("use wltprt.");
            }
        }

        public override int wcjwdm
        {
            set
            {
                preferencesChanged = true;
                viewerPreferences.wcjwdm = value;
            }
        }

        /// <summary>
        /// Pending stamp state for one page. phyeam is the page dictionary and phyeal and phyeap
        /// its over and under content. phyean collects the resources that content uses, and phyeao
        /// is where udabls splits the over content.
        /// </summary>
        internal class oipfhi
        {
            internal wxezkd phyeal;

            internal wxezgy phyeam;

            internal wxezfz phyean;

            internal int phyeao;

            internal wxezkd phyeap;

            /// <summary>
            /// The resource holder starts from the page's current hkrulo dictionary and the
            /// stamper's shared namePointer.
            /// </summary>
            internal oipfhi(wxezje stamper, wxeziq reader, wxezgy page)
            {
                phyeam = page;
                wxezgy resources = page.vurwog(wxezhv.hkrulo);
                phyean = new wxezfz();
                phyean.ykuduk(resources, stamper.namePointer);
            }
        }
    }
}
