/*
 * Holds values for the fields defined in an lvmtjs. Each bqviul overload looks the name up in that
 * set and stores the value only when the field's code matches the value's kind: 0 for string, 1
 * for lvmtem and 2 for lvmtfp. Mismatches are dropped without error. The DateTime and numeric
 * overloads wrap their value and reuse these checks, and bqvium wraps a value already stored under
 * a name together with a string.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmtjr : lvmtep
    {

        internal lvmtjs docvaa;

        public lvmtjr(lvmtjs set) : base(lvmtfm.doculq)
        {
            docvaa = set;
        }

        public void bqviul(string name, lvmtgx val2)
        {
            lvmtfm key = new lvmtfm(name);
            // The cast fails if the entry stored under this name in the set is not an lvmtjq.
            bool toStore = ((lvmtjq)docvaa.avnw(key)).docvjh == lvmtjq.docvjg ? true : false;
            if (toStore) 
                dfisuc(key, val2);
        }

        public void bqviul(string name, lvmtem val2)
        {
            lvmtfm key = new lvmtfm(name);
            bool toStore = ((lvmtjq)docvaa.avnw(key)).docvjh == lvmtjq.docvjb;
            if (toStore)
                dfisuc(key, val2);
        }

        public void bqviul(string name, lvmtfp val2)
        {
            lvmtfm key = new lvmtfm(name);
            bool toStore = ((lvmtjq)docvaa.avnw(key)).docvjh == lvmtjq.docvgf;
            if (toStore)
                dfisuc(key, val2);
        }

        public void bqviul(string name, DateTime val2)
        {
            bqviul(name, new lvmtem(val2));
        }

        public void bqviul(string name, int val2)
        {
            bqviul(name, new lvmtfp(val2));
        }

        public void bqviul(string name, float val2)
        {
            bqviul(name, new lvmtfp(val2));
        }

        public void bqviul(string name, double val2)
        {
            bqviul(name, new lvmtfp(val2));
        }

        public void bqvium(string name, string val2)
        {
            lvmtfm key = new lvmtfm(name);
            lvmtfr objs = avnw(key);

            // A value must already be stored under the name. The new lvmtep keeps that value under
            // docump and the string under docuws, then replaces it at the same key.
            if (objs == null)
            {
                throw new InvalidOperationException(lvmxri.dykfqh(288810));
            }

            lvmtep au = new lvmtep(lvmtfm.docult);
            au.dfisuc(lvmtfm.docump, objs);
            au.dfisuc(lvmtfm.docuws, new lvmtgx(val2, lvmxri.dykfqh(288793)));
            dfisuc(key, au);
        }
    }
    
}
