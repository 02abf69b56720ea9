/*
 * Gathers entries keyed by the string each entry's ylc() returns, adds four default entries the
 * first time a lookup happens, and writes the whole set to a stream. AddEntry wraps each source in
 * a new entry tied to the inherited qkwacx and numbers it in call order. WriteTo emits a "<<"
 * header with /Type /XFA, then each stored entry, then "]".
 */
using System;
using System.Collections;
using System.Linq;
using System.IO;

namespace IronPdf.Extensions {
    internal class XfaDictionary:ubeoac,ubeoaa,ubenzz,ubenyc {
        /// <summary>
        /// This flag is set only by AddDefaultEntries, so the defaults are added once, on the first
        /// GetEntry. Calls to AddEntry alone never add them.
        /// </summary>
        private bool defaultsAdded;

        private readonly Hashtable entries;

        private int nextNumber;

        public XfaDictionary(ubeocu writer):base(writer){
            entries=new Hashtable();
        }

        private void AddDefaultEntries(){
            defaultsAdded=true;
            // Each default is added only when its key is absent, so an entry added earlier under
            // the same key is kept.
            if (!entries.ContainsKey(ubeoax.ckclkn.ylc())) {
                AddEntry(ubeoax.ckclkn);
            }
            if (!entries.ContainsKey(ubeoax.ckclkk.ylc())) {
                AddEntry(ubeoax.ckclkk);
            }
            if (!entries.ContainsKey(ubeoax.ckclkl.ylc())) {
                AddEntry(ubeoax.ckclkl);
            }
            if (!entries.ContainsKey(ubeoax.ckclkm.ylc())) {
                AddEntry(ubeoax.ckclkm);
            }
        }

        public ubeoax GetEntry(string name){
            if (!defaultsAdded) {
                AddDefaultEntries();
            }
            if (entries.ContainsKey(name)) {
                return (ubeoax)entries[name];
            }
            // An unknown name gives null rather than an exception.
            return null;
        }

        public void AddEntry(ubeoax source){
            ubeoax entry = new ubeoax(qkwacx,source);
            entry.yla();
            // Numbers start at 0 and rise with every call. For example, after two AddEntry calls
            // with non-default keys, the first GetEntry gives the four defaults the numbers 2, 3,
            // 4 and 5.
            entry.vgdxsk(nextNumber++);
            // A repeated key replaces the earlier entry, but it still uses up a number.
            entries[entry.ylc()]=entry;
        }

        public override void xddftu(Stream stream){
        }

        /// <summary>
        /// Defaults appear in the output only if GetEntry was called beforehand, since this method
        /// never adds them.
        /// </summary>
        public virtual void WriteTo(Stream stream){
            byte[] bytes = ubenxj.yiu("<<");
            stream.Write(bytes,0,bytes.Length);
            bytes=ubenxj.yiu("/Type /XFA /Lang (builtin:dynamic-xfa)");
            stream.Write(bytes,0,bytes.Length);
            bytes=ubeoac.qkwacv;
            stream.Write(bytes,0,bytes.Length);
            qkwacx.rhmwkb(stream);
            // A Hashtable enumerates in no fixed order, so entries are not written in the order or
            // numbering they were given.
            foreach (ubeoax entry in entries.Values) {
                entry.xbadkm(stream);
            }
            bytes=ubenxj.yiu("]");
            stream.Write(bytes,0,bytes.Length);
            qkwacx.rhmwkb(stream);
        }
    }
}
