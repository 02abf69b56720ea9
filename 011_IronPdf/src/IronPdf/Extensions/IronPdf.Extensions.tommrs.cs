/*
 * Members of the partial class tommrs read a stream's bytes from the backing file object, clear
 * slots in the numbered object list ptifty, strip entries from pages and from ptifud, replace a
 * page's content with a new stream, and rename name entries in selected dictionaries. Slot numbers
 * index ptifty directly, and whenever ptiftu is true the flat array ptifuy is updated alongside,
 * with each slot's entries starting at number times bfpxhg(6). ptiftq holds one remembered slot
 * number, and -1 means none is held. Page lookups and page-list changes go through ptifun, and
 * kgnkti follows them with kgnktd so unreached slots are cleared.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections;
    using System.IO;
    
    
    internal partial class tommrs : tommub {
        
        /// <summary>
        /// Opens the file with oqbfss, runs kgnksn, then closes it with oqbfrp; because the catch
        /// inside finally swallows close errors, a failing close never replaces the returned bytes
        /// or an exception from kgnksn.
        /// </summary>
        public static byte[] kgnksm(tommsv stream) {
            tommsz file = stream.embagg.ngualr;
            try {
                file.oqbfss();
                return tommrs.kgnksn(stream, file);
            }
            finally {
                try {
                    file.oqbfrp();
                }
                catch {
                }
            }
        }
        
        /// <summary>
        /// Same open, run and close pattern as kgnksm, but it returns the result of kgnksp.
        /// </summary>
        public static byte[] kgnkso(tommsv stream) {
            tommsz file = stream.embagg.ngualr;
            try {
                file.oqbfss();
                return tommrs.kgnksp(stream, file);
            }
            finally {
                try {
                    file.oqbfrp();
                }
                catch {
                }
            }
        }
        
        /// <summary>
        /// Expects the file to be open already, as kgnkso arranges. A negative embagf (below
        /// bfpxhg(0)) means the bytes come from iucaup instead of the file. Otherwise embagc bytes
        /// are read starting at embagf, and when ngualc is set they are passed through it unless an
        /// /Identity-H filter entry is found.
        /// </summary>
        public static byte[] kgnksp(tommsv stream, tommsz file) {
            tommrs owner = stream.embagg;
            byte[] bytes;
            if (stream.embagf < tomokh.bfpxhg(0)) {
                bytes = stream.iucaup();
                return bytes;
            }
            bytes = new byte[stream.embagc];
            // Positioning must come before oqbfse, which fills the whole buffer from the current
            // place.
            file.oqbfst(stream.embagf);
            file.oqbfse(bytes);
            tommqe decryptor = owner.ngualc;
            if (decryptor == null) {
                return bytes;
            }
            // The jkcnfw entry may be a single object (nmeqba) or an array (nmeqaw), whose lebutd
            // list is then scanned in its place; any other kind leaves the list empty.
            tommrc filter = tommrs.kgnksj(stream.ecwutn(tommqx.jkcnfw));
            ArrayList filters = new ArrayList();
            if (filter != null) {
                if (filter.nmeqba()) {
                    filters.Add(filter);
                }
                else {
                    if (filter.nmeqaw()) {
                        filters = ((tommph)(filter)).lebutd;
                    }
                }
            }
            // skip is set once here and changed only when an /Identity-H entry is met, after which
            // the scan stops.
            bool skip = (tomokh.bfpxhg(0) != 0);
            for (int index = tomokh.bfpxhg(0); index < filters.Count; index += tomokh.bfpxhg(1)) {
                tommrc entry = tommrs.kgnksj(((tommrc)(filters[index])));
                if (entry != null) {
                    if (entry.ToString().Equals("/Identity-H")) {
                        skip = (tomokh.bfpxhg(1) != 0);
                        break;
                    }
                }
            }
            if (!skip) {
                // ngualc is set up with the stream's embage and embagd before cmortf is given the
                // bytes.
                decryptor.cmorto(stream.embage, stream.embagd);
                bytes = decryptor.cmortf(bytes);
            }
            return bytes;
        }
        
        public bool kgnksq() {
            // True only when ptifus equals bfpxhg(7).
            return (this.ptifus == tomokh.bfpxhg(7));
        }
        
        public bool kgnksr() {
            return this.ptifug;
        }
        
        public bool kgnkss() {
            return this.ptiftp;
        }
        
        public bool kgnkst() {
            // Without a ptifuf object the result is the bfpxhg(0)-versus-zero comparison, so no
            // call is made on a null object.
            if (this.ptifuf == null) {
                return (tomokh.bfpxhg(0) != 0);
            }
            return this.ptifuf.cmortm();
        }
        
        public bool kgnksu() {
            return this.ptifuk;
        }
        
        public bool kgnksv() {
            return this.ptifur;
        }
        
        /// <summary>
        /// Returns null for a null object or one whose nmeqbb is true. For a reference, the target
        /// is resolved with kgnksj first, and only then is its slot in the owning reader's ptifty
        /// set to null; when ptiftu is true, that slot's first ptifuy entry is also set to -1.
        /// </summary>
        public static tommrc kgnksw(tommrc obj) {
            if (obj == null || obj.nmeqbb()) {
                return null;
            }
            tommrc resolved = tommrs.kgnksj(obj);
            if (obj.nmeqaz()) {
                tommsu reference = ((tommsu)(obj));
                tommrs reader = reference.mestpi;
                int number = reference.nqdvde;
                reader.ptifty[number] = null;
                if (reader.ptiftu) {
                    reader.ptifuy[(number * tomokh.bfpxhg(6))] = -1;
                }
            }
            return resolved;
        }
        
        /// <summary>
        /// Runs tommow's ijqdjt from data into a fresh MemoryStream and returns what was written as
        /// a new array.
        /// </summary>
        public static byte[] kgnksx(byte[] data) {
            MemoryStream output = new MemoryStream();
            tommow encoder = new tommow();
            encoder.ijqdjt(data, output);
            return output.ToArray();
        }
        
        /// <summary>
        /// Does nothing unless ptiftu is true; otherwise the remembered slot ptiftq is cleared and
        /// forgotten.
        /// </summary>
        public void kgnksy() {
            if (!this.ptiftu) {
                return;
            }
            if (this.ptiftq != -1) {
                this.ptifty[this.ptiftq] = null;
                this.ptiftq = -1;
            }
        }
        
        /// <summary>
        /// Acts only on tommsu references. The owner's remembered slot is cleared only when ptiftu
        /// is true and the slot number matches this reference, but past the type checks ptiftq is
        /// reset to -1 in every case.
        /// </summary>
        public static void kgnksz(tommrc obj) {
            if (obj == null) {
                return;
            }
            if (!obj.nmeqaz()) {
                return;
            }
            if ((obj as tommsu) == null) {
                return;
            }
            tommsu reference = ((tommsu)(obj));
            tommrs reader = reference.mestpi;
            if (reader.ptiftu && reader.ptiftq != -1 && reader.ptiftq == reference.nqdvde) {
                reader.ptifty[reader.ptiftq] = null;
            }
            reader.ptiftq = -1;
        }
        
        public void kgnkta(int pageNumber) {
            this.ptifun.ladfvc(pageNumber);
        }
        
        /// <summary>
        /// ptifun.ladfvd is called both before and after the page walk. Pages with no jkcmzf entry
        /// are passed to ladfvc, pages with one have it removed, and afterwards the jkcmym entry
        /// goes from ptifud.
        /// </summary>
        public void kgnktb() {
            this.ptifun.ladfvd();
            for (int pageNumber = tomokh.bfpxhg(1); pageNumber <= this.ptifun.qjhpbl; pageNumber += tomokh.bfpxhg(1)) {
                tommqa page = this.ptifun.ladfuy(pageNumber);
                tommrc annotations = page.ecwutn(tommqx.jkcmzf);
                if (annotations == null) {
                    this.ptifun.ladfvc(pageNumber);
                }
                else {
                    page.ecwuug(tommqx.jkcmzf);
                }
            }
            this.ptifud.ecwuug(tommqx.jkcmym);
            this.ptifun.ladfvd();
        }
        
        public void kgnktc() {
            this.ptifun.ladfvd();
            for (int pageNumber = tomokh.bfpxhg(1); pageNumber <= this.ptifun.qjhpbl; pageNumber += tomokh.bfpxhg(1)) {
                tommqa page = this.ptifun.ladfuy(pageNumber);
                tommph annotations = page.ecwuto(tommqx.jkcmzf);
                if (annotations == null) {
                    this.ptifun.ladfvc(pageNumber);
                }
                else {
                    // When an entry is removed, index is set one step back so the loop increment
                    // lands on the element that moved into the freed position; for example,
                    // removing entry 2 sets index to 1, and the next pass checks the new entry 2.
                    for (int index = tomokh.bfpxhg(0); index < annotations.lebute; index += tomokh.bfpxhg(1)) {
                        tommrc annotation = tommrs.kgnksj(annotations[index]);
                        if (annotation != null && annotation.nmeqay()) {
                            tommqa dictionary = ((tommqa)(annotation));
                            if (tommqx.jkcnvj.Equals(dictionary.ecwutn(tommqx.jkcnrz))) {
                                int removedIndex = index;
                                index = removedIndex - tomokh.bfpxhg(1);
                                annotations.kdldun(removedIndex);
                            }
                        }
                    }
                    // The page's jkcmzf entry is removed when kdldum returns true after the
                    // filtering; otherwise the page goes to ladfvc.
                    if (annotations.kdldum()) {
                        page.ecwuug(tommqx.jkcmzf);
                    }
                    else {
                        this.ptifun.ladfvc(pageNumber);
                    }
                }
            }
            this.ptifud.ecwuug(tommqx.jkcmym);
            this.ptifun.ladfvd();
        }
        
        /// <summary>
        /// kgnkqr marks the slots reached from ptifux in a flag array sized to ptifty. Every
        /// unmarked slot from bfpxhg(1) up is set to null and counted, and with ptiftu its first
        /// two ptifuy entries are reset as well. Returns how many slots were cleared.
        /// </summary>
        public int kgnktd() {
            bool[] used = new bool[this.ptifty.Count];
            this.kgnkqr(this.ptifux, used);
            int removed = tomokh.bfpxhg(0);
            if (this.ptiftu) {
                for (int index = tomokh.bfpxhg(1); index < used.Length; index += tomokh.bfpxhg(1)) {
                    if (!used[index]) {
                        this.ptifuy[(index * tomokh.bfpxhg(6))] = -1;
                        this.ptifuy[((index * tomokh.bfpxhg(6)) 
                                    + tomokh.bfpxhg(1))] = tomokh.bfpxhg(0);
                        this.ptifty[index] = null;
                        removed += tomokh.bfpxhg(1);
                    }
                }
            }
            else {
                for (int index = tomokh.bfpxhg(1); index < used.Length; index += tomokh.bfpxhg(1)) {
                    if (!used[index]) {
                        this.ptifty[index] = null;
                        removed += tomokh.bfpxhg(1);
                    }
                }
            }
            return removed;
        }
        
        public void kgnkte() {
            // Removes jkcnud and jkcnue from ptifud's jkcnnu dictionary, then drops the dictionary
            // itself if ifontd is zero afterwards.
            tommqa permissions = this.ptifud.ecwutq(tommqx.jkcnnu);
            if (permissions == null) {
                return;
            }
            permissions.ecwuug(tommqx.jkcnud);
            permissions.ecwuug(tommqx.jkcnue);
            if (permissions.ifontd == 0) {
                this.ptifud.ecwuug(tommqx.jkcnnu);
            }
        }
        
        public void kgnktf() {
            this.ptiftq = -1;
        }
        
        public void kgnktg() {
            this.ptifun.ladfvd();
        }
        
        /// <summary>
        /// The range text is parsed by tommta.swgbcx against ngualo, and the resulting page list
        /// goes through kgnkti.
        /// </summary>
        public void kgnkth(string ranges) {
            this.kgnkti(tommta.swgbcx(ranges, this.ngualo));
        }
        
        /// <summary>
        /// ladfux receives the page list first so that kgnktd, run afterwards, finds and clears
        /// whatever is no longer reached.
        /// </summary>
        public void kgnkti(ArrayList pages) {
            this.ptifun.ladfux(pages);
            this.kgnktd();
        }
        
        public void kgnktj(int pageNumber, byte[] content) {
            // Passes -1 as the compression level to kgnktk.
            this.kgnktk(pageNumber, content, -1);
        }
        
        public void kgnktk(int pageNumber, byte[] content, int compressionLevel) {
            tommqa page = this.kgnkry(pageNumber);
            if (page == null) {
                return;
            }
            tommrc contents = page.ecwutn(tommqx.jkcnck);
            // ptifui is reset so the check after kgnkqc can tell whether kgnkqc chose a slot; if
            // it did not, a new null slot is appended at the end of ptifty and used.
            this.ptifui = -1;
            this.kgnkqc(contents);
            if (this.ptifui == -1) {
                this.ptifty.Add(null);
                this.ptifui = (this.ptifty.Count - tomokh.bfpxhg(1));
            }
            // The page's jkcnck entry is pointed at the chosen slot before the new tommsv is
            // stored there; nothing happens when kgnkry finds no page.
            page.ecwuue(tommqx.jkcnck, new tommsu(this, this.ptifui));
            this.ptifty[this.ptifui] = new tommsv(this, content, compressionLevel);
        }
        
        /// <summary>
        /// Scans slots from bfpxhg(1) up for dictionaries whose jkcntv entry is jkcmvi and renames
        /// their jkcmzw entry. The new name is kcvlja's text followed by the kgnkqx name from
        /// position bfpxhg(35) onward; a shorter name makes Substring throw. Returns how many
        /// dictionaries were renamed.
        /// </summary>
        public int kgnktl() {
            int total = tomokh.bfpxhg(0);
            for (int number = tomokh.bfpxhg(1); number < this.ptifty.Count; number += tomokh.bfpxhg(1)) {
                tommrc obj = this.kgnksk(number);
                if (obj == null) {
                    continue;
                }
                if (!obj.nmeqay()) {
                    continue;
                }
                tommqa dict = ((tommqa)(obj));
                if (!this.kgnkqt(dict, tommqx.jkcntv, tommqx.jkcmvi)) {
                    continue;
                }
                if (this.kgnkqt(dict, tommqx.jkcnrz, tommqx.jkcntx) 
                            || this.kgnkqt(dict, tommqx.jkcnrz, tommqx.jkcnld) 
                            || this.kgnkqt(dict, tommqx.jkcnrz, tommqx.jkcnto)) {
                    string prefixed = this.kgnkqx(dict);
                    if (prefixed == null) {
                        continue;
                    }
                    tommqx newName = new tommqx((tommnr.kcvlja() + prefixed.Substring(tomokh.bfpxhg(35))));
                    dict.ecwuue(tommqx.jkcmzw, newName);
                    this.kgnkpy(number, dict);
                    total += tomokh.bfpxhg(1);
                    // kgnkpy has already been called with the renamed dictionary; the jkcngt entry
                    // of its jkcngo descriptor, when present, gets the same new name.
                    tommqa descriptor = dict.ecwutq(tommqx.jkcngo);
                    if (descriptor == null) {
                        continue;
                    }
                    descriptor.ecwuue(tommqx.jkcngt, newName);
                }
                else {
                    // For jkcntw the first jkcndn descendant must yield a name, or the whole
                    // dictionary is skipped. The parent is renamed only when it has a name of its
                    // own, and both names use one kcvlja result.
                    if (!this.kgnkqt(dict, tommqx.jkcnrz, tommqx.jkcntw)) {
                        continue;
                    }
                    string prefixed = this.kgnkqx(dict);
                    tommph descendants = dict.ecwuto(tommqx.jkcndn);
                    if (descendants == null || descendants.kdldum()) {
                        continue;
                    }
                    tommqa descendant = descendants.kdldue(tomokh.bfpxhg(0));
                    string descendantPrefixed = this.kgnkqx(descendant);
                    if (descendantPrefixed == null) {
                        continue;
                    }
                    string prefix = tommnr.kcvlja();
                    if (prefixed != null) {
                        dict.ecwuue(tommqx.jkcmzw, new tommqx((prefix + prefixed.Substring(tomokh.bfpxhg(35)))));
                    }
                    this.kgnkpy(number, dict);
                    tommqx newName = new tommqx((prefix + descendantPrefixed.Substring(tomokh.bfpxhg(35))));
                    descendant.ecwuue(tommqx.jkcmzw, newName);
                    // A jkcntw dictionary counts once, even when both it and its descendant were
                    // renamed.
                    total += tomokh.bfpxhg(1);
                    tommqa descriptor = descendant.ecwutq(tommqx.jkcngo);
                    if (descriptor == null) {
                        continue;
                    }
                    descriptor.ecwuue(tommqx.jkcngt, newName);
                }
            }
            return total;
        }
        
        public tommnc nguald {
            // Every get builds a new tommnc from this reader and null, so successive reads return
            // different objects.
            get {
                return new tommnc(this, null);
            }
        }
    }
}
