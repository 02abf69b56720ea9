/*
 * Maintains a document object graph of arrays, dictionaries, streams and numbered references, with
 * each kind told apart by a type tag. One method removes a selected set of entries from every
 * page's entry and then from a catalog entry. Another deep-copies values, rebinding each reference
 * to a new owner. A third walks everything reachable from a root with its own stack, records each
 * reference number it visits and replaces references that cannot be resolved. The class also
 * builds a text listing of field values, forwards settings to the root dictionary and exposes
 * flags. A nested class copies per-document state for a new owner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
namespace IronPdf.Extensions
{
    internal partial class dttkbz : dttkam
    {
        public void @ytyeop()
        {
            if (@ytfcxn)
            {
                return;
            }
            // The guard flag is written before any page is touched, so the early return above
            // governs every later call, including one made after this pass fails partway.
            @ytfcxn = dttmln.egwpxv(2) != 0;
            System.Collections.Hashtable selected = @ytyeog(dttmln.egwpxv(2) != 0);
            // With nothing selected there is nothing to match, so both the pages and the catalog
            // are left untouched.
            if (selected.Count == 0)
            {
                return;
            }
            // The bound is inclusive, so page @ytfcww.@jpripu is processed too.
            for (int pageNumber = dttmln.egwpxv(2); pageNumber <= @ytfcww.@jpripu; pageNumber += dttmln.egwpxv(2))
            {
                dttjyz page = @ytfcww.@jmrtav(pageNumber);
                dttjyy annotationsEntry = page.@aeni(dttkev.@txbpmg);
                dttkdc annotations = (dttkdc)@ytyelz(annotationsEntry);
                // @ytfcxu is read before @ytyemf runs, and that captured number is the one later
                // passed to @ytyemh for this page.
                int objectNumber = @ytfcxu;
                @ytyemf();
                if (annotations == null)
                {
                    @ytfcww.@aesp(pageNumber);
                    continue;
                }
                bool changed = dttmln.egwpxv(0) != 0;
                for (int index = dttmln.egwpxv(0); index < annotations.@fmukuz; index += dttmln.egwpxv(2))
                {
                    dttjyy annotation = annotations[index];
                    // Only elements held directly in the array count as a change; an element that
                    // is itself a reference (@bxdeel) does not set the flag even when @ytyeok
                    // matches it.
                    if (@ytyeok(annotation, selected) && !annotation.@bxdeel())
                    {
                        changed = dttmln.egwpxv(2) != 0;
                    }
                }
                if (changed)
                {
                    @ytyemh(objectNumber, annotations);
                    // When the page entry is stored directly rather than as a reference, the page
                    // skips @aesp once the array has been rewritten. A reference entry falls
                    // through to @aesp like an unchanged page.
                    if (!annotationsEntry.@bxdeel())
                    {
                        continue;
                    }
                }
                @ytfcww.@aesp(pageNumber);
            }
            // The catalog step runs only after every page, and only when the dttkev.@txbpdr entry
            // of the root resolves to a dictionary.
            dttjyz catalog = (dttjyz)@ytyely(@ytfcwv.@aeni(dttkev.@txbpdr));
            if (catalog == null)
            {
                return;
            }
            @ytyeoo(catalog.@aeni(dttkev.@txbpsw), selected);
        }
        protected internal static dttjyz @ytyeoq(dttjyz source, dttjyz target, dttkbz owner)
        {
            if (target == null)
            {
                target = new dttjyz();
            }
            System.Collections.IEnumerator keys = source.@ibefmq.GetEnumerator();
            try
            {
                while (keys.MoveNext())
                {
                    dttkev key = (dttkev)keys.Current;
                    target.@iwecqv(key, @ytyeor(source.@aeni(key), owner));
                }
            }
            finally
            {
                // The non-generic enumerator may or may not be disposable, so it is disposed only
                // when it implements IDisposable, even if a copy throws.
                System.IDisposable disposable = keys as System.IDisposable;
                if (disposable != null) {
                    disposable.Dispose();
                }
            }
            return target;
        }
        /// <summary>
        /// Returns a deep copy of source for owner, or null for null. Arrays, dictionaries and
        /// streams are rebuilt recursively. References become new references to owner with the same
        /// two numbers, so the copy never follows a reference and cycles through references cannot
        /// recurse forever.
        /// </summary>
        protected internal static dttjyy @ytyeor(dttjyy source, dttkbz owner)
        {
            if (source == null)
            {
                return null;
            }
            switch (source.@umyykh - dttmln.egwpxv(36))
            {
                case 0:
                    dttkdc array = new dttkdc();
                    dttlxv items = ((dttkdc)source).@aets();
                    while (items.@wbtrjh())
                    {
                        array.@snasko(@ytyeor((dttjyy)items.@afsx(), owner));
                    }
                    return array;
                case 1:
                    return @ytyeoq((dttjyz)source, null, owner);
                // A stream is built from the source stream first, and then its dictionary entries
                // are copied in through @ytyeoq, so the copy carries both parts.
                case 2:
                    dttkgm stream = (dttkgm)source;
                    dttkgm copy = new dttkgm(stream, null, owner);
                    @ytyeoq(stream, copy, owner);
                    return copy;
                case 5:
                    dttkgl reference = (dttkgl)source;
                    return new dttkgl(owner, reference.@fdbxqq, reference.@fdbxqr);
                // Any other kind of value is returned as is, so the copy shares that object with
                // the source.
                default:
                    return source;
            }
        }
        public void @ytyeos()
        {
            if (!@ytfcxv)
            {
                return;
            }
            @ytfcwn.@kwguax();
        }
        /// <summary>
        /// Depth-first walk from root using an explicit stack instead of recursion. The stack holds
        /// either values or resume frames for a partly scanned array or dictionary. Each reference
        /// number is marked in visited before its target is pushed, so shared or cyclic objects are
        /// entered once. visited must be long enough for every reference number the walk reaches.
        /// </summary>
        protected internal void @ytyeot(dttjyy root, bool[] visited)
        {
            System.Collections.Stack stack = new System.Collections.Stack();
            stack.Push(root);
            while (stack.Count != 0)
            {
                object item = stack.Pop();
                if (item == null)
                {
                    continue;
                }
                System.Collections.ArrayList entries = null;
                dttjyz dictionary = null;
                dttkev[] keys = null;
                // A frame for an array holds the list and the next index; a frame for a dictionary
                // holds the key snapshot, the dictionary and the next index.
                object[] frame = null;
                int start = dttmln.egwpxv(0);
                if (item is dttjyy)
                {
                    root = (dttjyy)item;
                    switch (root.@umyykh - dttmln.egwpxv(36))
                    {
                        case 0:
                            entries = ((dttkdc)root).@fmukuz;
                            break;
                        case 1:
                        case 2:
                            dictionary = (dttjyz)root;
                            // Keys are copied into an array so the scan can stop and resume by
                            // position across pops while values are replaced in the dictionary.
                            keys = new dttkev[dictionary.@ibefmq];
                            dictionary.@ibefmq.CopyTo((System.Array)keys, dttmln.egwpxv(0));
                            break;
                        // A reference is resolved through @ytyely and its target pushed; a null
                        // result is dropped by the null check at the top of the loop.
                        case 5:
                            dttkgl reference = (dttkgl)root;
                            int number = reference.@fdbxqq;
                            if (visited[number])
                            {
                                continue;
                            }
                            visited[number] = dttmln.egwpxv(2) != 0;
                            stack.Push(@ytyely(reference));
                            continue;
                        default:
                            continue;
                    }
                }
                else
                {
                    // A popped frame resumes the scan at its stored index instead of starting the
                    // container over.
                    frame = (object[])item;
                    if (frame[dttmln.egwpxv(0)] is System.Collections.ArrayList)
                    {
                        entries = (System.Collections.ArrayList)frame[dttmln.egwpxv(0)];
                        start = (int)frame[dttmln.egwpxv(2)];
                    }
                    else
                    {
                        keys = (dttkev[])frame[dttmln.egwpxv(0)];
                        dictionary = (dttjyz)frame[dttmln.egwpxv(2)];
                        start = (int)frame[dttmln.egwpxv(5)];
                    }
                }
                if (entries != null)
                {
                    for (int index = start; index < entries.Count; index += dttmln.egwpxv(2))
                    {
                        dttjyy entry = (dttjyy)entries[index];
                        if (entry.@bxdeel())
                        {
                            int number = ((dttkgl)entry).@fdbxqq;
                            // A reference is replaced by dttkex.@txbqit when its number is past
                            // the end of @ytfcws, or when @ytfcxv is off and that slot is null.
                            // For example, with 10 slots, number 12 is replaced. Replaced entries
                            // are not descended into.
                            if (number >= @ytfcws.Count || !@ytfcxv && @ytfcws[number] == null)
                            {
                                entries[index] = dttkex.@txbqit;
                                continue;
                            }
                        }
                        // The frame is created on the first child and reused afterwards, and it
                        // always records the index after the child being entered.
                        if (frame == null)
                        {
                            object[] next = new object[dttmln.egwpxv(5)];
                            next[dttmln.egwpxv(0)] = entries;
                            next[dttmln.egwpxv(2)] = index + dttmln.egwpxv(2);
                            stack.Push(next);
                        }
                        else
                        {
                            frame[dttmln.egwpxv(2)] = index + dttmln.egwpxv(2);
                            stack.Push(frame);
                        }
                        // The frame goes on the stack before the child, so the child and
                        // everything under it is finished before the scan of this container
                        // resumes.
                        stack.Push(entry);
                        break;
                    }
                }
                else
                {
                    for (int index = start; index < keys.Length; index += dttmln.egwpxv(2))
                    {
                        dttkev key = keys[index];
                        dttjyy value = dictionary.@aeni(key);
                        if (value.@bxdeel())
                        {
                            int number = ((dttkgl)value).@fdbxqq;
                            if (number >= @ytfcws.Count || !@ytfcxv && @ytfcws[number] == null)
                            {
                                dictionary.@iwecqv(key, (dttjyy)dttkex.@txbqit);
                                continue;
                            }
                        }
                        if (frame == null)
                        {
                            object[] next = new object[dttmln.egwpxv(22)];
                            next[dttmln.egwpxv(0)] = keys;
                            next[dttmln.egwpxv(2)] = dictionary;
                            next[dttmln.egwpxv(5)] = index + dttmln.egwpxv(2);
                            stack.Push(next);
                        }
                        else
                        {
                            frame[dttmln.egwpxv(5)] = index + dttmln.egwpxv(2);
                            stack.Push(frame);
                        }
                        stack.Push(value);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Each read creates a new dttkas over this instance.
        /// </summary>
        public dttkas ObjectAccessor
        {
            get
            {
                return new dttkas(this, null);
            }
        }
        /// <summary>
        /// Returns null when the root has no form dictionary or it has no fields dictionary.
        /// Otherwise each value is followed by a fixed separator character, and an empty string
        /// results when no field has a usable value.
        /// </summary>
        public string @ytyeov(dttkgq reader)
        {
            dttjyz form = (dttjyz)@ytyely(@ytfcwv.@aeni(dttkev.@txbpyc));
            if (form == null)
            {
                return null;
            }
            dttjyz fields = (dttjyz)@ytyely(form.@aeni(dttkev.@txbpwa));
            if (fields == null)
            {
                return null;
            }
            System.Collections.Hashtable fieldsByName = dttkew.@ndyjcy(fields);
            string[] names = new string[fieldsByName.Count];
            fieldsByName.Keys.CopyTo((System.Array)names, dttmln.egwpxv(0));
            // Array.Sort on strings uses the default comparer, so the field order follows
            // culture-aware string comparison rather than the order in the table.
            System.Array.Sort((System.Array)names);
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            for (int index = dttmln.egwpxv(0); index < names.Length; index += dttmln.egwpxv(2))
            {
                dttjyz field = (dttjyz)@ytyely((dttkep)fieldsByName[names[index]]);
                if (field == null)
                {
                    continue;
                }
                dttjyy value = @ytyely(field.@aeni(dttkev.@txbpwe));
                if (value == null)
                {
                    continue;
                }
                // Values accepted by @bxdeeg are added through @twphsr. Values that pass neither
                // @bxdeeg nor @bxdeek are skipped without a separator.
                if (value.@bxdeeg())
                {
                    text.Append(((dttkdt)value).@twphsr()).Append((char)dttmln.egwpxv(17));
                    continue;
                }
                if (!value.@bxdeek())
                {
                    continue;
                }
                byte[] data = @ytyenr((dttkgm)value, reader);
                // Stream data is checked for a minimum length and a fixed first pair of bytes, and
                // the result picks which second argument dttkea.@ldgmbc receives.
                if (data.Length >= dttmln.egwpxv(5) && data[dttmln.egwpxv(0)] == dttmln.egwpxv(18) && data[dttmln.egwpxv(2)] == dttmln.egwpxv(29))
                {
                    text.Append(dttkea.@ldgmbc(data, dttmlo.@bbcvlm("", 62210)));
                }
                else
                {
                    text.Append(dttkea.@ldgmbc(data, dttmlo.@bbcvlm("", 63193)));
                }
                text.Append((char)dttmln.egwpxv(17));
            }
            return text.ToString();
        }
        public string FieldValuesText
        {
            get
            {
                dttkgq reader = @ohmayi;
                try
                {
                    reader.@aeyb();
                    return @ytyeov(reader);
                }
                finally
                {
                    try
                    {
                        reader.@pkkvny();
                    }
                    catch
                    {
                    }
                }
            }
        }
        public void @ytyeow(string text)
        {
            @ytyeox(dttkgr.@wykrmj(text, @ohmayi));
        }
        public void @ytyeox(System.Collections.ArrayList pages)
        {
            @ytfcww.@jmrtav(pages);
            @ytyeou();
        }
        public virtual int @xgfdqe
        {
            set
            {
                @ytfcxx.@xgfdqe = value;
                @ytyepi(@ytfcxx);
            }
        }
        public virtual void @ytyepg(dttkev key, dttjyy value)
        {
            @ytfcxx.@ytyepg(key, value);
            @ytyepi(@ytfcxx);
        }
        internal virtual void @ytyepi(dttkaq preferences)
        {
            preferences.@qfobtu(@ytfcwv);
        }
        public virtual int @ohmayo
        {
            get
            {
                return dttkaq.@aeok(@ytfcwv).@dpvtwp;
            }
        }
        public bool @ohmayj
        {
            set
            {
                @ytfcxz = value;
                // Turning the flag on resolves the @ytfcwu entry under dttkev.@txbqcq through
                // @ytyelz; the resolved value is not stored here.
                if (@ytfcxz)
                {
                    @ytyelz(@ytfcwu.@aeni(dttkev.@txbqcq));
                }
            }
            get
            {
                return @ytfcxz;
            }
        }
        public bool @ytyeoy()
        {
            return @ytfcwr;
        }
        public int @ohmayn
        {
            get
            {
                return @ytfcxs;
            }
        }
        public bool @ytyeoz()
        {
            return @ytfcxt;
        }
        internal dttkep @ytyepa()
        {
            if (@ytfcxw == null)
            {
                return null;
            }
            return new dttkep(dttmln.egwpxv(0), @ytfcxw.@fdbxqq, @ytfcxw.@fdbxqr);
        }
        public void @ytyepb()
        {
            dttjyz entries = @ytfcwv.@aenk(dttkev.@txbqai);
            if (entries == null)
            {
                return;
            }
            entries.@iwecqv(dttkev.@txbqgo);
            entries.@iwecqv(dttkev.@txbqgp);
            if (entries.@ibefmq == 0)
            {
                @ytfcwv.@iwecqv(dttkev.@txbqai);
            }
        }
        /// <summary>
        /// Follows a chain of nested dictionaries, takes the first array element and returns its
        /// integer. A missing link or an empty array at any step returns egwpxv(0).
        /// </summary>
        public int @ytyepc()
        {
            dttjyz current = @ytfcwv.@aenk(dttkev.@txbqai);
            if (current == null)
            {
                return dttmln.egwpxv(0);
            }
            current = current.@aenk(dttkev.@txbprb);
            if (current == null)
            {
                return dttmln.egwpxv(0);
            }
            dttkdc items = current.@aenl(dttkev.@txbqbt);
            if (items == null || items.@fmukuz == 0)
            {
                return dttmln.egwpxv(0);
            }
            current = items.@aetk(dttmln.egwpxv(0));
            if (current == null)
            {
                return dttmln.egwpxv(0);
            }
            current = current.@aenk(dttkev.@txbqft);
            if (current == null)
            {
                return dttmln.egwpxv(0);
            }
            dttkey number = current.@aeno(dttkev.@txbpzq);
            if (number == null)
            {
                return dttmln.egwpxv(0);
            }
            return number.@ujqwrq;
        }
        public bool @ohmayk
        {
            get
            {
                if (@ytfcwz)
                {
                    return @ytfcxk;
                }
                return dttmln.egwpxv(2) != 0;
            }
        }
        public int @ytyepd()
        {
            if (@ytfcxg == null)
            {
                return -1;
            }
            return @ytfcxg.@opbtat();
        }
        public bool @ytyepe()
        {
            if (@ytfcxg == null)
            {
                return dttmln.egwpxv(0) != 0;
            }
            return @ytfcxg.@aevf();
        }
        public byte[] @ytyepf()
        {
            if (!@ytfcwz || !@ytfcxk)
            {
                return null;
            }
            return @ytfcxg.@opbtaw(@ytfcxh);
        }
        static dttkbz()
        {
            dttkev[] keys = new dttkev[dttmln.egwpxv(1)];
            keys[dttmln.egwpxv(0)] = dttkev.@txbpxn;
            keys[dttmln.egwpxv(2)] = dttkev.@txbqcr;
            keys[dttmln.egwpxv(5)] = dttkev.@txbqbz;
            keys[dttmln.egwpxv(22)] = dttkev.@txbppu;
            @ytfcwk = keys;
            @ytfcwl = dttkea.@ldgmbc(dttmlo.@bbcvlm("", 58119), (string)null);
            @ytfcwm = dttkea.@ldgmbc(dttmlo.@bbcvlm("", 58622), (string)null);
        }
        public partial class vinaqb
        {
            /// <summary>
            /// The document this state belongs to.
            /// </summary>
            private dttkbz @oxvnms;
            private dttkcl @oxvnmt;
            private System.Collections.ArrayList @oxvnmu;
            private System.Collections.ArrayList @oxvnmv;
            private int @oxvnmx;
            private bool @oxvnmy;
            internal vinaqb(dttkbz document)
            {
                @oxvnms = document;
                if (document.@ytfcxv)
                {
                    @oxvnmt = new dttkcl();
                    dttkey count = (dttkey)dttkbz.@ytyely(document.@ytfcwt.@aeni(dttkev.@txbppn));
                    @oxvnmx = count.@ujqwrq;
                    return;
                }
                @jmrtav();
            }
            private int @oxvnmw = -1;
            internal vinaqb(dttkbz.vinaqb source, dttkbz document)
            {
                @oxvnms = document;
                @oxvnmx = source.@oxvnmx;
                if (source.@oxvnmu != null)
                {
                    @oxvnmu = new System.Collections.ArrayList(source.@oxvnmu);
                    for (int index = dttmln.egwpxv(0); index < @oxvnmu.Count; index += dttmln.egwpxv(2))
                    {
                        @oxvnmu[index] = dttkbz.@ytyeor((dttjyy)@oxvnmu[index], document);
                    }
                    return;
                }
                @oxvnmt = source.@oxvnmt.@aesv();
            }
        }
    }
}
