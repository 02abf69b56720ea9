/*
 * Produces a modified copy of a document read by a seyudh reader and writes it to an output
 * stream. There are two modes. In full mode every object is renumbered and rewritten. In append
 * mode the original bytes are copied first, and only objects marked through yeiqob or yeiqoc are
 * written after them. Edits pile up in the writer's state until the finishing call, yeiqoj:
 * per-page stamp records in kedgoh, the form state from bejjbi, layers, attachments, scripts,
 * actions and info entries. yeiqoj flattens and merges that state, writes the objects,
 * cross-reference data and trailer, and closes the reader. After that, kedgof makes any further
 * yeiqoj call return at once.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class seyudv : seyuef
    {
        /// <summary>
        /// When true, yeiqoi writes a coordinate transform before stamped content, so the content
        /// follows the page's rotation. The writer reads and sets it through bejjbm.
        /// </summary>
        private bool rotateContents;

        /// <summary>
        /// Form state, created lazily by bejjbi from the reader and this writer. yeiqop and yeiqok
        /// read its field map, flomci.
        /// </summary>
        protected seytyr kedgnt;

        /// <summary>
        /// Set once yeiqod adds a form field. It makes yeiqop flatten existing fields by name, and
        /// it stops yeiqop from stripping every widget and the whole form.
        /// </summary>
        protected bool kedgnu;

        /// <summary>
        /// Templates collected from added annotations, used as keys only. yeiqof merges their
        /// resources into the form resources at close.
        /// </summary>
        protected Hashtable kedgmw;

        /// <summary>
        /// Set through bejjbk. When true, yeiqoj runs field flattening (yeiqop) and skips writing
        /// the form state back.
        /// </summary>
        protected bool kedgnv;

        /// <summary>
        /// Set through bejjbl. When true, yeiqoj runs FlattenFreeTextAnnotations.
        /// </summary>
        protected bool kedgnw;

        /// <summary>
        /// The reader's object count (rcpspj) as it was at construction. In append mode, numbers
        /// below it keep their identity. Numbers from it upward belong to objects added since, and
        /// yeiqoj writes those as new.
        /// </summary>
        protected int kedgnx;

        /// <summary>
        /// Append mode only. These are the object numbers to rewrite, filled by yeiqob and yeiqoc
        /// and read back with utvilm in yeiqoj.
        /// </summary>
        protected seyuae kedgny;

        /// <summary>
        /// Passed to the resource builder of every stamp record created in lqguqb.
        /// </summary>
        protected int[] kedgmt;

        /// <summary>
        /// Action set by yeiqpr and stored into the catalog under uywyoi during yeiqoj.
        /// </summary>
        protected seyuat kedgnz;

        /// <summary>
        /// Field names chosen for flattening by yeiqow. An empty table means "all fields" in the
        /// drawing pass of yeiqop, and it turns off the widget-removal pass.
        /// </summary>
        protected Hashtable kedgoa;

        /// <summary>
        /// Bits OR-ed in by the tevupx setter. A nonzero value is written into the form dictionary
        /// at close.
        /// </summary>
        protected int kedgob;

        /// <summary>
        /// Set when tevupt or yeiqpl put settings into kedgod. yeiqoj then hands kedgod to the
        /// reader and marks the trailer's root entry.
        /// </summary>
        protected bool kedgoc;

        protected seyufi kedgod;

        /// <summary>
        /// The append-mode flag. It changes numbering in yeiqpm, enables marking in yeiqob and
        /// yeiqoc, and makes both flattening methods throw.
        /// </summary>
        protected internal bool kedgoe;

        /// <summary>
        /// Set during yeiqoj before objects are written. It guards against running the finishing
        /// sequence twice.
        /// </summary>
        internal bool kedgof;

        /// <summary>
        /// The reader's underlying file. The append constructor copies it byte for byte, and yeiqoj
        /// reopens it while objects are read out.
        /// </summary>
        internal seyueo kedgni;

        /// <summary>
        /// Full-mode map from the main reader's object numbers to new numbers. A zero entry means
        /// no number has been assigned yet.
        /// </summary>
        internal seyuae kedgog;

        /// <summary>
        /// Stamp records keyed by page dictionary, created on demand by yeiqor and written out by
        /// yeiqog.
        /// </summary>
        internal Hashtable kedgoh;

        internal seyudh kedgmu;

        /// <summary>
        /// Files opened by yeiqph for readers registered with openFile true. yeiqpn reads from
        /// them, and yeiqpi closes them.
        /// </summary>
        internal Hashtable kedgoi;

        /// <summary>
        /// Number maps for extra readers registered by yeiqph. A reader's presence as a key is what
        /// yeiqpm, yeiqpn and yeiqpf test.
        /// </summary>
        internal Hashtable kedgnp;

        internal seyudv(seyudh reader, Stream output, char pdfVersion, bool append) : base(new seyubq(), output)
        {
            // The reader must report rcpsoz, or construction fails before any state changes.
            if (!reader.rcpsoz)
            {
                throw new seytyt(seyvvz.vgnykm($"{seyvvz.vgnyjl(103, 57672)}", 57672));
            }
            if (reader.rcpsph)
            {
                throw new seytso(seyvvz.vgnykm($"{seyvvz.vgnyjl(67, 0)}", 61102));
            }
            reader.rcpsph = true;
            kedgni = reader.rcpspg;
            kedgmu = reader;
            // Append mode copies the source file unchanged to the output, so later objects and a
            // new cross-reference section follow the original bytes.
            if (append)
            {
                kedgoe = append;
                // Some reader states (koipsc) rule out appending. This is checked before anything
                // is written.
                if (reader.koipsc())
                {
                    throw new seytso(seyvvz.vgnykm($"{seyvvz.vgnyjl(25, 0)}", 59908));
                }
                // When koipry holds, a seyubt built from the reader's rcpsor is kept in kedgru.
                // yeiqoj later takes the encryption entry and file id from it.
                if (reader.koipry())
                {
                    kedgru = new seyubt(reader.rcpsor);
                }
                kedgta.klwnnb(true);
                // Reads the file in fixed-size chunks until eoecbx returns zero, writing each
                // chunk to kedgml, then closes the file with eoecbs.
                kedgni.eoeccv();
                byte[] buffer = new byte[seyvvw.vgnykc(1700)];
                int count;
                while ((count = kedgni.eoecbx(buffer)) > 0)
                {
                    kedgml.Write(buffer, 0, count);
                }
                kedgni.eoecbs();
                // Stored for the trailer. Both dskgqb and the wagwce trailer in yeiqoj receive
                // kedgtb.
                kedgtb = reader.rcpspb;
                reader.rcpsou = true;
            }
            else
            {
                // A zero version character means "keep the reader's version". Any other value
                // overrides it. This applies only in full mode, because appended output keeps the
                // copied header.
                if (pdfVersion == 0)
                {
                    ysvrcq = reader.rcpspe;
                }
                else
                {
                    ysvrcq = pdfVersion;
                }
            }
            // ywbvev runs before the registry kedgtn is pointed at this writer, and both run
            // before any append-specific numbering below.
            ywbvev();
            kedgtn.ywbvds(this);
            if (append)
            {
                // New objects are numbered from the reader's object count on, so they cannot
                // collide with numbers in the copied file.
                kedgtk.cgqljc = reader.rcpspj;
                kedgny = new seyuae();
                // koiprz is tested after koipsb, so when both hold kedgsn ends up false. kedgsn
                // picks between the two trailer forms at the end of yeiqoj.
                if (reader.koipsb())
                {
                    kedgsn = true;
                }
                if (reader.koiprz())
                {
                    kedgsn = false;
                }
            }
            kedgnx = reader.rcpspj;
        }

        /// <summary>
        /// Merges pending attachments from kedgtn.ywbvdy into the existing name table of the
        /// catalog's uywynd dictionary. Nothing happens when there are none. A missing names
        /// dictionary is created, and the catalog is marked for append mode.
        /// </summary>
        private void AddFileAttachments()
        {
            Hashtable attachments = kedgtn.ywbvdy();
            if (attachments.Count == 0)
            {
                return;
            }
            seyubp catalog = kedgmu.rcpsov;
            seyubp names = (seyubp)seyudh.koiprp(catalog.gghsbw(seyucm.uywynd), catalog);
            if (names == null)
            {
                names = new seyubp();
                catalog.gghscn(seyucm.uywynd, names);
                yeiqob(catalog);
            }
            yeiqob(names);
            // Reads the existing entries into a Hashtable keyed by name, so clashes with new
            // attachments can be detected.
            Hashtable embeddedFiles = seyucn.wsdqht((seyubp)seyudh.koiprq(names.gghsbw(seyucm.uywygm)));
            foreach (DictionaryEntry entry in attachments)
            {
                string key = (string)entry.Key;
                int counter = 0;
                string name = key;
                // On a clash, a formatted counter is appended to the already-extended name on
                // every loop. Suffixes therefore accumulate: the first retry adds the counter 1,
                // and if that name is also taken, counter 2 is added after it.
                while (embeddedFiles.ContainsKey(name))
                {
                    counter++;
                    name += string.Format(seyvvz.vgnykm($"{seyvvz.vgnyjl(121, 57993)}", 57993), counter);
                }
                embeddedFiles[name] = entry.Value;
            }
            // Builds a fresh tree from the merged table, writes it as its own object, and stores
            // the reference, replacing the previous uywygm entry.
            seyubp tree = seyucn.wsdqhu(embeddedFiles, this);
            names.gghscn(seyucm.uywygm, obcnst(tree).xpjhwx);
        }

        /// <summary>
        /// Rebuilds the layer hierarchy from an order array. A reference entry names a layer from
        /// the table (keyed by the reference's string form) and attaches it to parent. An array
        /// right after a reference holds that layer's children. An array whose first element passes
        /// ndxboa creates a new layer named by that element, with the rest as its children. Any
        /// other array is read at the same level under the same parent.
        /// </summary>
        private void AddLayerOrder(seyuch parent, seyuaw order, Hashtable layers)
        {
            for (int index = 0; index < order.ulpdau; index++)
            {
                seyucr item = order[index];
                // Reference entries look up an existing layer, so the same layer object is reused
                // rather than copied.
                if (item.ndxbnv())
                {
                    seyuch layer = (seyuch)layers[item.ToString()];
                    parent?.gonbxz(layer);
                    obcnsk(layer);
                    // ndarlh marks the layer as placed in the order. yeiqoa starts every layer at
                    // false, so layers never reached stay unmarked.
                    layer.ndarlh = true;
                    // The look-ahead consumes the child array by advancing index, so the outer
                    // loop does not visit that array a second time.
                    if (order.ulpdau > index + 1 && order[index + 1].ndxbns())
                    {
                        index++;
                        AddLayerOrder(layer, (seyuaw)order[index], layers);
                    }
                    continue;
                }
                if (!item.ndxbns())
                {
                    continue;
                }
                seyuaw subOrder = (seyuaw)item;
                if (subOrder.ddbmsg())
                {
                    return;
                }
                item = subOrder[0];
                if (item.ndxboa())
                {
                    seyuch layer = new seyuch(item.ToString());
                    parent?.gonbxz(layer);
                    obcnsk(layer);
                    layer.ndarlh = true;
                    // The iterator covers the whole array, label included. In the recursive call
                    // the label element is neither a reference nor an array, so it falls through
                    // the continue checks and is skipped.
                    seyuaw children = new seyuaw();
                    seytrh iterator = subOrder.ddbmsf();
                    while (iterator.labnmm())
                    {
                        children.eirqmk((seyucr)iterator.labnmn());
                    }
                    AddLayerOrder(layer, children, layers);
                    continue;
                }
                AddLayerOrder(parent, (seyuaw)item, layers);
            }
        }

        /// <summary>
        /// Draws each qualifying annotation of type uywyin into its page's over-content, then
        /// removes every annotation of that type. Full mode only.
        /// </summary>
        private void FlattenFreeTextAnnotations()
        {
            if (kedgoe)
            {
                throw new ArgumentException(seyvvz.vgnykm($"{seyvvz.vgnyjl(84, 59665)}", 59665));
            }
            seyucr appearanceObject = null;
            seyuav appearance = null;
            for (int pageNumber = 1; pageNumber <= kedgmu.rcpspd; pageNumber++)
            {
                seyubp page = kedgmu.koiprf(pageNumber);
                seyuaw annotations = page.gghsbx(seyucm.uywyav);
                if (annotations == null)
                {
                    continue;
                }
                for (int index = 0; index < annotations.ulpdau; index++)
                {
                    seyucr item = annotations.ddbmse(index);
                    // Entries of type seyucg that fail ndxbnv are skipped rather than cast.
                    if (item is seyucg && !item.ndxbnv())
                    {
                        continue;
                    }
                    seyubp annotation = (seyubp)item;
                    if (!((seyucm)annotation.gghsbw(seyucm.uywytp)).Equals(seyucm.uywyin))
                    {
                        continue;
                    }
                    seyucp flagsNumber = annotation.gghscc(seyucm.uywyhb);
                    // A missing flags entry counts as zero. Zero fails the first bit test below,
                    // so such annotations are not drawn.
                    int flags = flagsNumber != null ? flagsNumber.wjiodv : 0;
                    // Drawing requires bit vgnykc(2) to be set and bit vgnykc(6) to be clear.
                    if ((flags & seyvvw.vgnykc(2)) == 0 || (flags & seyvvw.vgnykc(6)) != 0)
                    {
                        continue;
                    }
                    seyucr appearanceEntry = annotation.gghsbw(seyucm.uywyax);
                    if (appearanceEntry == null)
                    {
                        continue;
                    }
                    // The appearance entry may be stored inline or behind a reference, so it is
                    // resolved first when it is a seyucg.
                    seyubp appearanceDictionary = appearanceEntry is seyucg ? (seyubp)seyudh.koiprn(appearanceEntry) : (seyubp)appearanceEntry;
                    appearanceObject = appearanceDictionary.gghsbw(seyucm.uywymv);
                    appearance = null;
                    if (appearanceObject != null)
                    {
                        // There are three ways to reach a drawable appearance. The entry may be a
                        // seyucg failing ndxbnv, which is wrapped directly. It may resolve to a
                        // stream, which gets type uywxvp set and is wrapped. Or it may resolve to
                        // a dictionary, in which case the sub-entry named by the annotation's
                        // uywybb state is used.
                        seyucr resolved = seyudh.koiprn(appearanceObject);
                        if (appearanceObject is seyucg && !appearanceObject.ndxbnv())
                        {
                            appearance = new seyuav((seyucg)appearanceObject);
                        }
                        else if (resolved is seyudw)
                        {
                            ((seyubp)resolved).gghscn(seyucm.uywytp, seyucm.uywxvp);
                            appearance = new seyuav((seyucg)appearanceObject);
                        }
                        else if (resolved.ndxbnu())
                        {
                            seyucm state = appearanceDictionary.gghscb(seyucm.uywybb);
                            if (state != null)
                            {
                                seyucg stateReference = (seyucg)((seyubp)resolved).gghsbw(state);
                                if (stateReference != null)
                                {
                                    appearance = new seyuav(stateReference);
                                    if (stateReference.ndxbnv())
                                    {
                                        resolved = seyudh.koiprn(stateReference);
                                        ((seyubp)resolved).gghscn(seyucm.uywytp, seyucm.uywxvp);
                                    }
                                }
                            }
                        }
                    }
                    // The appearance is placed at the first two coordinates of the annotation's
                    // rectangle, between two fixed strings written before and after the placement.
                    if (appearance != null)
                    {
                        seyttv box = seyudh.koiprc(annotation.gghsbx(seyucm.uywyqv));
                        seyubd content = yeiqoq(pageNumber);
                        content.dygvru(seyvvz.vgnykm($"{seyvvz.vgnyjl(116, 63008)}", 63008));
                        content.dygvpc(appearance, box.xxdybj, box.xxdybi);
                        content.dygvru(seyvvz.vgnykm($"{seyvvz.vgnyjl(142, 62454)}", 62454));
                    }
                }
                // This second pass removes every annotation of type uywyin, including those the
                // flag or appearance tests left undrawn. index-- compensates for the shift after
                // each removal.
                for (int index = 0; index < annotations.ulpdau; index++)
                {
                    seyubp annotation = annotations.ddbmry(index);
                    if (annotation != null && seyucm.uywyin.Equals(annotation.gghsbw(seyucm.uywytp)))
                    {
                        annotations.ddbmsh(index);
                        index--;
                    }
                }
                // An emptied annotation array is deleted as an object, and the page key is
                // removed, so no empty array stays behind.
                if (annotations.ddbmsg())
                {
                    seyudh.koipsd(page.gghsbw(seyucm.uywyav));
                    page.gghscp(seyucm.uywyav);
                }
            }
        }

        /// <summary>
        /// Copies one named page box from the reader's page into page under key. When the reader
        /// has no such box, the key is removed instead, so any old value does not survive.
        /// </summary>
        private static void CopyPageBox(seyubp page, seyudh reader, int pageNumber, seyucm key, string boxName)
        {
            seyttv box = reader.koipqr(pageNumber, boxName);
            if (box == null)
            {
                page.gghscp(key);
            }
            else
            {
                page.gghscn(key, new seyudj(box));
            }
        }

        /// <summary>
        /// Deletes an outline chain and everything under it. For each item it first recurses into
        /// the child under uywyhn, then deletes the objects under uywyff and uywxzy and the item
        /// itself. It then moves to the next sibling through uywynj.
        /// </summary>
        private void RemoveOutlineTree(seyuej outline)
        {
            while (outline != null)
            {
                seyubp outlineDictionary = (seyubp)seyudh.koiprq(outline);
                seyuej first = (seyuej)outlineDictionary.gghsbw(seyucm.uywyhn);
                if (first != null)
                {
                    RemoveOutlineTree(first);
                }
                seyudh.koipsd(outlineDictionary.gghsbw(seyucm.uywyff));
                seyudh.koipsd(outlineDictionary.gghsbw(seyucm.uywxzy));
                seyudh.koipsd(outline);
                // The sibling link is read from the dictionary resolved before the deletion, so
                // deleting the item's object does not lose the link.
                outline = (seyuej)outlineDictionary.gghsbw(seyucm.uywynj);
            }
        }

        /// <summary>
        /// Loads layers from the catalog's uywyoa dictionary into kedgsd, but only while kedgsd is
        /// empty, so a second call changes nothing.
        /// </summary>
        protected void yeiqoa()
        {
            if (kedgsd.Count != 0)
            {
                return;
            }
            seyubp properties = kedgmu.rcpsov.gghsbz(seyucm.uywyoa);
            if (properties == null)
            {
                return;
            }
            seyuaw groups = properties.gghsbx(seyucm.uywyny);
            Hashtable layers = new Hashtable();
            seyuch layer;
            seytrh iterator = groups.ddbmsf();
            while (iterator.labnmm())
            {
                // Each group reference becomes a seyuch holding the reference in vemkwx and a copy
                // of the resolved dictionary's entries. It starts with ndarlh false until the
                // order walk places it.
                seyucg reference = (seyucg)iterator.labnmn();
                layer = new seyuch((string)null);
                layer.vemkwx = reference;
                layer.ndarlh = false;
                layer.gghscl((seyubp)seyudh.koiprn(reference));
                layers[reference.ToString()] = layer;
            }
            seyubp defaults = properties.gghsbz(seyucm.uywyep);
            // Every layer listed in the uywyoc array has ndarlg cleared.
            seyuaw offGroups = defaults.gghsbx(seyucm.uywyoc);
            if (offGroups != null)
            {
                seytrh offIterator = offGroups.ddbmsf();
                while (offIterator.labnmm())
                {
                    seyucg reference = (seyucg)offIterator.labnmn();
                    layer = (seyuch)layers[reference.ToString()];
                    layer.ndarlg = false;
                }
            }
            seyuaw order = defaults.gghsbx(seyucm.uywyol);
            if (order != null)
            {
                AddLayerOrder(null, order, layers);
            }
            // Layers go into kedgsd as keys with null values. kedgsd's count is what later signals
            // that layers exist.
            foreach (object value in layers.Values)
            {
                kedgsd[value] = null;
            }
            kedgsu = defaults.gghsbx(seyucm.uywyqr);
            kedgst = defaults.gghsbx(seyucm.uywyma);
            // A missing uywyma array is replaced by an empty one, so later code can use kedgst
            // without a null check.
            if (kedgst == null)
            {
                kedgst = new seyuaw();
            }
        }

        /// <summary>
        /// Maps a source object number to its number in the output. First, readers registered by
        /// yeiqph get fresh numbers from tevuor on first request, then reuse them. Next, kedgrw
        /// decides if it is set. In append mode, numbers below kedgnx map to themselves. Otherwise
        /// kedgog assigns numbers lazily. For example, in append mode with kedgnx 40, object 12
        /// stays 12 and object 45 gets a new number.
        /// </summary>
        protected internal override int yeiqpm(seyudh reader, int number, int generation)
        {
            seyuae numbers = (seyuae)kedgnp[reader];
            if (numbers != null)
            {
                // A stored zero means "not yet assigned". The first request takes tevuor and
                // records it, so repeated requests for the same object agree.
                int newNumber = numbers[number];
                if (newNumber == 0)
                {
                    newNumber = tevuor;
                    numbers[number] = newNumber;
                }
                return newNumber;
            }
            if (kedgrw != null)
            {
                return kedgrw.xnxsur(number, generation);
            }
            if (kedgoe && number < kedgnx)
            {
                return number;
            }
            int result = kedgog[number];
            if (result == 0)
            {
                result = tevuor;
                kedgog[number] = result;
            }
            return result;
        }

        /// <summary>
        /// In append mode, records the object number behind item so yeiqoj rewrites that object.
        /// Outside append mode, or for null, nothing happens.
        /// </summary>
        protected internal void yeiqob(seyucr item)
        {
            if (!kedgoe || item == null)
            {
                return;
            }
            seyuej reference;
            // An item of kind vgnykc(17) is used as the reference itself. Any other item uses the
            // reference it came from (wbpkhl). An object with no such reference cannot be marked,
            // which is why callers mark the object that contains it after an edit.
            if (item.wbpkhn == seyvvw.vgnykc(17))
            {
                reference = (seyuej)item;
            }
            else
            {
                reference = item.wbpkhl;
            }
            if (reference != null)
            {
                kedgny[reference.ouexre] = 1;
            }
        }

        /// <summary>
        /// In append mode, marks a number directly. Outside append mode the call does nothing.
        /// </summary>
        protected internal void yeiqoc(int number)
        {
            if (kedgoe)
            {
                kedgny[number] = 1;
            }
        }

        /// <summary>
        /// Adds an annotation or form field to a page. A field is expanded into itself and all
        /// descendants, depth-first. Each element then has its template keys collected, is
        /// registered in the form if it is top-level, is attached to a page annotation array if
        /// lsqnuz holds, and is written to its own reference.
        /// </summary>
        internal void yeiqod(seyuau annotation, seyubp page)
        {
            ArrayList annotations = new ArrayList();
            if (annotation.lsqnva())
            {
                kedgnu = true;
                // Reading bejjbi forces the form state to exist before fields are added.
                _ = bejjbi;
                seyuby field = (seyuby)annotation;
                // A field with a non-null sllexb is not added here, and the method returns before
                // collecting anything.
                if (field.sllexb != null)
                {
                    return;
                }
                yeiqon(field, annotations);
            }
            else
            {
                annotations.Add(annotation);
            }
            for (int index = 0; index < annotations.Count; index++)
            {
                annotation = (seyuau)annotations[index];
                // A positive cykysw picks the target page, overriding the page argument for this
                // and every later element of the list.
                if (annotation.cykysw > 0)
                {
                    page = kedgmu.koiprf(annotation.cykysw);
                }
                if (annotation.lsqnva())
                {
                    if (!annotation.lsqnvi())
                    {
                        Hashtable templates = annotation.cykysz;
                        if (templates != null)
                        {
                            foreach (object template in templates.Keys)
                            {
                                kedgmw[template] = null;
                            }
                        }
                    }
                    seyuby field = (seyuby)annotation;
                    if (field.sllexb == null)
                    {
                        // Only elements without sllexb are registered in the form's field array.
                        // Kids stay reachable through their parent.
                        yeiqoe(field.cykysj);
                    }
                }
                if (annotation.lsqnuz())
                {
                    seyucr existing = seyudh.koiprp(page.gghsbw(seyucm.uywyav), page);
                    seyuaw pageAnnotations;
                    // A missing entry, or one that is not an array, is replaced by a new array
                    // stored on the page. The page is then marked because its dictionary changed.
                    if (existing == null || !existing.ndxbns())
                    {
                        pageAnnotations = new seyuaw();
                        page.gghscn(seyucm.uywyav, pageAnnotations);
                        yeiqob(page);
                    }
                    else
                    {
                        pageAnnotations = (seyuaw)existing;
                    }
                    pageAnnotations.eirqmk(annotation.cykysj);
                    yeiqob(pageAnnotations);
                    if (!annotation.lsqnvi())
                    {
                        seyudj rect = (seyudj)annotation.gghsbw(seyucm.uywyqv);
                        // The rectangle is remapped only when at least one coordinate differs from
                        // vgnyke(1) under yhraee, and only for three rotation values. In each
                        // branch every new coordinate is either an old coordinate or a page extent
                        // (xxdybk or xxdybl) minus one. Other rotations leave the rectangle alone.
                        if (rect != null && (seytrj.yhraee(rect.iwoncf, seyvvw.vgnyke(1)) || seytrj.yhraee(rect.iwonch, seyvvw.vgnyke(1)) || seytrj.yhraee(rect.iwoncj, seyvvw.vgnyke(1)) || seytrj.yhraee(rect.iwoncd, seyvvw.vgnyke(1))))
                        {
                            int rotation = kedgmu.koipqd(page);
                            seyttv pageSize = kedgmu.koiprm(page);
                            if (rotation == seyvvw.vgnykc(55))
                            {
                                annotation.gghscn(seyucm.uywyqv, new seyudj(pageSize.xxdybl - rect.iwoncd, rect.iwoncf, pageSize.xxdybl - rect.iwoncj, rect.iwonch));
                            }
                            else if (rotation == seyvvw.vgnykc(71))
                            {
                                annotation.gghscn(seyucm.uywyqv, new seyudj(pageSize.xxdybk - rect.iwoncf, pageSize.xxdybl - rect.iwoncd, pageSize.xxdybk - rect.iwonch, pageSize.xxdybl - rect.iwoncj));
                            }
                            else if (rotation == seyvvw.vgnykc(70))
                            {
                                annotation.gghscn(seyucm.uywyqv, new seyudj(rect.iwoncd, pageSize.xxdybk - rect.iwoncf, rect.iwoncj, pageSize.xxdybk - rect.iwonch));
                            }
                        }
                    }
                }
                // Annotations without lsqnvi are finished with lsqnvj and written at once under
                // their own reference, cykysj.
                if (!annotation.lsqnvi())
                {
                    annotation.lsqnvj();
                    obcnsv(annotation, annotation.cykysj);
                }
            }
        }

        /// <summary>
        /// Records the page number on the annotation and adds it to that page of the reader.
        /// </summary>
        internal override void yeiqpk(seyuau annotation, int pageNumber)
        {
            annotation.cykysv = pageNumber;
            yeiqod(annotation, kedgmu.koiprf(pageNumber));
        }

        /// <summary>
        /// Appends a field reference to the form's field array. The form dictionary and array are
        /// created when missing, and each new container is marked. The default entry uywyeq is set
        /// only when absent.
        /// </summary>
        internal void yeiqoe(seyucg field)
        {
            seyubp catalog = kedgmu.rcpsov;
            seyubp acroForm = (seyubp)seyudh.koiprp(catalog.gghsbw(seyucm.uywyac), catalog);
            if (acroForm == null)
            {
                acroForm = new seyubp();
                catalog.gghscn(seyucm.uywyac, acroForm);
                yeiqob(catalog);
            }
            seyuaw fields = (seyuaw)seyudh.koiprp(acroForm.gghsbw(seyucm.uywyhi), acroForm);
            if (fields == null)
            {
                fields = new seyuaw();
                acroForm.gghscn(seyucm.uywyhi, fields);
                yeiqob(acroForm);
            }
            if (!acroForm.gghsbv(seyucm.uywyeq))
            {
                acroForm.gghscn(seyucm.uywyeq, new seyudx(seyvvz.vgnykm($"{seyvvz.vgnyjl(119, 63213)}", 63213)));
                yeiqob(acroForm);
            }
            fields.eirqmk(field);
            yeiqob(fields);
        }

        /// <summary>
        /// At close, merges the resources of every collected template into the form's resource
        /// dictionary. It also adds two fixed font entries if they are missing and sets the default
        /// entry if it is null. When no templates were collected, the form is left untouched.
        /// </summary>
        internal void yeiqof()
        {
            if (kedgmw.Count == 0)
            {
                return;
            }
            seyubp catalog = kedgmu.rcpsov;
            seyubp acroForm = (seyubp)seyudh.koiprp(catalog.gghsbw(seyucm.uywyac), catalog);
            if (acroForm == null)
            {
                acroForm = new seyubp();
                catalog.gghscn(seyucm.uywyac, acroForm);
                yeiqob(catalog);
            }
            seyubp resources = (seyubp)seyudh.koiprp(acroForm.gghsbw(seyucm.uywyfx), acroForm);
            if (resources == null)
            {
                resources = new seyubp();
                acroForm.gghscn(seyucm.uywyfx, resources);
                yeiqob(acroForm);
            }
            // The resource dictionary is marked up front, so edits to it and to the font
            // dictionary it holds are written in append mode.
            yeiqob(resources);
            foreach (seyueb template in kedgmw.Keys)
            {
                seyuby.chcvmc(resources, (seyubp)template.lbnkip, this);
            }
            seyubp fonts = resources.gghsbz(seyucm.uywxwy);
            if (fonts == null)
            {
                fonts = new seyubp();
                resources.gghscn(seyucm.uywxwy, fonts);
            }
            // Each font dictionary is written immediately as its own object, and only the
            // reference is stored. An existing entry under the same key is kept.
            if (!fonts.gghsbv(seyucm.uywyjo))
            {
                seyubp font = new seyubp(seyucm.uywxwy);
                font.gghscn(seyucm.uywybm, seyucm.uywyjp);
                font.gghscn(seyucm.uywynb, seyucm.uywyjo);
                font.gghscn(seyucm.uywygp, seyucm.uywyxd);
                font.gghscn(seyucm.uywytp, seyucm.uywyvn);
                fonts.gghscn(seyucm.uywyjo, obcnst(font).xpjhwx);
            }
            if (!fonts.gghsbv(seyucm.uywyxu))
            {
                seyubp font = new seyubp(seyucm.uywxwy);
                font.gghscn(seyucm.uywybm, seyucm.uywyxv);
                font.gghscn(seyucm.uywynb, seyucm.uywyxu);
                font.gghscn(seyucm.uywytp, seyucm.uywyvn);
                fonts.gghscn(seyucm.uywyxu, obcnst(font).xpjhwx);
            }
            if (acroForm.gghsbw(seyucm.uywyeq) == null)
            {
                acroForm.gghscn(seyucm.uywyeq, new seyudx(seyvvz.vgnykm($"{seyvvz.vgnyjl(82, 63357)}", 63357)));
                yeiqob(acroForm);
            }
        }

        /// <summary>
        /// Turns every page's stamp record into content streams. Under-content goes into a stream
        /// inserted at the front of the page's content array. Over-content goes into a stream
        /// appended at the end. The page's resources are then replaced by the stamp's accumulated
        /// resources.
        /// </summary>
        internal void yeiqog()
        {
            foreach (lqguqb stamp in kedgoh.Values)
            {
                seyubp page = stamp.hflpah;
                yeiqob(page);
                // The page's content entry is normalized to an array. A missing entry or one of
                // another kind gets a new array. An existing array is reused and marked. A single
                // stream is wrapped as the first element of a new array.
                seyucr contents = seyudh.koiprp(page.gghsbw(seyucm.uywyea), page);
                seyuaw contentArray = null;
                if (contents == null)
                {
                    contentArray = new seyuaw();
                    page.gghscn(seyucm.uywyea, contentArray);
                }
                else if (contents.ndxbns())
                {
                    contentArray = (seyuaw)contents;
                    yeiqob(contentArray);
                }
                else if (contents.ndxbnz())
                {
                    contentArray = new seyuaw();
                    contentArray.eirqmk(page.gghsbw(seyucm.uywyea));
                    page.gghscn(seyucm.uywyea, contentArray);
                }
                else
                {
                    contentArray = new seyuaw();
                    page.gghscn(seyucm.uywyea, contentArray);
                }
                seytzj buffer = new seytzj();
                // Under-content is framed by uywxwk and uywxwf, with the rotation transform from
                // yeiqoi in between.
                if (stamp.hflpak != null)
                {
                    buffer.xawtbs(seyubf.uywxwk);
                    yeiqoi(page, buffer);
                    buffer.xawtbv(stamp.hflpak.ynnpez);
                    buffer.xawtbs(seyubf.uywxwf);
                }
                // When over-content exists, the front stream also ends with uywxwk. The back
                // stream opens with a character and uywxwf, so the original page content sits
                // between the pair.
                if (stamp.hflpag != null)
                {
                    buffer.xawtbs(seyubf.uywxwk);
                }
                seyudw stream = new seyudw(buffer.xawtci());
                stream.rrdfrv(kedgtl);
                contentArray.eirqml(obcnst(stream).xpjhwx);
                // The buffer is reset and reused for the back stream after the front stream has
                // taken its bytes.
                buffer.xawtcg();
                if (stamp.hflpag != null)
                {
                    buffer.xawtbu((char)seyvvw.vgnykc(38));
                    buffer.xawtbs(seyubf.uywxwf);
                    seytzj over = stamp.hflpag.ynnpez;
                    // hflpaj splits the over-content. Bytes before it are written before the
                    // rotation transform, and the rest after it. For example, with hflpaj 40 and
                    // 100 bytes of content, bytes 0–39 are written untransformed and bytes 40–99
                    // follow the transform.
                    buffer.xawtca(over.fxhvim, 0, stamp.hflpaj);
                    buffer.xawtbs(seyubf.uywxwk);
                    yeiqoi(page, buffer);
                    buffer.xawtca(over.fxhvim, stamp.hflpaj, over.fxhvin - stamp.hflpaj);
                    buffer.xawtbs(seyubf.uywxwf);
                    stream = new seyudw(buffer.xawtci());
                    stream.rrdfrv(kedgtl);
                    contentArray.eirqmk(obcnst(stream).xpjhwx);
                }
                yeiqoh(stamp);
            }
        }

        /// <summary>
        /// Replaces the page's uywyrb entry with the resources gathered by the stamp record.
        /// </summary>
        internal void yeiqoh(lqguqb stamp)
        {
            stamp.hflpah.gghscn(seyucm.uywyrb, stamp.hflpai.ormgks);
        }

        /// <summary>
        /// Writes a coordinate transform into buffer that matches the page's rotation. It does this
        /// only when rotateContents is set and the rotation equals one of three values. Each branch
        /// writes a fixed token, page extents or fixed characters, and a closing token. Other
        /// rotations write nothing.
        /// </summary>
        internal void yeiqoi(seyubp page, seytzj buffer)
        {
            if (!rotateContents)
            {
                return;
            }
            seyttv pageSize = kedgmu.koiprm(page);
            int rotation = pageSize.cfrbox;
            if (rotation == seyvvw.vgnykc(55))
            {
                buffer.xawtbs(seyubf.uywxwi);
                buffer.xawtby(pageSize.xxdybl);
                buffer.xawtbu((char)seyvvw.vgnykc(38)).xawtbu((char)seyvvw.vgnykc(98)).xawtbs(seyubf.uywxwj);
                return;
            }
            if (rotation == seyvvw.vgnykc(71))
            {
                buffer.xawtbs(seyubf.uywxwg);
                buffer.xawtby(pageSize.xxdybk);
                buffer.xawtbu((char)seyvvw.vgnykc(38));
                buffer.xawtby(pageSize.xxdybl);
                buffer.xawtbs(seyubf.uywxwj);
                return;
            }
            if (rotation == seyvvw.vgnykc(70))
            {
                buffer.xawtbs(seyubf.uywxwh);
                buffer.xawtbu((char)seyvvw.vgnykc(98)).xawtbu((char)seyvvw.vgnykc(38));
                buffer.xawtby(pageSize.xxdybk);
                buffer.xawtbs(seyubf.uywxwj);
            }
        }

        /// <summary>
        /// Finishes the document. Flattening, form resources, the metadata catalog entry, outlines,
        /// scripts, attachments, the open action, layers, info and metadata are prepared first.
        /// Objects are then written, then the cross-reference section and trailer. Finally the
        /// output is flushed, disposed if nkkebn is set, and the reader is closed.
        /// </summary>
        internal void yeiqoj(Hashtable moreInfo)
        {
            if (kedgof)
            {
                return;
            }
            if (kedgoc)
            {
                kedgmu.koipsv(kedgod);
                yeiqob(kedgmu.rcpspi.gghsbw(seyucm.uywyrs));
            }
            // Field flattening runs before yeiqof, so templates gathered during flattening reach
            // the form resources.
            if (kedgnv)
            {
                yeiqop();
            }
            if (kedgnw)
            {
                FlattenFreeTextAnnotations();
            }
            yeiqof();
            seyubp catalog = kedgmu.rcpsov;
            seyubp acroForm = (seyubp)seyudh.koiprp(catalog.gghsbw(seyucm.uywyac), kedgmu.rcpsov);
            seyubp catalogEntry = (seyubp)seyudh.koiprn(catalog.gghsbw(seyucm.uywxxb));
            catalogEntry.gghscn(seyucm.uywykw, new seyudx(seytsn.hfxfcb));
            yeiqob(catalogEntry);
            // Form state that reports bvdhiy is written back through wcovwf, unless flattening
            // already consumed it.
            if (kedgnt != null && kedgnt.flomcm.bvdhiy)
            {
                yeiqob(acroForm);
                if (!kedgnv)
                {
                    kedgnt.flomcm.wcovwf(this);
                }
            }
            if (kedgob != 0 && acroForm != null)
            {
                acroForm.gghscn(seyucm.uywysl, new seyucp(kedgob));
                yeiqob(acroForm);
                yeiqob(catalog);
            }
            // kedgof is set before the writing steps below, so a failure partway does not let a
            // second call repeat the sequence.
            kedgof = true;
            obcnrs();
            yeiqpa();
            yeiqoz();
            AddFileAttachments();
            if (kedgnz != null)
            {
                catalog.gghscn(seyucm.uywyoi, kedgnz);
            }
            if (kedgtn.rqtqtq != null)
            {
                catalog.gghscn(seyucm.uywyot, kedgtn.rqtqtq.wtyohx(this));
            }
            // When layers exist, the catalog gets the built layer dictionary. If the catalog
            // already has one, its group array and four default entries are copied from tevupd,
            // and a missing defaults dictionary is created.
            if (kedgsd.Count > 0)
            {
                obcnrt(false);
                seyubp properties = catalog.gghsbz(seyucm.uywyoa);
                if (properties == null)
                {
                    kedgmu.rcpsov.gghscn(seyucm.uywyoa, tevupd);
                }
                else
                {
                    properties.gghscn(seyucm.uywyny, tevupd.gghsbw(seyucm.uywyny));
                    seyubp defaults = properties.gghsbz(seyucm.uywyep);
                    if (defaults == null)
                    {
                        defaults = new seyubp();
                        properties.gghscn(seyucm.uywyep, defaults);
                    }
                    defaults.gghscn(seyucm.uywyol, tevupd.gghsbz(seyucm.uywyep).gghsbw(seyucm.uywyol));
                    defaults.gghscn(seyucm.uywyoc, tevupd.gghsbz(seyucm.uywyep).gghsbw(seyucm.uywyoc));
                    defaults.gghscn(seyucm.uywyqr, tevupd.gghsbz(seyucm.uywyep).gghsbw(seyucm.uywyqr));
                    defaults.gghscn(seyucm.uywybb, tevupd.gghsbz(seyucm.uywyep).gghsbw(seyucm.uywybb));
                }
            }
            // The old info object's number is kept so the writing loops skip it. A new info
            // dictionary is written separately below.
            int skipInfo = -1;
            seyuej infoReference = (seyuej)kedgmu.rcpspi.gghsbw(seyucm.uywykn);
            seyubp oldInfo = (seyubp)seyudh.koiprn(infoReference);
            string producer = null;
            if (infoReference != null)
            {
                skipInfo = infoReference.ouexre;
            }
            if (oldInfo != null && oldInfo.gghsbw(seyucm.uywyqg) != null)
            {
                producer = oldInfo.gghsce(seyucm.uywyqg).ToString();
            }
            // A missing producer becomes hfxfca. An existing one that does not contain hfxfbv
            // (ignoring case) gets a separator and hfxfca appended. One that already contains
            // hfxfbv is kept as is.
            if (producer == null)
            {
                producer = seytsn.hfxfca;
            }
            else if (producer.IndexOf(seytsn.hfxfbv, StringComparison.OrdinalIgnoreCase) == -1)
            {
                StringBuilder stringBuilder = new StringBuilder(producer);
                stringBuilder.Append(seyvvz.vgnykm($"{seyvvz.vgnyjl(141, 62019)}", 62019));
                stringBuilder.Append(seytsn.hfxfca);
                producer = stringBuilder.ToString();
            }
            byte[] metadata = null;
            seyucr metadataObject = seyudh.koiprn(catalog.gghsbw(seyucm.uywymp));
            // An existing metadata stream is read into bytes and its object deleted. Metadata set
            // through kedgtj replaces those bytes.
            if (metadataObject != null && metadataObject.ndxbnz())
            {
                metadata = seyudh.koiprv((seyuek)metadataObject);
                seyudh.koipsd(catalog.gghsbw(seyucm.uywymp));
            }
            if (kedgtj != null)
            {
                metadata = kedgtj;
            }
            seyubm modificationDate = new seyubm();
            if (metadata != null)
            {
                seyudw metadataStream;
                try
                {
                    // Each property is updated through bfpldk, and bfpldj adds it when the update
                    // returns false. Any exception keeps the metadata bytes unchanged.
                    seytuv metadataReader = new seytuv(metadata);
                    if (!metadataReader.bfpldk(seyvvz.vgnykm($"{seyvvz.vgnyjl(131, 60024)}", 60024), seyvvz.vgnykm($"{seyvvz.vgnyjl(139, 58521)}", 58521), producer))
                    {
                        metadataReader.bfpldj(seyvvz.vgnykm($"{seyvvz.vgnyjl(147, 62290)}", 62290), seyvvz.vgnykm($"{seyvvz.vgnyjl(131, 60024)}", 60024), seyvvz.vgnykm($"{seyvvz.vgnyjl(155, 61594)}", 61594), producer);
                    }
                    if (!metadataReader.bfpldk(seyvvz.vgnykm($"{seyvvz.vgnyjl(163, 61867)}", 61867), seyvvz.vgnykm($"{seyvvz.vgnyjl(171, 61512)}", 61512), modificationDate.qclejt()))
                    {
                        metadataReader.bfpldj(seyvvz.vgnykm($"{seyvvz.vgnyjl(147, 62290)}", 62290), seyvvz.vgnykm($"{seyvvz.vgnyjl(163, 61867)}", 61867), seyvvz.vgnykm($"{seyvvz.vgnyjl(179, 58600)}", 58600), modificationDate.qclejt());
                    }
                    metadataReader.bfpldk(seyvvz.vgnykm($"{seyvvz.vgnyjl(163, 61867)}", 61867), seyvvz.vgnykm($"{seyvvz.vgnyjl(187, 57925)}", 57925), modificationDate.qclejt());
                    metadataStream = new seyudw(metadataReader.bfpldl());
                }
                catch
                {
                    metadataStream = new seyudw(metadata);
                }
                metadataStream.gghscn(seyucm.uywyvl, seyucm.uywymp);
                metadataStream.gghscn(seyucm.uywytp, seyucm.uywyxn);
                // A filter array with uywyel is added only when kedgru is present and wanyrx is
                // false.
                if (kedgru != null && !kedgru.wanyrx())
                {
                    seyuaw filters = new seyuaw();
                    filters.eirqmk(seyucm.uywyel);
                    metadataStream.gghscn(seyucm.uywyhm, filters);
                }
                // In append mode an existing metadata object is overwritten under its old
                // reference. Otherwise a new object is written and the catalog points to it.
                if (kedgoe && metadataObject != null)
                {
                    kedgtk.dskgpw(metadataStream, metadataObject.wbpkhl);
                }
                else
                {
                    catalog.gghscn(seyucm.uywymp, kedgtk.dskgpu(metadataStream).xpjhwx);
                    yeiqob(catalog);
                }
            }
            try
            {
                // The source file stays open for all object reads and is closed in the finally
                // block. Errors from closing are swallowed, so they cannot hide an earlier
                // exception. Stamps are written first because they change page dictionaries before
                // the pages themselves are written.
                kedgni.eoeccv();
                yeiqog();
                int rootNumber = ((seyuej)kedgmu.ljufgu.gghsbw(seyucm.uywyrs)).ouexre;
                if (kedgoe)
                {
                    // Append mode writes only the marked numbers below kedgnx, keeping their
                    // numbers and skipping the old info object. Objects the reader gained during
                    // editing, numbered from kedgnx up, are then written under numbers from
                    // yeiqpm.
                    int[] markedNumbers = kedgny.utvilm();
                    for (int index = 0; index < markedNumbers.Length; index++)
                    {
                        int number = markedNumbers[index];
                        seyucr item = kedgmu.koiprr(number);
                        if (item != null && skipInfo != number && number < kedgnx)
                        {
                            obcnsy(item, number, number != rootNumber);
                        }
                    }
                    for (int number = kedgnx; number < kedgmu.rcpspj; number++)
                    {
                        seyucr item = kedgmu.koipro(number);
                        if (item != null)
                        {
                            obcnsw(item, yeiqpm(kedgmu, number, 0));
                        }
                    }
                }
                else
                {
                    // Full mode writes every object from 1 up to the reader's count, except the
                    // old info object, each renumbered through yeiqpm. The last argument is false
                    // only for the root object.
                    for (int number = 1; number < kedgmu.rcpspj; number++)
                    {
                        seyucr item = kedgmu.koiprr(number);
                        if (item != null && skipInfo != number)
                        {
                            obcnsy(item, yeiqpm(kedgmu, number, 0), number != rootNumber);
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    kedgni.eoecbs();
                }
                catch
                {
                }
            }
            seyucg encryption = null;
            seyucr fileId = null;
            // With kedgru present, the encryption entry comes from the reader in append mode or is
            // written fresh in full mode, and the file id comes from kedgru. Without it, a new
            // file id is generated.
            if (kedgru != null)
            {
                if (kedgoe)
                {
                    encryption = kedgmu.koipqb();
                }
                else
                {
                    encryption = obcnsu(kedgru.wanyru(), false).xpjhwx;
                }
                fileId = kedgru.jbfmls;
            }
            else
            {
                fileId = seyubt.wanyrp(seyubt.wanyro());
            }
            seyuej rootReference = (seyuej)kedgmu.ljufgu.gghsbw(seyucm.uywyrs);
            seyucg root = new seyucg(0, yeiqpm(kedgmu, rootReference.ouexre, 0));
            seyucg info = null;
            seyubp newInfo = new seyubp();
            // The new info dictionary starts from resolved copies of the old entries. In moreInfo,
            // a null value removes a key and any other value is stored as a UTF-16 string. The
            // modification date and producer are set last, so they override moreInfo.
            if (oldInfo != null)
            {
                foreach (seyucm key in oldInfo.orxmuo)
                {
                    seyucr value = seyudh.koiprn(oldInfo.gghsbw(key));
                    newInfo.gghscn(key, value);
                }
            }
            if (moreInfo != null)
            {
                foreach (DictionaryEntry entry in moreInfo)
                {
                    seyucm key = new seyucm((string)entry.Key);
                    string value = (string)entry.Value;
                    if (value == null)
                    {
                        newInfo.gghscp(key);
                    }
                    else
                    {
                        newInfo.gghscn(key, new seyudx(value, "UTF-16"));
                    }
                }
            }
            newInfo.gghscn(seyucm.uywymu, modificationDate);
            newInfo.gghscn(seyucm.uywyqg, new seyudx(producer));
            // In append mode an existing info object is rewritten under its old number. Every
            // other case writes a new object.
            if (kedgoe)
            {
                if (infoReference == null)
                {
                    info = obcnsu(newInfo, false).xpjhwx;
                }
                else
                {
                    info = obcnsy(newInfo, infoReference.ouexre, false).xpjhwx;
                }
            }
            else
            {
                info = obcnsu(newInfo, false).xpjhwx;
            }
            kedgtk.dskgqb(kedgml, root, info, encryption, fileId, kedgtb);
            // With kedgsn set, the trailer written after dskgqb is a pair of fixed strings around
            // the cross-reference offset cgqlja. Otherwise a wagwce trailer writes the full
            // entries.
            if (kedgsn)
            {
                byte[] bytes = seytsp.dvydvm(seyvvz.vgnykm("", 62473));
                kedgml.Write(bytes, 0, bytes.Length);
                int offset = kedgtk.cgqlja;
                bytes = seytsp.dvydvm(offset.ToString());
                kedgml.Write(bytes, 0, bytes.Length);
                bytes = seytsp.dvydvm(seyvvz.vgnykm("", 57843));
                kedgml.Write(bytes, 0, bytes.Length);
            }
            else
            {
                new seyuef.wagwce(kedgtk.cgqljd, kedgtk.cgqlja, root, info, encryption, fileId, kedgtb).yyccoz(this, kedgml);
            }
            kedgml.Flush();
            if (nkkebn)
            {
                kedgml.Dispose();
            }
            kedgmu.koipqi();
        }

        /// <summary>
        /// After a page is inserted at pageNumber, raises by one the page number of every field
        /// widget on that page or later. For example, inserting at page 3 moves widgets on pages 3
        /// and 5 to pages 4 and 6 and leaves page 2 alone. Without form state, or when pageNumber
        /// is past the last page, nothing changes.
        /// </summary>
        internal void yeiqok(int pageNumber)
        {
            if (kedgnt == null)
            {
                return;
            }
            if (pageNumber > kedgmu.rcpspd)
            {
                return;
            }
            foreach (seytyr.rfiars item in kedgnt.flomci.Values)
            {
                for (int index = 0; index < item.tcqmdh; index++)
                {
                    int page = item.yeomay(index);
                    if (page >= pageNumber)
                    {
                        item.yeomav(index, page + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the whole outline tree: the chain under the root, then the root object, then the
        /// catalog key. The catalog is marked for append mode.
        /// </summary>
        internal void yeiqol()
        {
            seyubp catalog = kedgmu.rcpsov;
            seyuej outlines = (seyuej)catalog.gghsbw(seyucm.uywxwz);
            if (outlines == null)
            {
                return;
            }
            RemoveOutlineTree(outlines);
            seyudh.koipsd(outlines);
            catalog.gghscp(seyucm.uywxwz);
            yeiqob(catalog);
        }

        /// <summary>
        /// Removes the form. The object under uywyxm is handled by koippj and its key removed. All
        /// fields and their kids are deleted through yeiqpe, and the field array is replaced by an
        /// empty one.
        /// </summary>
        internal void yeiqom()
        {
            seyucr acroFormEntry = kedgmu.rcpsov.gghsbw(seyucm.uywyac);
            if (acroFormEntry == null)
            {
                return;
            }
            seyubp acroForm = (seyubp)seyudh.koiprn(acroFormEntry);
            kedgmu.koippj(acroForm.gghsbw(seyucm.uywyxm));
            acroForm.gghscp(seyucm.uywyxm);
            seyucr fields = acroForm.gghsbw(seyucm.uywyhi);
            if (fields == null)
            {
                return;
            }
            // The field array is put under uywylf in a temporary dictionary, so the kid-walking
            // deletion in yeiqpe can process it.
            seyubp kids = new seyubp();
            kids.gghscn(seyucm.uywylf, fields);
            yeiqpe(kids);
            seyudh.koipsd(fields);
            acroForm.gghscn(seyucm.uywyhi, new seyuaw());
        }

        /// <summary>
        /// Adds field, then each of its kids recursively, to fields. The result is a depth-first
        /// list with every parent ahead of its descendants.
        /// </summary>
        internal void yeiqon(seyuby field, ArrayList fields)
        {
            fields.Add(field);
            ArrayList kids = field.sllewz;
            if (kids == null)
            {
                return;
            }
            for (int index = 0; index < kids.Count; index++)
            {
                yeiqon((seyuby)kids[index], fields);
            }
        }

        /// <summary>
        /// Collects into hits every object number reachable from item that belongs to reader.
        /// References to other readers are not followed. Because hits is checked first, each number
        /// is visited once and cycles end, so A pointing to B pointing back to A stops at the
        /// second A. Arrays and the two dictionary kinds are walked; other kinds add nothing.
        /// </summary>
        internal static void yeiqoo(seyudh reader, seyucr item, seyuae hits)
        {
            if (item == null)
            {
                return;
            }
            switch (item.wbpkhn - seyvvw.vgnykc(29))
            {
                case 5:
                    {
                        seyuej reference = (seyuej)item;
                        if (reader != reference.bdyxgl)
                        {
                            return;
                        }
                        if (hits.utvilk(reference.ouexre))
                        {
                            return;
                        }
                        hits[reference.ouexre] = 1;
                        yeiqoo(reader, seyudh.koiprn(item), hits);
                        return;
                    }
                case 0:
                    {
                        seyuaw array = (seyuaw)item;
                        for (int index = 0; index < array.ulpdau; index++)
                        {
                            yeiqoo(reader, array[index], hits);
                        }
                        return;
                    }
                case 1:
                case 2:
                    {
                        seyubp dictionary = (seyubp)item;
                        foreach (seyucm key in dictionary.orxmuo)
                        {
                            yeiqoo(reader, dictionary.gghsbw(key), hits);
                        }
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Flattens form fields, full mode only. The appearance of each selected widget that passes
        /// the flag test is drawn into its page's over-content. When a selection exists, the
        /// widgets are also removed from pages, parents and the form. With no selection and no
        /// added fields, every widget annotation and then the form itself are removed.
        /// </summary>
        internal void yeiqop()
        {
            if (kedgoe)
            {
                throw new ArgumentException(seyvvz.vgnykm($"{seyvvz.vgnyjl(120, 57744)}", 57744));
            }
            _ = bejjbi;
            Hashtable fieldMap = kedgnt.flomci;
            // Once fields have been added by this writer, an empty selection is filled with every
            // existing field name. Fields added later stay out of the flattening, and the final
            // remove-everything branch is skipped.
            if (kedgnu && kedgoa.Count == 0)
            {
                foreach (object key in fieldMap.Keys)
                {
                    kedgoa[key] = null;
                }
            }
            seyubp acroForm = kedgmu.rcpsov.gghsbz(seyucm.uywyac);
            seyuaw acroFields = null;
            if (acroForm != null)
            {
                acroFields = (seyuaw)seyudh.koiprp(acroForm.gghsbw(seyucm.uywyhi), acroForm);
            }
            foreach (DictionaryEntry entry in fieldMap)
            {
                string name = (string)entry.Key;
                if (kedgoa.Count != 0 && !kedgoa.ContainsKey(name))
                {
                    continue;
                }
                seytyr.rfiars item = (seytyr.rfiars)entry.Value;
                for (int index = 0; index < item.tcqmdh; index++)
                {
                    seyubp merged = item.yeomax(index);
                    int flags = 0;
                    seyucp flagsNumber = merged.gghscc(seyucm.uywyhb);
                    if (flagsNumber != null)
                    {
                        flags = flagsNumber.wjiodv;
                    }
                    int pageNumber = item.yeomay(index);
                    seyubp appearanceDictionary = merged.gghsbz(seyucm.uywyax);
                    // This is the same flag and appearance resolution as in
                    // FlattenFreeTextAnnotations, applied to the merged field dictionary of each
                    // widget.
                    if (appearanceDictionary != null && (flags & seyvvw.vgnykc(2)) != 0 && (flags & seyvvw.vgnykc(6)) == 0)
                    {
                        seyucr appearanceObject = appearanceDictionary.gghsbw(seyucm.uywymv);
                        seyuav appearance = null;
                        if (appearanceObject != null)
                        {
                            seyucr resolved = seyudh.koiprn(appearanceObject);
                            if (appearanceObject is seyucg && !appearanceObject.ndxbnv())
                            {
                                appearance = new seyuav((seyucg)appearanceObject);
                            }
                            else if (resolved is seyudw)
                            {
                                ((seyubp)resolved).gghscn(seyucm.uywytp, seyucm.uywxvp);
                                appearance = new seyuav((seyucg)appearanceObject);
                            }
                            else if (resolved != null && resolved.ndxbnu())
                            {
                                seyucm state = merged.gghscb(seyucm.uywybb);
                                if (state != null)
                                {
                                    seyucg stateReference = (seyucg)((seyubp)resolved).gghsbw(state);
                                    if (stateReference != null)
                                    {
                                        appearance = new seyuav(stateReference);
                                        if (stateReference.ndxbnv())
                                        {
                                            resolved = seyudh.koiprn(stateReference);
                                            ((seyubp)resolved).gghscn(seyucm.uywytp, seyucm.uywxvp);
                                        }
                                    }
                                }
                            }
                        }
                        if (appearance != null)
                        {
                            seyttv box = seyudh.koiprc(merged.gghsbx(seyucm.uywyqv));
                            seyubd content = yeiqoq(pageNumber);
                            content.dygvru(seyvvz.vgnykm($"{seyvvz.vgnyjl(14, 58739)}", 58739));
                            content.dygvpc(appearance, box.xxdybj, box.xxdybi);
                            content.dygvru(seyvvz.vgnykm($"{seyvvz.vgnyjl(26, 58773)}", 58773));
                        }
                    }
                    if (kedgoa.Count == 0)
                    {
                        continue;
                    }
                    seyubp page = kedgmu.koiprf(pageNumber);
                    seyuaw annotations = page.gghsbx(seyucm.uywyav);
                    if (annotations == null)
                    {
                        continue;
                    }
                    for (int annotationIndex = 0; annotationIndex < annotations.ulpdau; annotationIndex++)
                    {
                        seyucr annotation = annotations[annotationIndex];
                        if (!annotation.ndxbnv())
                        {
                            continue;
                        }
                        seyucr widget = item.yeombc(index);
                        // A page annotation is removed only when it is a reference with the same
                        // object number as this widget's reference.
                        if (!widget.ndxbnv() || ((seyuej)annotation).ouexre != ((seyuej)widget).ouexre)
                        {
                            continue;
                        }
                        annotations.ddbmsh(annotationIndex);
                        annotationIndex--;
                        seyuej widgetReference = (seyuej)widget;
                        // Climbs from the widget toward the root, deleting each object and
                        // unlinking it from its parent's kids. The climb stops at a parent that
                        // still has other kids. For example, if W's parent P has only W, then W is
                        // deleted, P's kids become empty, and P is deleted and removed from the
                        // form's field array.
                        while (true)
                        {
                            seyubp widgetDictionary = (seyubp)seyudh.koiprn(widgetReference);
                            if (widgetDictionary == null)
                            {
                                break;
                            }
                            seyuej parentReference = (seyuej)widgetDictionary.gghsbw(seyucm.uywyoz);
                            seyudh.koipsd(widgetReference);
                            if (parentReference == null)
                            {
                                for (int fieldIndex = 0; fieldIndex < acroFields.ulpdau; fieldIndex++)
                                {
                                    seyucr fieldEntry = acroFields[fieldIndex];
                                    if (fieldEntry.ndxbnv() && ((seyuej)fieldEntry).ouexre == widgetReference.ouexre)
                                    {
                                        acroFields.ddbmsh(fieldIndex);
                                        fieldIndex--;
                                    }
                                }
                                break;
                            }
                            seyubp parent = (seyubp)seyudh.koiprn(parentReference);
                            if (parent != null)
                            {
                                seyuaw kids = parent.gghsbx(seyucm.uywylf);
                                if (kids != null)
                                {
                                    for (int kidIndex = 0; kidIndex < kids.ulpdau; kidIndex++)
                                    {
                                        seyucr kid = kids[kidIndex];
                                        if (kid.ndxbnv() && ((seyuej)kid).ouexre == widgetReference.ouexre)
                                        {
                                            kids.ddbmsh(kidIndex);
                                            kidIndex--;
                                        }
                                    }
                                    if (!kids.ddbmsg())
                                    {
                                        break;
                                    }
                                }
                            }
                            widgetReference = parentReference;
                        }
                    }
                    if (annotations.ddbmsg())
                    {
                        seyudh.koipsd(page.gghsbw(seyucm.uywyav));
                        page.gghscp(seyucm.uywyav);
                    }
                }
            }
            // The remove-all pass runs only with no selection and no added fields.
            if (kedgnu || kedgoa.Count != 0)
            {
                return;
            }
            for (int pageNumber = 1; pageNumber <= kedgmu.rcpspd; pageNumber++)
            {
                seyubp page = kedgmu.koiprf(pageNumber);
                seyuaw annotations = page.gghsbx(seyucm.uywyav);
                if (annotations == null)
                {
                    continue;
                }
                for (int index = 0; index < annotations.ulpdau; index++)
                {
                    seyucr annotation = annotations.ddbmse(index);
                    if (annotation is seyucg && !annotation.ndxbnv())
                    {
                        continue;
                    }
                    // Entries that resolve to dictionaries of a type other than uywywz stay. The
                    // rest are removed, and emptied arrays are deleted as in the first pass.
                    if (annotation.ndxbnu() && !seyucm.uywywz.Equals(((seyubp)annotation).gghsbw(seyucm.uywytp)))
                    {
                        continue;
                    }
                    annotations.ddbmsh(index);
                    index--;
                }
                if (annotations.ddbmsg())
                {
                    seyudh.koipsd(page.gghsbw(seyucm.uywyav));
                    page.gghscp(seyucm.uywyav);
                }
            }
            yeiqom();
        }

        /// <summary>
        /// Returns the over-content for a page, created on first use and kept in the page's stamp
        /// record. Page numbers outside 1 to the page count return null.
        /// </summary>
        internal seyubd yeiqoq(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > kedgmu.rcpspd)
            {
                return null;
            }
            lqguqb stamp = yeiqor(pageNumber);
            if (stamp.hflpag == null)
            {
                stamp.hflpag = new seyueu(this, stamp);
            }
            return stamp.hflpag;
        }

        /// <summary>
        /// Returns the stamp record for a page, keyed by its page dictionary, creating and storing
        /// one on first request.
        /// </summary>
        internal lqguqb yeiqor(int pageNumber)
        {
            seyubp page = kedgmu.koiprf(pageNumber);
            lqguqb stamp = (lqguqb)kedgoh[page];
            if (stamp == null)
            {
                stamp = new lqguqb(this, kedgmu, page);
                kedgoh[page] = stamp;
            }
            return stamp;
        }

        /// <summary>
        /// Chooses the file objects are read from. A registered reader uses the file opened for it,
        /// or its own file if none was opened. Otherwise kedgrw's file is used if set, and the main
        /// reader's file if not.
        /// </summary>
        internal override seyueo yeiqpn(seyudh reader)
        {
            if (kedgnp.ContainsKey(reader))
            {
                seyueo file = (seyueo)kedgoi[reader];
                if (file != null)
                {
                    return file;
                }
                return reader.rcpspg;
            }
            if (kedgrw != null)
            {
                return kedgrw.xwgwji;
            }
            return kedgni;
        }

        /// <summary>
        /// Returns the under-content for a page, created on first use. Out-of-range page numbers
        /// return null.
        /// </summary>
        internal seyubd yeiqos(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > kedgmu.rcpspd)
            {
                return null;
            }
            lqguqb stamp = yeiqor(pageNumber);
            if (stamp.hflpak == null)
            {
                stamp.hflpak = new seyueu(this, stamp);
            }
            return stamp.hflpak;
        }

        /// <summary>
        /// Inserts a new page built from mediaBox. The rotation is reduced modulo vgnykc(61) and
        /// stored with the box. A pageNumber past the last page appends to the last page's parent.
        /// Any other number places the page before the current page at that position, with numbers
        /// below 1 treated as 1.
        /// </summary>
        internal void yeiqot(int pageNumber, seyttv mediaBox)
        {
            seyttv media = new seyttv(mediaBox);
            int rotation = media.cfrbox % seyvvw.vgnykc(61);
            seyubp page = new seyubp(seyucm.uywxxa);
            seyubp resources = new seyubp();
            seyuaw procedureSet = new seyuaw();
            procedureSet.eirqmk(seyucm.uywyph);
            procedureSet.eirqmk(seyucm.uywyub);
            procedureSet.eirqmk(seyucm.uywykg);
            procedureSet.eirqmk(seyucm.uywykh);
            procedureSet.eirqmk(seyucm.uywyki);
            resources.gghscn(seyucm.uywyqf, procedureSet);
            page.gghscn(seyucm.uywyrb, resources);
            page.gghscn(seyucm.uywyrt, new seyucp(rotation));
            page.gghscn(seyucm.uywymo, new seyudj(media, rotation));
            seyuej pageReference = kedgmu.koipqf(page);
            seyuej parentReference;
            seyubp parent;
            if (pageNumber > kedgmu.rcpspd)
            {
                parentReference = (seyuej)kedgmu.koiprg(kedgmu.rcpspd).gghsbw(seyucm.uywyoz);
                // A new reference bound to the main reader is built from the parent's number, so
                // it resolves against that reader.
                parentReference = new seyuej(kedgmu, parentReference.ouexre);
                parent = (seyubp)seyudh.koiprn(parentReference);
                seyuaw kids = (seyuaw)seyudh.koiprp(parent.gghsbw(seyucm.uywylf), parent);
                kids.eirqmk(pageReference);
                yeiqob(kids);
                kedgmu.ljufgk.etaeis(pageNumber, pageReference);
            }
            else
            {
                if (pageNumber < 1)
                {
                    pageNumber = 1;
                }
                seyubp firstPage = kedgmu.koiprf(pageNumber);
                seyuej firstPageReference = kedgmu.koiprh(pageNumber);
                kedgmu.koipsh(pageNumber);
                parentReference = (seyuej)firstPage.gghsbw(seyucm.uywyoz);
                parentReference = new seyuej(kedgmu, parentReference.ouexre);
                parent = (seyubp)seyudh.koiprn(parentReference);
                seyuaw kids = (seyuaw)seyudh.koiprp(parent.gghsbw(seyucm.uywylf), parent);
                int length = kids.ulpdau;
                int number = firstPageReference.ouexre;
                for (int index = 0; index < length; index++)
                {
                    seyuej current = (seyuej)kids[index];
                    if (number == current.ouexre)
                    {
                        // The new page goes in just before the existing page's reference. If that
                        // reference is not among the parent's kids, the length stays the same and
                        // the method throws.
                        kids.eirqmk(index, pageReference);
                        break;
                    }
                }
                if (length == kids.ulpdau)
                {
                    throw new Exception(seyvvz.vgnykm($"{seyvvz.vgnyjl(109, 59227)}", 59227));
                }
                yeiqob(kids);
                kedgmu.ljufgk.etaeis(pageNumber, pageReference);
                // Field widgets on the shifted pages get their page numbers raised, so flattening
                // draws them on the right page.
                yeiqok(pageNumber);
            }
            page.gghscn(seyucm.uywyoz, parentReference);
            // Each ancestor is marked, and its count is raised by one up to the top of the tree.
            // Inserting one page into a tree with counts 10 and 4 along the path makes them 11 and
            // 5.
            while (parent != null)
            {
                yeiqob(parent);
                seyucp count = (seyucp)seyudh.koiprq(parent.gghsbw(seyucm.uywyec));
                parent.gghscn(seyucm.uywyec, new seyucp(count.wjiodv + 1));
                parent = parent.gghsbz(seyucm.uywyoz);
            }
        }

        /// <summary>
        /// Reports whether the writer is in append mode.
        /// </summary>
        internal bool yeiqou()
        {
            return kedgoe;
        }

        /// <summary>
        /// Stores preferences in the catalog under uywydm. The catalog is not marked here.
        /// </summary>
        internal void yeiqov(seyugp preferences)
        {
            kedgmu.rcpsov.gghscn(seyucm.uywydm, preferences);
        }

        /// <summary>
        /// Adds a field name to the flattening selection. It throws when the form state reports
        /// bvdhje, and returns false, selecting nothing, when the name is not a known field.
        /// </summary>
        internal bool yeiqow(string name)
        {
            _ = bejjbi;
            if (kedgnt.flomcm.bvdhje)
            {
                throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(147, 62803)}", 62803));
            }
            if (kedgnt.flomci.ContainsKey(name))
            {
                kedgoa[name] = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces a page's content with a page imported from another reader. It clears the page's
        /// resources and content, then copies five boxes and the rotation from the imported page.
        /// The imported page is drawn into the over-content. A page that already has a stamp record
        /// is rejected, because its split offset and content would be overwritten.
        /// </summary>
        internal void yeiqox(seyudh reader, int pageImported, int pageReplaced)
        {
            seyubp page = kedgmu.koiprf(pageReplaced);
            if (kedgoh.ContainsKey(page))
            {
                throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(129, 61826)}", 61826));
            }
            seyuce importedPage = obcnuf(reader, pageImported);
            seyubp replaced = kedgmu.koiprg(pageReplaced);
            replaced.gghscp(seyucm.uywyrb);
            replaced.gghscp(seyucm.uywyea);
            CopyPageBox(replaced, reader, pageImported, seyucm.uywymo, seyvvz.vgnykm($"{seyvvz.vgnyjl(135, 63315)}", 63315));
            CopyPageBox(replaced, reader, pageImported, seyucm.uywyek, seyvvz.vgnykm($"{seyvvz.vgnyjl(143, 58954)}", 58954));
            CopyPageBox(replaced, reader, pageImported, seyucm.uywyvd, seyvvz.vgnykm($"{seyvvz.vgnyjl(151, 61881)}", 61881));
            CopyPageBox(replaced, reader, pageImported, seyucm.uywyba, seyvvz.vgnykm($"{seyvvz.vgnyjl(159, 62198)}", 62198));
            CopyPageBox(replaced, reader, pageImported, seyucm.uywyca, seyvvz.vgnykm($"{seyvvz.vgnyjl(167, 61693)}", 61693));
            replaced.gghscn(seyucm.uywyrt, new seyucp(reader.koipri(pageImported)));
            yeiqoq(pageReplaced).dygvpc(importedPage, seyvvw.vgnyke(1), seyvvw.vgnyke(1));
            lqguqb stamp = (lqguqb)kedgoh[page];
            // The split offset is set to the over-content's current length. yeiqog then writes the
            // imported page before the rotation transform, and any later over-content after it.
            stamp.hflpaj = stamp.hflpag.ynnpez.fxhvin;
        }

        /// <summary>
        /// Writes pending scripts from kedgtn.ywbvdz as a new tree under the names dictionary's
        /// uywyky key, creating and marking the names dictionary when needed. An existing uywyky
        /// entry is replaced, not merged.
        /// </summary>
        internal void yeiqoz()
        {
            Hashtable scripts = kedgtn.ywbvdz();
            if (scripts.Count == 0)
            {
                return;
            }
            seyubp catalog = kedgmu.rcpsov;
            seyubp names = (seyubp)seyudh.koiprp(catalog.gghsbw(seyucm.uywynd), catalog);
            if (names == null)
            {
                names = new seyubp();
                catalog.gghscn(seyucm.uywynd, names);
                yeiqob(catalog);
            }
            yeiqob(names);
            seyubp tree = seyucn.wsdqhu(scripts, this);
            names.gghscn(seyucm.uywyky, obcnst(tree).xpjhwx);
        }

        /// <summary>
        /// When a new outline list has been set in kedgss, drops the existing outlines. If the list
        /// is not empty, new outlines are written, with obcnrv told whether the catalog has a
        /// uywyfh entry. A null kedgss leaves outlines untouched.
        /// </summary>
        internal void yeiqpa()
        {
            if (kedgss == null)
            {
                return;
            }
            yeiqol();
            if (kedgss.Count == 0)
            {
                return;
            }
            seyubp catalog = kedgmu.rcpsov;
            bool namedDestinations = catalog.gghsbw(seyucm.uywyfh) != null;
            obcnrv(catalog, namedDestinations);
            yeiqob(catalog);
        }

        /// <summary>
        /// Sets a page-level action of one of the two accepted types, creating the page's action
        /// dictionary and marking the page when absent. Other types throw.
        /// </summary>
        internal void yeiqpb(seyucm actionType, seyuat action, int pageNumber)
        {
            if (!(actionType.Equals(seyuef.kedgre) || actionType.Equals(seyuef.kedgrd)))
            {
                throw new seyubv(string.Format(seyvvz.vgnykm($"{seyvvz.vgnyjl(114, 63498)}", 63498), actionType));
            }
            seyubp page = kedgmu.koiprf(pageNumber);
            seyubp actions = (seyubp)seyudh.koiprp(page.gghsbw(seyucm.uywxzz), page);
            if (actions == null)
            {
                actions = new seyubp();
                page.gghscn(seyucm.uywxzz, actions);
                yeiqob(page);
            }
            actions.gghscn(actionType, action);
            yeiqob(actions);
        }

        /// <summary>
        /// Writes the image, stores a reference to it as the page's thumbnail entry, and calls
        /// koipsn before and after the page is changed.
        /// </summary>
        internal void yeiqpc(seyttc image, int pageNumber)
        {
            seyucg thumbnail = obcnuq(obcnsm(image));
            kedgmu.koipsn();
            kedgmu.koiprf(pageNumber).gghscn(seyucm.uywyug, thumbnail);
            kedgmu.koipsn();
        }

        /// <summary>
        /// A null transition removes the page's entry; any other value stores transition.jtsjfr.
        /// The page is marked either way.
        /// </summary>
        internal void yeiqpd(seyued transition, int pageNumber)
        {
            seyubp page = kedgmu.koiprf(pageNumber);
            if (transition == null)
            {
                page.gghscp(seyucm.uywyux);
            }
            else
            {
                page.gghscn(seyucm.uywyux, transition.jtsjfr);
            }
            yeiqob(page);
        }

        /// <summary>
        /// Deletes item and, when it resolves to a dictionary, every object in its kids array,
        /// recursively. Anything that is not a dictionary ends the walk at that node.
        /// </summary>
        internal void yeiqpe(seyucr item)
        {
            seyucr resolved = seyudh.koipsd(item);
            if (resolved == null || !resolved.ndxbnu())
            {
                return;
            }
            seyuaw kids = (seyuaw)seyudh.koipsd(((seyubp)resolved).gghsbw(seyucm.uywylf));
            if (kids == null)
            {
                return;
            }
            for (int index = 0; index < kids.ulpdau; index++)
            {
                yeiqpe(kids[index]);
            }
        }

        /// <summary>
        /// Form state is created on first read and reused afterwards. Methods read it even when
        /// they discard the value, to make sure it exists.
        /// </summary>
        internal seytyr bejjbi
        {
            get
            {
                if (kedgnt == null)
                {
                    kedgnt = new seytyr(kedgmu, this);
                }
                return kedgnt;
            }
        }

        /// <summary>
        /// True when kedgtk.cgqljd is above 1.
        /// </summary>
        internal bool bejjbj
        {
            get
            {
                return kedgtk.cgqljd > 1;
            }
        }

        internal bool bejjbk
        {
            set
            {
                kedgnv = value;
            }
        }

        internal bool bejjbl
        {
            set
            {
                kedgnw = value;
            }
        }

        internal bool bejjbm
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
        /// Always throws, since annotations here must be added with a page number.
        /// </summary>
        public override void yeiqpk(seyuau annotation)
        {
            throw new Exception(seyvvz.vgnykm($"{seyvvz.vgnyjl(165, 59190)}", 59190));
        }

        /// <summary>
        /// Brings in the form fields of another reader. It registers the reader without opening its
        /// file, then copies every object reachable from fields whose uywxxa page index is below
        /// this document's page count, renumbering through yeiqpm. Each such widget is added to
        /// page index plus one; an index of 0 lands on page 1.
        /// </summary>
        public void yeiqpf(seytzu reader)
        {
            if (kedgnp.ContainsKey(reader))
            {
                return;
            }
            seyubp acroForm = reader.rcpsov.gghsbz(seyucm.uywyhf);
            if (acroForm == null)
            {
                return;
            }
            seyuaw fields = acroForm.gghsbx(seyucm.uywyav);
            if (fields == null || fields.ulpdau == 0)
            {
                return;
            }
            yeiqph(reader, false);
            seyuae hits = new seyuae();
            Hashtable parents = new Hashtable();
            ArrayList widgets = new ArrayList();
            for (int index = 0; index < fields.ulpdau; index++)
            {
                seyucr item = fields[index];
                seyubp field = (seyubp)seyudh.koiprn(item);
                seyucp pageEntry = field.gghscc(seyucm.uywxxa);
                if (pageEntry != null && pageEntry.wjiodv < kedgmu.rcpspd)
                {
                    yeiqoo(reader, item, hits);
                    widgets.Add(item);
                    // For items of kind vgnykc(17) whose uywynl entry resolves to kind vgnykc(7),
                    // the item is recorded under that object's string form. Copied dictionaries
                    // can then be pointed at it.
                    if (item.wbpkhn == seyvvw.vgnykc(17))
                    {
                        seyucr parent = seyudh.koiprn(field.gghsbw(seyucm.uywynl));
                        if (parent != null && parent.wbpkhn == seyvvw.vgnykc(7))
                        {
                            parents[parent.ToString()] = item;
                        }
                    }
                }
            }
            int[] numbers = hits.utvilm();
            for (int index = 0; index < numbers.Length; index++)
            {
                int number = numbers[index];
                seyucr item = reader.koipro(number);
                // A copied dictionary whose uywykt entry matches a recorded object is written as a
                // copy with uywykt replaced by the recorded item. The reader's own object stays
                // unchanged.
                if (item.wbpkhn == seyvvw.vgnykc(5))
                {
                    seyucr parent = seyudh.koiprn(((seyubp)item).gghsbw(seyucm.uywykt));
                    if (parent != null && parent.wbpkhn == seyvvw.vgnykc(7))
                    {
                        seyucr replacement = (seyucr)parents[parent.ToString()];
                        if (replacement != null)
                        {
                            seyubp copy = new seyubp();
                            copy.gghscl((seyubp)item);
                            copy.gghscn(seyucm.uywykt, replacement);
                            item = copy;
                        }
                    }
                }
                obcnsw(item, yeiqpm(reader, number, 0));
            }
            for (int index = 0; index < widgets.Count; index++)
            {
                seyucr widget = (seyucr)widgets[index];
                seyucp pageEntry = ((seyubp)seyudh.koiprn(widget)).gghscc(seyucm.uywxxa);
                seyubp page = kedgmu.koiprf(pageEntry.wjiodv + 1);
                seyuaw annotations = (seyuaw)seyudh.koiprp(page.gghsbw(seyucm.uywyav), page);
                if (annotations == null)
                {
                    annotations = new seyuaw();
                    page.gghscn(seyucm.uywyav, annotations);
                    yeiqob(page);
                }
                yeiqob(annotations);
                annotations.eirqmk(widget);
            }
        }

        /// <summary>
        /// Passes the setting to kedgod and flags it, so yeiqoj forwards kedgod to the reader at
        /// close.
        /// </summary>
        public override void yeiqpl(seyucm key, seyucr value)
        {
            kedgoc = true;
            kedgod.yeiqpl(key, value);
        }

        /// <summary>
        /// Returns the reference for a page number. It throws when the reader has none.
        /// </summary>
        public override seyucg yeiqpo(int pageNumber)
        {
            seyuej reference = kedgmu.koiprh(pageNumber);
            if (reference == null)
            {
                throw new ArgumentException(string.Format(seyvvz.vgnykm($"{seyvvz.vgnyjl(110, 60587)}", 60587), pageNumber));
            }
            return reference;
        }

        /// <summary>
        /// Returns the layers by name, loading them from the document first when none exist yet. A
        /// layer without ndarld takes its uywynb entry as its name. A duplicate name is formatted
        /// with a sequence number that starts at vgnykc(6) and rises until the result is unused.
        /// </summary>
        public Hashtable yeiqpg()
        {
            if (kedgsd.Count == 0)
            {
                yeiqoa();
            }
            Hashtable layers = new Hashtable();
            foreach (seyuch layer in kedgsd.Keys)
            {
                string name;
                if (layer.ndarld == null)
                {
                    name = layer.gghsce(seyucm.uywynb).ToString();
                }
                else
                {
                    name = layer.ndarld;
                }
                if (layers.ContainsKey(name))
                {
                    int sequence = seyvvw.vgnykc(6);
                    string candidate = string.Format(seyvvz.vgnykm("", 62068), name, sequence);
                    while (layers.ContainsKey(candidate))
                    {
                        sequence++;
                        candidate = string.Format(seyvvz.vgnykm("", 62068), name, sequence);
                    }
                    name = candidate;
                }
                layers[name] = layer;
            }
            return layers;
        }

        /// <summary>
        /// Registers an extra reader with an empty number map. Registering the same reader again
        /// does nothing. With openFile, the reader's file is opened and remembered, so yeiqpn reads
        /// from it and yeiqpi later closes it.
        /// </summary>
        public void yeiqph(seyudh reader, bool openFile)
        {
            if (kedgnp.ContainsKey(reader))
            {
                return;
            }
            kedgnp[reader] = new seyuae();
            if (openFile)
            {
                seyueo file = reader.rcpspg;
                kedgoi[reader] = file;
                file.eoeccv();
            }
        }

        /// <summary>
        /// Sets or, with a null action, removes one of five accepted document-level action types.
        /// Others throw. A null action with no existing action dictionary changes nothing.
        /// </summary>
        public override void yeiqpp(seyucm actionType, seyuat action)
        {
            if (!(actionType.Equals(seyuef.kedgrc) || actionType.Equals(seyuef.kedgrm) || actionType.Equals(seyuef.kedgrb) || actionType.Equals(seyuef.kedgrl) || actionType.Equals(seyuef.kedgra)))
            {
                throw new seyubv(string.Format(seyvvz.vgnykm($"{seyvvz.vgnyjl(151, 62331)}", 62331), actionType));
            }
            seyubp actions = kedgmu.rcpsov.gghsbz(seyucm.uywxzz);
            if (actions == null)
            {
                if (action == null)
                {
                    return;
                }
                actions = new seyubp();
                kedgmu.rcpsov.gghscn(seyucm.uywxzz, actions);
            }
            yeiqob(actions);
            if (action == null)
            {
                actions.gghscp(actionType);
                return;
            }
            actions.gghscn(actionType, action);
        }

        /// <summary>
        /// Kept until yeiqoj stores it in the catalog.
        /// </summary>
        public override void yeiqpr(seyuat action)
        {
            kedgnz = action;
        }

        public override void yeiqpr(string code)
        {
            throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(157, 59324)}", 59324));
        }

        public override void yeiqps(seyucm key, seyuat action)
        {
            throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(25, 0)}", 59501));
        }

        /// <summary>
        /// Unregisters a reader and closes any file opened for it, swallowing errors from the
        /// close. Unknown readers are ignored.
        /// </summary>
        public void yeiqpi(seyudh reader)
        {
            if (!kedgnp.ContainsKey(reader))
            {
                return;
            }
            kedgnp.Remove(reader);
            seyueo file = (seyueo)kedgoi[reader];
            if (file == null)
            {
                return;
            }
            kedgoi.Remove(reader);
            try
            {
                file.eoecbs();
            }
            catch
            {
            }
        }

        public override seyubd tevupu
        {
            get
            {
                throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(15, 59610)}", 59610));
            }
        }

        public override seyubd tevupv
        {
            get
            {
                throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(7, 61348)}", 61348));
            }
        }

        public override int tevupw
        {
            set
            {
                throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(46, 57661)}", 57661));
            }
        }

        /// <summary>
        /// Values are OR-ed in, so bits accumulate across calls and cannot be cleared here.
        /// </summary>
        public override int tevupx
        {
            set
            {
                kedgob |= value;
            }
        }

        public override seyttc tevupy
        {
            set
            {
                throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(114, 63532)}", 63532));
            }
        }

        public override seyued tevupz
        {
            set
            {
                throw new InvalidOperationException(seyvvz.vgnykm($"{seyvvz.vgnyjl(88, 61481)}", 61481));
            }
        }

        /// <summary>
        /// Stored in kedgod and flagged for yeiqoj, which forwards it to the reader.
        /// </summary>
        public override int tevupt
        {
            set
            {
                kedgoc = true;
                kedgod.tevupt = value;
            }
        }

        /// <summary>
        /// A per-page stamp record: the page, its over- and under-content, the resources they use,
        /// and the split offset into the over-content.
        /// </summary>
        internal class lqguqb
        {
            /// <summary>
            /// Over-content, placed after the page's own content by yeiqog.
            /// </summary>
            internal seyueu hflpag;

            internal seyubp hflpah;

            /// <summary>
            /// Resources gathered for the stamped content. yeiqoh makes this the page's resources.
            /// </summary>
            internal seyuaq hflpai;

            /// <summary>
            /// Byte offset into the over-content. Bytes before it are written before the rotation
            /// transform, bytes after it follow. yeiqox sets it, and it stays 0 otherwise.
            /// </summary>
            internal int hflpaj;

            /// <summary>
            /// Under-content, placed before the page's own content by yeiqog.
            /// </summary>
            internal seyueu hflpak;

            /// <summary>
            /// The resource builder is seeded from the page's existing resources and the writer's
            /// kedgmt, so stamped content can sit alongside the resources the page already has.
            /// </summary>
            internal lqguqb(seyudv writer, seyudh reader, seyubp page)
            {
                hflpah = page;
                hflpai = new seyuaq();
                seyubp resources = page.gghsbz(seyucm.uywyrb);
                hflpai.hbyvdq(resources, writer.kedgmt);
            }
        }
    }
}
