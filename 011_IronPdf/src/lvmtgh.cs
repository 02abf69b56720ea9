/*
 * Rewrites and reads parts of a PDF-like object graph held by this class. The graph is reached
 * through the asvvum dictionary, the page collection asvvuw and the object table asvvvz. Values
 * are resolved through mukimj or mukimh, and changed objects are stored back by table index
 * through mukipv. Page dictionaries fetched with vwlevu are handed back with avqi once work on
 * them is done. Several passes depend on one names map that muking builds by merging the
 * dictionary-based map from mukini with the name-tree map from mukinj.
 */
using System; namespace IronPdf.Extensions {
using System.Collections;
using System.Text;


internal partial class lvmtgh : lvmtiq
{
    public void mukimv()
    {
        // The asvvun check and assignment both come before any work, so once asvvun holds true,
        // later calls skip the whole pass, even if this run finds the names map empty.
        if (this.asvvun) return;
        this.asvvun = lvmxrj.dykfqh(1) != 0;
        // mukipu tests each docuiv entry against this map, so an empty map means nothing can
        // change and no page is visited.
        Hashtable names = this.muking(lvmxrj.dykfqh(1) != 0);
        if (names.Count == 0) return;
        int objectNumber = 0;
        for (int page = lvmxrj.dykfqh(1); page <= this.asvvuw.fmbqdd; page += lvmxrj.dykfqh(1))
        {
            lvmtfr annotsRef = this.asvvuw.vwlevu(page).avnw(lvmtfm.docuiv);
            lvmtdw annots = (lvmtdw)this.mukimh(annotsRef);
            // asvvvt is read right after mukimh resolves annotsRef and before mukioc runs; that
            // value is the index mukipv later uses to store the edited array.
            objectNumber = this.asvvvt;
            this.mukioc();
            if (annots != null)
            {
                bool changed = lvmxrj.dykfqh(0) != 0;
                for (int j = lvmxrj.dykfqh(0); j < annots.bldndi; j += lvmxrj.dykfqh(1))
                {
                    lvmtfr item = annots[j];
                    // changed is set only when mukipu matches the entry and the entry itself fails
                    // qptmsr().
                    if (this.mukipu(item, names) && !item.qptmsr())
                        changed = lvmxrj.dykfqh(1) != 0;
                }
                if (changed)
                {
                    this.mukipv(objectNumber, annots);
                    // When annotsRef passes qptmsr(), the loop skips avqi for this page after the
                    // write-back; pages with unchanged or missing arrays always reach avqi.
                    if (!annotsRef.qptmsr()) continue;
                }
            }
            this.asvvuw.avqi(page);
        }
        // After the page loop, the same names map is applied through mukips to the docupn entry of
        // the dictionary found under asvvum's docuez key; a missing dictionary skips this step.
        lvmtep root = (lvmtep)this.mukimj(this.asvvum.avnw(lvmtfm.docuez));
        if (root != null) this.mukips(root.avnw(lvmtfm.docupn), names);
    }
    /// <summary>
    /// Rewrites table entries that pass every filter and returns how many it changed. An entry
    /// qualifies when mukioq accepts docvdk with docuey and docvbo with docvdm, docuut or docvdd,
    /// mukios gives null and mukior gives text. Its docuqe action must also hold docuqf, docuqg or
    /// docuqh. A new lvmtfm built from lvmtcg.avkc() followed by that text is stored as both the
    /// entry's docujm and the action's docuqj.
    /// </summary>
    public int mukimw()
    {
        int count = lvmxrj.dykfqh(0);
        for (int j = lvmxrj.dykfqh(1); j < this.asvvvz.Count; j += lvmxrj.dykfqh(1))
        {
            lvmtfr item = this.mukinv(j);
            if (item == null) continue;
            if (!item.qptmsq()) continue;
            lvmtep dictionary = (lvmtep)item;
            if (!this.mukioq(dictionary, lvmtfm.docvdk, lvmtfm.docuey)) continue;
            if (!this.mukioq(dictionary, lvmtfm.docvbo, lvmtfm.docvdm)
                && !this.mukioq(dictionary, lvmtfm.docvbo, lvmtfm.docuut)
                && !this.mukioq(dictionary, lvmtfm.docvbo, lvmtfm.docvdd)) continue;
            string text = this.mukios(dictionary);
            if (text != null) continue;
            text = this.mukior(dictionary);
            if (text == null) continue;
            string text2 = lvmtcg.avkc() + text;
            lvmtep action = (lvmtep)this.mukimj(dictionary.avnw(lvmtfm.docuqe));
            if (action == null) continue;
            if (action.avnw(lvmtfm.docuqf) == null
                && action.avnw(lvmtfm.docuqg) == null
                && action.avnw(lvmtfm.docuqh) == null) continue;
            // The checks above ran on the mukimj result, but the update goes to the dictionary
            // returned by avnz.
            action = dictionary.avnz(lvmtfm.docuqe);
            lvmtfm value = new lvmtfm(text2);
            dictionary.dfisuc(lvmtfm.docujm, value);
            action.dfisuc(lvmtfm.docuqj, value);
            this.mukipv(j, dictionary);
            count += lvmxrj.dykfqh(1);
        }
        return count;
    }
    /// <summary>
    /// Counts the non-null slots of asvvvz, scales the count by lvmxrj.aybw(28) and divides by the
    /// slot total. With zero slots the divisor is zero.
    /// </summary>
    public double mukimx()
    {
        int result = lvmxrj.dykfqh(0);
        for (int i = lvmxrj.dykfqh(0); i < this.asvvvz.Count; i += lvmxrj.dykfqh(1))
        {
            object entry = this.asvvvz[i];
            if (entry != null) result += lvmxrj.dykfqh(1);
        }
        return result * lvmxrj.aybw(28) / this.asvvvz.Count;
    }
    public void mukimy()
    {
        // asvvvc gates this pass and is reassigned before any work.
        if (!this.asvvvc) return;
        this.asvvvc = lvmxrj.dykfqh(0) != 0;
        if (this.asvvuw.fmbqdd == lvmxrj.dykfqh(1)) return;
        // references and copies grow in step, so the copy at position k belongs to the reference
        // at the same position.
        ArrayList references = new ArrayList();
        lvmtde seen = new lvmtde();
        ArrayList copies = new ArrayList();
        for (int i = lvmxrj.dykfqh(1); i <= this.asvvuw.fmbqdd; i += lvmxrj.dykfqh(1))
        {
            lvmtep pageDictionary = this.asvvuw.vwlevu(i);
            if (pageDictionary == null) continue;
            lvmtfr annotations = this.mukimh(pageDictionary.avnw(lvmtfm.documa));
            if (annotations == null) continue;
            // If the resolved documa value passes qptmsv, the page's own documa entry is the
            // tracked reference. If it passes qptmso, every element of that array is tracked.
            if (annotations.qptmsv())
            {
                lvmthj reference = (lvmthj)pageDictionary.avnw(lvmtfm.documa);
                // The first time an mxodeu number appears it is recorded in seen. Each later
                // reference to it gets a copy queued, so pages never share that object.
                if (seen.qcauud(reference.mxodeu))
                {
                    references.Add(reference);
                    copies.Add(new lvmthk((lvmthk)annotations, (lvmtep)null));
                }
                else seen[reference.mxodeu] = lvmxrj.dykfqh(1);
            }
            else if (annotations.qptmso())
            {
                lvmtdw array = (lvmtdw)annotations;
                for (int k = lvmxrj.dykfqh(0); k < array.bldndi; k += lvmxrj.dykfqh(1))
                {
                    lvmthj reference = (lvmthj)array[k];
                    if (seen.qcauud(reference.mxodeu))
                    {
                        references.Add(reference);
                        copies.Add(new lvmthk((lvmthk)this.mukimh(reference), (lvmtep)null));
                    }
                    else seen[reference.mxodeu] = lvmxrj.dykfqh(1);
                }
            }
        }
        // Copies are appended only after the scan finishes, so the index computed right after each
        // Add points at that copy. glcrty then retargets the paired reference there.
        if (copies.Count == 0) return;
        for (int k = lvmxrj.dykfqh(0); k < copies.Count; k += lvmxrj.dykfqh(1))
        {
            this.asvvvz.Add(copies[k]);
            ((lvmthj)references[k]).glcrty(this.asvvvz.Count - lvmxrj.dykfqh(1), lvmxrj.dykfqh(0));
        }
    }
    /// <summary>
    /// Picks one of five page entries by comparing a with strings from lvmxri.dykfqh and converts
    /// it with mukimg. An unmatched a or a missing entry gives null, and a must be non-null because
    /// Equals is called on it.
    /// </summary>
    public lvmswv mukimz(int nkl, string a)
    {
        lvmtep page = this.asvvuw.vwlevv(nkl);
        lvmtdw box = null;
        if (a.Equals(lvmxri.dykfqh(270976))) box = (lvmtdw)this.mukimj(page.avnw(lvmtfm.docvdc));
        else if (a.Equals(lvmxri.dykfqh(271007))) box = (lvmtdw)this.mukimj(page.avnw(lvmtfm.docuja));
        else if (a.Equals(lvmxri.dykfqh(271003))) box = (lvmtdw)this.mukimj(page.avnw(lvmtfm.docukb));
        else if (a.Equals(lvmxri.dykfqh(270993))) box = (lvmtdw)this.mukimj(page.avnw(lvmtfm.documk));
        else if (a.Equals(lvmxri.dykfqh(271212))) box = (lvmtdw)this.mukimj(page.avnw(lvmtfm.docuum));
        if (box == null) return null;
        return this.mukimg(box);
    }
    /// <summary>
    /// Follows asvvum through docuxk, docuns, the first element of docudp and then docvcx, and
    /// returns the docuws number. Any missing link or an empty array returns lvmxrj.dykfqh(0).
    /// </summary>
    public int mukina()
    {
        lvmtep node = this.asvvum.avnz(lvmtfm.docuxk);
        if (node == null) return lvmxrj.dykfqh(0);
        node = node.avnz(lvmtfm.docuns);
        if (node == null) return lvmxrj.dykfqh(0);
        lvmtdw array = node.avnx(lvmtfm.docudp);
        if (array == null || array.bldndi == 0) return lvmxrj.dykfqh(0);
        node = array.avms(lvmxrj.dykfqh(0));
        if (node == null) return lvmxrj.dykfqh(0);
        node = node.avnz(lvmtfm.docvcx);
        if (node == null) return lvmxrj.dykfqh(0);
        lvmtfp number = node.avoc(lvmtfm.docuws);
        if (number == null) return lvmxrj.dykfqh(0);
        return number.uoluwv;
    }
    public lvmswv mukinb(int nkm)
    {
        lvmtep page = this.asvvuw.vwlevv(nkm);
        // If the page has no documk entry, mukinr builds the result from the whole page dictionary
        // instead.
        lvmtdw box = (lvmtdw)this.mukimj(page.avnw(lvmtfm.documk));
        if (box == null) return this.mukinr(page);
        return this.mukimg(box);
    }
    public int mukinc()
    {
        if (this.asvvuo == null) return -1;
        return this.asvvuo.avos();
    }
    /// <summary>
    /// Joins the scripts named under asvvum's docuvd and docusy entries, each followed by the char
    /// from lvmxrj.dykfqh(13). Keys are sorted so the output order does not depend on Hashtable
    /// order.
    /// </summary>
    public string mukind(lvmtho nkn)
    {
        lvmtep names = (lvmtep)this.mukimj(this.asvvum.avnw(lvmtfm.docuvd));
        if (names == null) return null;
        lvmtep scripts = (lvmtep)this.mukimj(names.avnw(lvmtfm.docusy));
        if (scripts == null) return null;
        Hashtable dictionary = lvmtfn.eyqrtj(scripts);
        string[] keys = new string[dictionary.Count];
        dictionary.Keys.CopyTo(keys, lvmxrj.dykfqh(0));
        Array.Sort<string>(keys);
        StringBuilder stringBuilder = new StringBuilder();
        for (int i = lvmxrj.dykfqh(0); i < keys.Length; i += lvmxrj.dykfqh(1))
        {
            lvmtep action = (lvmtep)this.mukimj((lvmtfg)dictionary[keys[i]]);
            if (action == null) continue;
            lvmtfr script = this.mukimj(action.avnw(lvmtfm.docutc));
            if (script == null) continue;
            // String values are appended through avrb. Other values that pass qptmsv are decoded
            // by mukiml with nkn, and any other kind of value is skipped.
            if (script.qptmsw())
            {
                stringBuilder.Append(((lvmtgx)script).avrb()).Append((char)lvmxrj.dykfqh(13));
                continue;
            }
            if (!script.qptmsv()) continue;
            byte[] buf = this.mukiml((lvmthk)script, nkn);
            // The lvmxri string given to pvlwor is chosen by the buffer's length and its first two
            // bytes; shorter buffers always take the second string.
            if (buf.Length >= lvmxrj.dykfqh(7)
                && buf[lvmxrj.dykfqh(0)] == lvmxrj.dykfqh(14)
                && buf[lvmxrj.dykfqh(1)] == lvmxrj.dykfqh(25))
                stringBuilder.Append(lvmtes.pvlwor(buf, lvmxri.dykfqh(271210)));
            else
                stringBuilder.Append(lvmtes.pvlwor(buf, lvmxri.dykfqh(271231)));
            stringBuilder.Append((char)lvmxrj.dykfqh(13));
        }
        return stringBuilder.ToString();
    }
    public ArrayList mukine(int nko)
    {
        // vwlevu() is called with no argument before and after the page is used, and avqi(nko)
        // hands the page back between those calls.
        this.asvvuw.vwlevu();
        lvmtep page = this.asvvuw.vwlevu(nko);
        ArrayList arrayList = new ArrayList();
        if (page.avnw(lvmtfm.docuiv) != null)
        {
            lvmtdw annotations = page.avnx(lvmtfm.docuiv);
            for (int i = lvmxrj.dykfqh(0); i < annotations.bldndi; i += lvmxrj.dykfqh(1))
            {
                lvmtep annotation = (lvmtep)this.mukimj(annotations[i]);
                // Only docuiv entries whose docvbo equals docutw are wrapped; a page without
                // docuiv yields an empty list.
                if (lvmtfm.docutw.Equals(annotation.avnw(lvmtfm.docvbo))) arrayList.Add(new lvmtdu.nhdfdp(annotation));
            }
        }
        this.asvvuw.avqi(nko);
        this.asvvuw.vwlevu();
        return arrayList;
    }
    public Hashtable mukinf()
    {
        return this.muking(lvmxrj.dykfqh(0) != 0);
    }
    /// <summary>
    /// mukinj's entries are copied over mukini's, so on a key clash the name-tree destination wins.
    /// The finally block disposes the enumerator the same way foreach would.
    /// </summary>
    public Hashtable muking(bool nkp)
    {
        Hashtable hashtable = this.mukini(nkp);
        IDictionaryEnumerator enumerator = this.mukinj().GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
                hashtable[dictionaryEntry.Key] = dictionaryEntry.Value;
            }
        }
        finally
        {
            IDisposable disposable = enumerator as IDisposable;
            if (disposable != null) disposable.Dispose();
        }
        return hashtable;
    }
    public Hashtable mukinh()
    {
        return this.mukini(lvmxrj.dykfqh(0) != 0);
    }
    /// <summary>
    /// Keeps each docunh entry that mukipo resolves to a non-null array. The key is the lvmtfm
    /// itself when nkq is true; otherwise it is the string that avpd makes from its ToString().
    /// </summary>
    public Hashtable mukini(bool nkq)
    {
        Hashtable hashtable = new Hashtable();
        if (this.asvvum.avnw(lvmtfm.docunh) != null)
        {
            lvmtep dests = (lvmtep)this.mukimj(this.asvvum.avnw(lvmtfm.docunh));
            if (dests == null) return hashtable;
            foreach (lvmtfm key in dests.vuteid)
            {
                lvmtdw destination = this.mukipo(dests.avnw(key));
                if (destination != null)
                {
                    if (nkq) hashtable[key] = destination;
                    else
                    {
                        string text = lvmtfm.avpd(key.ToString());
                        hashtable[text] = destination;
                    }
                }
            }
        }
        return hashtable;
    }
    /// <summary>
    /// Flattens the docuvd and docunh name tree with lvmtfn.eyqrtj, then replaces each value with
    /// its mukipo result or removes the key when that result is null.
    /// </summary>
    public Hashtable mukinj()
    {
        if (this.asvvum.avnw(lvmtfm.docuvd) == null) return new Hashtable();
        lvmtep node = (lvmtep)this.mukimj(this.asvvum.avnw(lvmtfm.docuvd));
        if (node == null) return new Hashtable();
        node = (lvmtep)this.mukimj(node.avnw(lvmtfm.docunh));
        if (node == null) return new Hashtable();
        Hashtable hashtable = lvmtfn.eyqrtj(node);
        // Keys are copied to an array first because the loop changes the Hashtable while walking
        // them.
        object[] keys = new object[hashtable.Count];
        hashtable.Keys.CopyTo(keys, lvmxrj.dykfqh(0));
        for (int i = lvmxrj.dykfqh(0); i < keys.Length; i += lvmxrj.dykfqh(1))
        {
            object key = keys[i];
            lvmtdw destination = this.mukipo((lvmtfr)hashtable[key]);
            if (destination != null) hashtable[key] = destination;
            else hashtable.Remove(key);
        }
        return hashtable;
    }
}
}
