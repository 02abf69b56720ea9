/*
 * Wraps items read one after another from a reader object into small records that hold an index or
 * number, a value, and an entry or list. dttknq reads its number when it is built and reads one
 * more item only when ReadValue asks for it. dttknu reads three items in a fixed order. dttknt can
 * be built from an array-like object and turned back into an item array by yxqkll, which writes
 * its fields to the same positions the array constructor reads them from. dttknr and dttkns hold
 * only static fields.
 */
using System;

namespace IronPdf.Extensions
{
    internal class dttknq {
        private dttkyh reader;
        private dttkvj number;
        private dttkne pending;
        #region Class dttknq
        public dttknq(dttkyh reader) {
            this.reader = reader;
            // The first item read must be a dttkvj; any other type makes the cast throw
            // InvalidCastException.
            number = (dttkvj)reader.pjruxu();
        }
        public dttkvj Number { get { return number; } }
        /// <summary>
        /// The next reader item is fetched only when none is pending, and the pending slot is then
        /// cleared, so each call consumes a new item before it is converted and wrapped by
        /// dttkyd.hirthh.
        /// </summary>
        public dttkyd ReadValue() {
            if (pending == null) {
                pending = reader.pjruxu();
            }
            dttkne current = pending;
            pending = null;
            return dttkyd.hirthh((object)current.yxqkll());
        }
        #endregion
    }
    internal abstract class dttknr {
        #region Fields
        public static readonly dttkvg First = dttktf.cjstmv;
        public static readonly dttkvg Second = dttktf.cjstmw;
        public static readonly dttkvg Third = dttktf.cjstmx;
        public static readonly dttkvg Fourth = dttktf.cjstmy;
        #endregion

        protected dttknr() { }
    }
    internal abstract class dttkns {
        #region Fields
        public static readonly dttkvg First;
        public static readonly dttkvg Second;
        public static readonly dttkvg Third;
        public static readonly dttkvg Fourth;
        public static readonly dttkvg Fifth;
        public static readonly dttkvg Sixth;
        public static readonly dttkvg Seventh;
        #endregion

        protected dttkns() {
        }
    }
    internal class dttknt : dttknf {
        #region Static Methods
        public static dttknt From(dttkym source, bool flag) {
            return From((object)dttkyg.rnrnag(source, flag));
        }

        public static dttknt From(object source) {
            // Null and existing dttknt instances are returned unchanged, so converting an already
            // converted value has no effect.
            if (source == null || source is dttknt) {
                return (dttknt)source;
            }
            if (source is dttkyg) return new dttknt((dttkyg)source);
            // Any other source type throws ArgumentException, and the message ends with the
            // runtime type name.
            throw new System.ArgumentException(dttmlo.bbcvlm("", 60429) + source.GetType().Name);
        }
        #endregion
        private dttkvj index;
        private dttksv value;
        private dttknv entry;
        #region Class dttknt
        public dttknt(dttksv value, dttknv entry) {
            index = new dttkvj(dttmln.egwpxv(0));
            this.value = value;
            this.entry = entry;
        }
        public dttknt(dttkyg array) {
            // Fields are read from the same array positions that yxqkll writes them to, so
            // building from an array and converting back keeps index, value and entry in place.
            index = (dttkvj)array[dttmln.egwpxv(0)];
            entry = dttknv.ixnfiw(array[dttmln.egwpxv(5)]);
            value = dttksv.nvayhu((object)array[dttmln.egwpxv(2)]);
        }
        #endregion
        #region Properties
        public dttkvj Index { get { return index; } }
        public dttksv Value { get { return value; } }
        public dttknv Entry { get { return entry; } }
        public override dttkng yxqkll() {
            // Array slots that are not assigned below stay null.
            dttknf[] items = new dttknf[dttmln.egwpxv(22)];
            items[dttmln.egwpxv(0)] = index;
            items[dttmln.egwpxv(2)] = value;
            items[dttmln.egwpxv(5)] = entry;
            return new dttkzc(items);
        }
        #endregion
    }
    internal class dttknu {
        private dttkvj index;
        private dttksv value;
        private dttknw list;
        public dttknu(dttkyh reader) {
            // Each pjruxu call consumes the next item, so index, value and list must be read in
            // this order, and each cast throws if the item has another type.
            index = (dttkvj)reader.pjruxu();
            value = dttksv.nvayhu((object)reader.pjruxu().yxqkll());
            list = new dttknw((dttkyh)reader.pjruxu());
        }
        public dttkvj Index { get { return index; } }
        public dttksv Value { get { return value; } }
        public dttknw GetList() { return list; }
    }
}
