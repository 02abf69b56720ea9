/*
 * Keeps a document's object table and its ordered list of entries in curapv, and edits them in
 * place. xfpxmc is an indexed list of objects. A curaqx reference points into it by owner and
 * index, and curaqy objects are placed into its slots. xfpxmr (a buvyel) holds dictionaries
 * addressed from 1 to gvibxv. The removal methods call ypihjv on that list, walk it to strip named
 * keys with nfwtpn or drop entries with ypihju, then call ypihjv again. The properties expose
 * shared fields and a reader, which callers open with cfvklr and close with cfvkko.
 */
namespace IronPdf.Extensions
{
    using System.Collections;

    internal partial class curapv : curase
    {
        public partial class buvyel
        {
            private bool ffsbfj;
            private System.Collections.ArrayList ffsbfl;
            private readonly curapv ffsbfm;
            private System.Collections.ArrayList ffsbfn;
            private curams ffsbfo = null;
            /// <summary>
            /// Starts at -1, the same not-set value this class uses for xfpxlu and xfpxmm.
            /// </summary>
            private int ffsbfp = -1;
        }

        /// <summary>
        /// Runs once before curapv is first used and fills the static fields that every instance
        /// reads.
        /// </summary>
        static curapv()
        {
            xfpxlm = curaog.lyhiog(curcin.empldf("81≤A…\0Â©\":ጹѨ鶦젻뾮模", 61204), null);
            xfpxln = curaog.lyhiog(curcin.empldf("81≤A…\0Â©\":ጹѨ鶦젻뾮模", 60609), null);
            // The array length comes from curcik.emplcv(14), and only four slots are assigned
            // here, so any other slots stay null for readers of xfpxlo.
            curapa[] names = new curapa[curcik.emplcv(14)];
            names[curcik.emplcv(0)] = curapa.swfkqg;
            names[curcik.emplcv(1)] = curapa.swfkvl;
            names[curcik.emplcv(3)] = curapa.swfkut;
            names[curcik.emplcv(4)] = curapa.swfkic;
            xfpxlo = names;
            // xfpxlp holds whether curcik.emplcv(0) is nonzero, and qitkqp reads it together with
            // the instance flag xfpxlx.
            xfpxlp = curcik.emplcv(0) != 0;
        }

        #region Object Management

        /// <summary>
        /// Returns without a change for null, for a value that fails fbddol, or for anything that
        /// is not a curaqx.
        /// </summary>
        public static void duglov(curapf ajrx)
        {
            if (ajrx == null || !ajrx.fbddol())
            {
                return;
            }
            curaqx reference = ajrx as curaqx;
            if (reference == null)
            {
                return;
            }
            curapv owner = reference.qohhgc;
            // The cached slot is nulled only when xfpxly is set and xfpxlu equals the reference's
            // crepnl index. xfpxlu is reset to -1 whenever a curaqx gets this far.
            if (owner.xfpxly)
            {
                if (owner.xfpxlu != -1 && owner.xfpxlu == reference.crepnl)
                {
                    owner.xfpxmc[owner.xfpxlu] = null;
                }
            }
            owner.xfpxlu = -1;
        }
        public void duglow(int ajry)
        {
            this.xfpxmr.ypihju(ajry);
        }
        /// <summary>
        /// For entries 1 through gvibxv, drops the entry with ypihju when its swfken value is
        /// missing and otherwise removes that key. It then removes swfkdu from xfpxmh.
        /// </summary>
        public void duglox()
        {
            curapv.buvyel list = this.xfpxmr;
            list.ypihjv();
            // The bound is read from gvibxv on every pass rather than cached.
            for (int i = curcik.emplcv(1); i <= this.xfpxmr.gvibxv; i += curcik.emplcv(1))
            {
                curaod dictionary = this.xfpxmr.ypihjq(i);
                curapf entry = dictionary.nfwtou(curapa.swfken);
                if (entry == null)
                {
                    this.xfpxmr.ypihju(i);
                }
                else
                {
                    dictionary.nfwtpn(curapa.swfken);
                }
            }
            this.xfpxmh.nfwtpn(curapa.swfkdu);
            this.xfpxmr.ypihjv();
        }
        /// <summary>
        /// Filters the array under swfken in each entry, removing items that resolve through duglof
        /// to a dictionary whose swfkxh equals swflar. If jwhrmg then returns true the key is
        /// removed, otherwise the entry is passed to ypihju. An entry with no array is passed to
        /// ypihju directly.
        /// </summary>
        public void dugloy()
        {
            curapv.buvyel list = this.xfpxmr;
            list.ypihjv();
            for (int i = curcik.emplcv(1); i <= this.xfpxmr.gvibxv; i += curcik.emplcv(1))
            {
                curaod dictionary = this.xfpxmr.ypihjq(i);
                curank entries = dictionary.nfwtov(curapa.swfken);
                if (entries == null)
                {
                    this.xfpxmr.ypihju(i);
                    continue;
                }
                for (int j = curcik.emplcv(0); j < entries.gkalvh; j += curcik.emplcv(1))
                {
                    curapf entry = this.duglof(entries[j]);
                    if (entry != null && entry.fbddok())
                    {
                        curaod target = (curaod)entry;
                        if (curapa.swflar.Equals(target.nfwtou(curapa.swfkxh)))
                        {
                            entries.jwhrmh(j);
                            // Decrementing j after jwhrmh(j) makes the loop increment return to
                            // the same index, which is then tested again against the current
                            // gkalvh.
                            j -= curcik.emplcv(1);
                        }
                    }
                }
                if (entries.jwhrmg())
                {
                    dictionary.nfwtpn(curapa.swfken);
                }
                else
                {
                    this.xfpxmr.ypihju(i);
                }
            }
            this.xfpxmh.nfwtpn(curapa.swfkdu);
            this.xfpxmr.ypihjv();
        }
        /// <summary>
        /// Does nothing if xfpxmh has no swfktc dictionary. The outer key is removed only if beffpq
        /// is 0 after both inner removals.
        /// </summary>
        public void duglpa()
        {
            curaod resources = this.xfpxmh.nfwtox(curapa.swfktc);
            if (resources == null)
            {
                return;
            }
            resources.nfwtpn(curapa.swfkzl);
            resources.nfwtpn(curapa.swfkzm);
            if (resources.beffpq == 0)
            {
                this.xfpxmh.nfwtpn(curapa.swfktc);
            }
        }
        public void duglpb()
        {
            // Sets the same -1 value that duglov leaves in xfpxlu.
            this.xfpxlu = -1;
        }

        public void duglpc()
        {
            this.xfpxmr.ypihjv();
        }

        public void duglpd(string ajrz)
        {
            // Parses ajrz with curard.rrbnuy against the current count qitkqt, then hands the
            // resulting list to duglpe.
            this.duglpe(curard.rrbnuy(ajrz, this.qitkqt));
        }

        public void duglpe(System.Collections.ArrayList ajsa)
        {
            // ypihjp runs before dugloz, so dugloz sees the list already updated.
            this.xfpxmr.ypihjp(ajsa);
            this.dugloz();
        }

        public void duglpf(int ajsb, byte[] ajsc)
        {
            // Passes -1 as the third argument of duglpg.
            this.duglpg(ajsb, ajsc, -1);
        }

        public void duglpg(int ajsd, byte[] ajse, int ajsf)
        {
            // Returns quietly when duglnu finds no dictionary for ajsd.
            curaod dictionary = this.duglnu(ajsd);
            if (dictionary == null)
            {
                return;
            }
            curapf previous = dictionary.nfwtou(curapa.swfkhs);
            // xfpxmm is cleared before duglly sees the old swfkhs value. If duglly leaves it at
            // -1, a null slot is appended and its index is used instead of reusing a slot.
            this.xfpxmm = -1;
            this.duglly(previous);
            if (this.xfpxmm == -1)
            {
                this.xfpxmc.Add(null);
                this.xfpxmm = this.xfpxmc.Count - curcik.emplcv(1);
            }
            // The new curaqx reference is written before the slot is filled, and both use the same
            // index xfpxmm.
            dictionary.nfwtpl(curapa.swfkhs, new curaqx(this, this.xfpxmm));
            this.xfpxmc[this.xfpxmm] = new curaqy(this, ajse, ajsf);
        }

        /// <summary>
        /// Scans xfpxmc from index curcik.emplcv(1) and handles only dictionaries whose swfkzd is
        /// swfkaq. It renames them to a fresh curalu.rqslxp() prefix plus the duglmt name cut at
        /// curcik.emplcv(33), and returns how many it renamed.
        /// </summary>
        public int duglph()
        {
            int count = curcik.emplcv(0);
            for (int i = curcik.emplcv(1); i < this.xfpxmc.Count; i += curcik.emplcv(1))
            {
                curapf item = this.duglog(i);
                if (item == null || !item.fbddok())
                {
                    continue;
                }
                curaod font = (curaod)item;
                if (!this.duglmp(font, curapa.swfkzd, curapa.swfkaq))
                {
                    continue;
                }
                // For these three swfkxh values the dictionary itself is renamed and written back
                // with dugllu(i, font), and its swflw descriptor, if any, gets the same name under
                // swfkmb.
                if (this.duglmp(font, curapa.swfkxh, curapa.swfkzf) || this.duglmp(font, curapa.swfkxh, curapa.swfkql) || this.duglmp(font, curapa.swfkxh, curapa.swfkyw))
                {
                    string baseName = this.duglmt(font);
                    if (baseName == null)
                    {
                        continue;
                    }
                    // Substring throws ArgumentOutOfRangeException if baseName is shorter than the
                    // cut position.
                    curapa newName = new curapa(curalu.rqslxp() + baseName.Substring(curcik.emplcv(33)));
                    font.nfwtpl(curapa.swfkfe, newName);
                    this.dugllu(i, font);
                    count += curcik.emplcv(1);
                    curaod descriptor = font.nfwtox(curapa.swfklw);
                    if (descriptor != null)
                    {
                        descriptor.nfwtpl(curapa.swfkmb, newName);
                    }
                    continue;
                }
                // Of the remaining swfkxh values only swfkze goes on. It needs a non-empty swfkiv
                // array whose first element has a duglmt name.
                if (!this.duglmp(font, curapa.swfkxh, curapa.swfkze))
                {
                    continue;
                }
                string fontName = this.duglmt(font);
                curank descendants = font.nfwtov(curapa.swfkiv);
                if (descendants == null || descendants.jwhrmg())
                {
                    continue;
                }
                curaod descendant = descendants.jwhrly(curcik.emplcv(0));
                string descendantName = this.duglmt(descendant);
                if (descendantName == null)
                {
                    continue;
                }
                // One prefix is shared by the outer and inner names. The outer name is rewritten
                // only when duglmt found one, but dugllu runs either way.
                string prefix = curalu.rqslxp();
                if (fontName != null)
                {
                    font.nfwtpl(curapa.swfkfe, new curapa(prefix + fontName.Substring(curcik.emplcv(33))));
                }
                this.dugllu(i, font);
                curapa subsetName = new curapa(prefix + descendantName.Substring(curcik.emplcv(33)));
                descendant.nfwtpl(curapa.swfkfe, subsetName);
                count += curcik.emplcv(1);
                curaod descendantDescriptor = descendant.nfwtox(curapa.swfklw);
                if (descendantDescriptor != null)
                {
                    descendantDescriptor.nfwtpl(curapa.swfkmb, subsetName);
                }
            }
            return count;
        }
        #endregion

        #region Object Management
        public curalf qitkqi
        {
            get
            {
                // Each read returns a new curalf.
                return new curalf(this, null);
            }
        }
        public curaqw qitkqj
        {
            get
            {
                // Returns null when xfpxmg is false.
                if (!this.xfpxmg)
                {
                    return null;
                }
                curapf reference = null;
                // Each read builds a new curaqw, stores it in xfpxmf and loads it with the
                // resolved swfkdu value. Any exception, including a failed cast to curaod, leaves
                // xfpxmf null and null is returned.
                try
                {
                    reference = this.xfpxmh.nfwtou(curapa.swfkdu);
                    this.xfpxmf = new curaqw(this);
                    this.xfpxmf.twflbi((curaod)dugloc(reference));
                }
                catch
                {
                    this.xfpxmf = null;
                }
                return this.xfpxmf;
            }
        }
        public bool qitkqk
        {
            get
            {
                return this.xfpxlq;
            }
            set
            {
                curapv owner = this;
                owner.xfpxlq = value;
                // Setting true also resolves xfpxnb's swfkvk entry through dugloc. The result is
                // not kept.
                if (this.xfpxlq)
                {
                    this.dugloc(this.xfpxnb.nfwtou(curapa.swfkvk));
                }
            }
        }
        public curaod qitkql
        {
            get
            {
                return this.xfpxmh;
            }
        }
        public int qitkqm
        {
            get
            {
                return this.xfpxml;
            }
        }
        public int qitkqn
        {
            get
            {
                return this.xfpxnd;
            }
            private set
            {
                this.xfpxnd = value;
            }
        }
        public System.Collections.Hashtable qitkqo
        {
            get
            {
                // Each read builds a new Hashtable, which stays empty when xfpxnb has no swfkof
                // dictionary.
                System.Collections.Hashtable result = new System.Collections.Hashtable();
                curaod info = this.xfpxnb.nfwtox(curapa.swfkof);
                if (info == null)
                {
                    return result;
                }
                foreach (curapa name in info.beffpp)
                {
                    // Values that resolve to null are skipped.
                    curapf value = this.dugloc(info.nfwtou(name));
                    if (value == null)
                    {
                        continue;
                    }
                    string text = value.ToString();
                    int kind = value.heqtpu;
                    // A kind equal to curcik.emplcv(14) goes through curapa.owutwh, one equal to
                    // curcik.emplcv(4) is cast to curaql and read with lsjiki, and any other uses
                    // ToString.
                    if (kind == curcik.emplcv(14))
                    {
                        text = curapa.owutwh(text);
                    }
                    else if (kind == curcik.emplcv(4))
                    {
                        text = ((curaql)value).lsjiki();
                    }
                    // Keys also pass through curapa.owutwh, so two names that map to the same key
                    // keep the later value.
                    result[curapa.owutwh(name.ToString())] = text;
                }
                return result;
            }
        }
        public bool qitkqp
        {
            get
            {
                // True when xfpxmk is set, or when both the instance flag xfpxlx and the static
                // xfpxlp are set.
                return this.xfpxmk || (this.xfpxlx && xfpxlp);
            }
        }
        public string qitkqq
        {
            get
            {
                curarc reader = this.qitkqw;
                // The reader is opened before duglnk and always closed afterwards. An exception
                // from closing is swallowed so it cannot replace the result or the original
                // exception.
                try
                {
                    reader.cfvklr();
                    return this.duglnk(reader);
                }
                finally
                {
                    try
                    {
                        reader.cfvkko();
                    }
                    catch
                    {
                    }
                }
            }
        }
        public int qitkqr
        {
            get
            {
                return this.xfpxmn;
            }
        }
        public byte[] qitkqs
        {
            get
            {
                // Returns null unless xfpxmh's swfkqh entry resolves to a curaqy.
                curapf item = this.dugloc(this.xfpxmh.nfwtou(curapa.swfkqh));
                curaqy stream = item as curaqy;
                if (stream == null)
                {
                    return null;
                }
                // The same open, read and always-close order as qitkqq is used here, with dugloj
                // doing the read.
                curarc reader = this.qitkqw;
                byte[] data = null;
                try
                {
                    reader.cfvklr();
                    data = this.dugloj((curaqy)item, reader);
                }
                finally
                {
                    try
                    {
                        reader.cfvkko();
                    }
                    catch
                    {
                    }
                }
                return data;
            }
        }
        public int qitkqt
        {
            get
            {
                // This count is the upper bound of the 1-based loops in duglox and dugloy, and the
                // value passed to curard.rrbnuy.
                return this.xfpxmr.gvibxv;
            }
        }
        public char qitkqu
        {
            get
            {
                return this.xfpxmt;
            }
        }
        public int qitkqv
        {
            get
            {
                return this.xfpxmu;
            }
        }
        public curarc qitkqw
        {
            get
            {
                return this.xfpxna.eleifc;
            }
        }
        public virtual int qitkrb
        {
            get
            {
                // Recomputed from xfpxmh through curarw.nsscdd on every read.
                return curarw.nsscdd(this.xfpxmh).aggrfw;
            }
        }
        public bool qitkqx
        {
            get
            {
                return this.xfpxmz;
            }
            set
            {
                this.xfpxmz = value;
                // Every set calls ypihjm on the list, even when the value is unchanged.
                this.xfpxmr.ypihjm();
            }
        }
        public curaod qitkqy
        {
            get
            {
                return this.xfpxnb;
            }
        }
        public virtual int yclams
        {
            // Write-only: stores the value on xfpxmb, then passes xfpxmb to duglpk.
            set
            {
                this.xfpxmb.yclams = value;
                this.duglpk(this.xfpxmb);
            }
        }
        public int qitkqz
        {
            get
            {
                // Counts every slot in xfpxmc, including null ones.
                return this.xfpxmc.Count;
            }
        }
        #endregion
    }
}
