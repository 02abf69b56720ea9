/*
 * Keeps a table of curair entries keyed by each entry's untycr() string and writes them all to a
 * stream. Each entry is copied from a template together with the shared depynd object, and is
 * numbered from nextNumber in the order it was added. Lookups through ehgfst first seed four fixed
 * templates. ysfxyr writes fixed header bytes, the separator, depynd, every entry and closing
 * bytes, then depynd again.
 */
namespace IronPdf.Extensions {
    
    internal sealed class curais : curahw, curahu, curaht, curafw {
        
        private bool defaultsAdded;
        
        private readonly System.Collections.Hashtable entries;

        private int nextNumber;
        
        public curais(curako context) : 
                base(context) {
            entries = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Adds each default only when its key is absent, so an entry added earlier under that key,
        /// whether by a caller or by an earlier call, stays in place.
        /// </summary>
        private void AddDefaults() {
            defaultsAdded = curcik.emplcv(1) != 0;
            if (!entries.ContainsKey(curair.hoeduy.untycr())) {
                ehgfsu(curair.hoeduy);
            }
            if (!entries.ContainsKey(curair.hoeduv.untycr())) {
                ehgfsu(curair.hoeduv);
            }
            if (!entries.ContainsKey(curair.hoeduw.untycr())) {
                ehgfsu(curair.hoeduw);
            }
            if (!entries.ContainsKey(curair.hoedux.untycr())) {
                ehgfsu(curair.hoedux);
            }
        }
        
        public curair ehgfst(string key) {
            if (!defaultsAdded) {
                AddDefaults();
            }
            if (entries.ContainsKey(key)) {
                return ((curair)(entries[key]));
            }
            return null;
        }
        
        public void ehgfsu(curair template) {
            curair entry;
            entry = new curair(depynd, template);
            entry.untycs();
            // The number is taken even when the key below replaces an existing entry, so the
            // numbers can skip.
            entry.untycg(nextNumber++);
            entries[entry.untycr()] = entry;
        }
        
        public override void ysfxyq(global::System.IO.Stream stream) {
        }
        
        public void ysfxyr(global::System.IO.Stream stream) {
            byte[] header;
            header = curafd.luifaj(curcin.empldf("pGkv4VR5cwQs9aWbLP568YZixmjQByOtRPH2ffYo+pm+Aq0fgobkfHIKbMy4YIIxidE7", 58725));
            stream.Write(header, curcik.emplcv(0), header.Length);
            byte[] opening;
            opening = curafd.luifaj(curcin.empldf("ylgbVtkgU8ncAK/XwZ3yvdRBVSoEWRpLzGC0S+A4JoLjWM9GtPrrdOZ0ZKb1Q3eY9bECdeL6", 63580));
            stream.Write(opening, curcik.emplcv(0), opening.Length);
            byte[] separator;
            separator = curahw.depynb;
            stream.Write(separator, curcik.emplcv(0), separator.Length);
            depynd.dcxpkr(stream);
            // Hashtable.Values follows hash order, not the order of nextNumber.
            foreach (curair entry in entries.Values) {
                entry.ysfxyr(stream);
            }
            byte[] closing;
            closing = curafd.luifaj(curcin.empldf("HmkrQyBzGht1SzAyUT7TWt3prQ2mrV3AOzwFD98yAxL6waLpWgLfL132bBPjIocaY2l4V9kK4", 60828));
            stream.Write(closing, curcik.emplcv(0), closing.Length);
            depynd.dcxpkr(stream);
        }
    }
}
